/*
 * Keeps name/data elements in a Hashtable keyed by name and round-trips them through an XML file
 * with XmlSerializer. AddOrUpdateElement and RemoveElement mark the list modified, and Save writes
 * only while that flag is set. Load keeps the directory it read from, so a later Save writes back
 * there. The version number is not serialized.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.IO;
namespace pspVideo9
{
	/// <summary>
	/// A list of name/data elements that is saved to and loaded from an XML file.
	/// </summary>
	[XmlRoot("twoDList")]
	public class TwoDList: IComparer
	{
		#region Member Variables
		private string appPath;
		private Hashtable myHashtable;
		private bool modified;
		private int version;
		#endregion
		#region Constructor
		public TwoDList()
		{
			myHashtable = new Hashtable();
			version = 0;
			modified = false;
		}

		public TwoDList(string appPath)
		{
			myHashtable = new Hashtable();
			version = 0;
			modified = false;
			this.appPath = appPath;
		}
		#endregion
		#region public Accessors

		[XmlElement("element")]
		public Element[] Elements
		{
			// Copies the table's values out in hash order, not sorted by name.
			get 
			{
				Element[] elements = new Element[myHashtable.Count];
				myHashtable.Values.CopyTo(elements,0);
				return elements;
			}
			set{
				// Clears the table and refills it by name; a duplicate name makes Hashtable.Add
				// throw with the table left partly filled.
				if (value == null)
					return;
				Element[] incomingElements = (Element[]) value;
				myHashtable.Clear();
				foreach(Element p in incomingElements)
					myHashtable.Add(p.getName(),p);
			}
		}

		#endregion
		#region Methods
		public void AddOrUpdateElement(Element element)
		{
			modified = true;
			// An existing entry keeps its object and takes only the new data; the passed element
			// itself is stored only when its name is new.
			if (myHashtable[element.getName()] != null)
				((Element) myHashtable[element.getName()]).SetData(element.GetData());
			else
				myHashtable.Add(element.getName(),element);
		}

		public void RemoveElement(object obj)
		{
			modified = true;
			myHashtable.Remove(obj);
		}

		public Element GetElement(object obj)
		{
			return (Element) myHashtable[obj];
		}

		public void Save(string fileName)
		{
			// The flag is not cleared after writing, so every later Save writes the file again.
			if (modified)
			{
				XmlSerializer s = new XmlSerializer(typeof(TwoDList));
				TextWriter w = new StreamWriter(appPath + @"\" + fileName);
				s.Serialize(w, this);
				w.Close();
			}
		}
		public static TwoDList Load(string appPath, string fileName)
		{
			TwoDList my2DList = null;
			XmlSerializer s = new XmlSerializer(typeof(TwoDList));
			using (TextReader r = new StreamReader(appPath + @"\" + fileName))
				my2DList = (TwoDList) s.Deserialize(r);
			my2DList.SetBasePath(appPath);
			return my2DList;
		}
		public void SetVersion(int v)
		{
			version = v;
		}
		#endregion
		#region Accessors and Mutators
		public void SetBasePath(string p)
		{
			appPath = p;
		}
		public void SetDirty(bool m)
		{
			modified = m;
		}
		public Hashtable GetElementTable()
		{
			return myHashtable;
		}
		public int GetVersion()
		{
			return version;
		}
		#endregion
		#region IComparer Members

		/// <summary>
		/// Compares names ignoring case, so 'abc' sorts before 'Abd'.
		/// </summary>
		int IComparer.Compare(object x, object y)
		{
			return new CaseInsensitiveComparer().Compare(((Element) x).getName(), ((Element) y).getName());
		}

		#endregion
	}
}
