using System.Xml.Schema;
using System.Xml.Serialization;

namespace pspVideo9
{ 
	/// <summary>
	/// Base of a named field.
	/// </summary>
	public abstract class SingleField
	{
		/// <summary>
		/// Supplies the key that the list classes use in their hashtables.
		/// </summary>
		public abstract string getName();
	}

	public class Element : SingleField
	{
		/// <summary>
		/// Name and data are stored as XML attributes. The empty constructor is required by
		/// XmlSerializer.
		/// </summary>
		[XmlAttribute("name")]
		public string name;
		[XmlAttribute("data")]
		public string data;

		public Element()
			{}
		/// <summary>
		/// constructor - Element (sets the name and the data)
		/// </summary>
		public Element(string name, string data)
		{
			this.name = name;
			this.data = data;
		}

		public override string getName()
		{
			return name;
		}
		public string GetData()
		{
			return data;
		}
		public void SetName(string n)
		{
			name = n;
		}
		public void SetData(string d)
		{
			data = d;
		}
		public void SetNameAndData(string n, string d)
		{
			name = n;
			data = d;
		}
	}
}
