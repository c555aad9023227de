using System;
using System.Xml.Serialization;
using System.Collections;
using System.IO;

namespace pspVideo9
{
	/// <summary>
	/// Holds the profiles keyed by name and saves them to an XML file
	/// </summary>
	[XmlRoot("profileList")]
	public class ProfileList
	{	
		private string appPath;
		private Hashtable myHashtable;
		private bool modified;
		private int editMode;

		/// <summary>
		/// Default constructor - profileList
		/// </summary>
		public ProfileList()
		{
			// Needed by XmlSerializer. Load supplies the path afterwards.
			myHashtable = new Hashtable();
			editMode =0;
			modified = false;
		}

		/// <summary>
		/// constructor - profileList (Accepts the application path the list is saved to)
		/// </summary>
		public ProfileList(string appPath)
		{
			myHashtable = new Hashtable();
			editMode =0;
			modified = false;
			this.appPath = appPath;
		}

		#region public Accessors

		/// <summary>
		/// Order follows the hashtable. Setting replaces all profiles. A null array leaves them
		/// unchanged, and a repeated name throws ArgumentException.
		/// </summary>
		[XmlElement("profile")]
		public Profile[] Profiles
		{
			get 
			{
				Profile[] profiles = new Profile[myHashtable.Count];
				myHashtable.Values.CopyTo(profiles,0);
				return profiles;
			}
			set{
				if (value == null)
					return;
				Profile[] incomingProfiles = (Profile[]) value;
				myHashtable.Clear();
				foreach(Profile p in incomingProfiles)
					myHashtable.Add(p.getName(),p);
			}
		}
		#endregion
		#region Methods
		public void AddOrUpdateProfile(Profile profile)
		{
			modified = true;
			// An existing profile keeps its object and copies the new one's values into it.
			if (myHashtable[profile.getName()] != null)
				((Profile) myHashtable[profile.getName()]).CopyFrom(profile);
			else
				myHashtable.Add(profile.getName(),profile);
		}

		public void RemoveProfile(object obj)
		{
			modified = true;
			myHashtable.Remove(obj);
		}

		public Profile GetProfile(object obj)
		{
			return (Profile) myHashtable[obj];
		}

		/// <summary>
		/// Writes only after a change, always to avcprofiles.xml. The edit mode is not
		/// stored.
		/// </summary>
		public void Save()
		{
			if (modified)
			{
				XmlSerializer s = new XmlSerializer(typeof(ProfileList));
				TextWriter w = new StreamWriter(appPath + @"\avcprofiles.xml");
				s.Serialize(w, this);
				w.Close();
			}
		}
		#endregion
		/// <summary>
		/// The directory holds avcprofiles.xml, and it also becomes the save path.
		/// </summary>
		public static ProfileList Load(string directory)
		{
			ProfileList myProfileList = null;
			XmlSerializer s = new XmlSerializer(typeof(ProfileList));
			using (TextReader r = new StreamReader(directory + @"\avcprofiles.xml"))
				myProfileList = (ProfileList) s.Deserialize(r);
			myProfileList.SetApplicationPath(directory);
			return myProfileList;
		}
		public void SetEditMode(int mode)
		{
			editMode = mode;
		}
		#region Accessors and Mutators
		public void SetApplicationPath(string p)
		{
			appPath = p;
		}
		public void SetDirty(bool m)
		{
			modified = m;
		}
		public Hashtable GetProfileTable()
		{
			return myHashtable;
		}
		public int GetEditMode()
		{
			return editMode;
		}
		#endregion
	}
}
