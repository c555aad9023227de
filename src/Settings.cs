/*
 * Holds the program's options as public fields, which XmlSerializer writes as attributes of a
 * settings root element. Save writes one object to avcsettings.xml in a given directory and Load
 * reads it back through the parameterless constructor, so the file name and attribute names are
 * the format both must agree on. Get and Set methods wrap single fields, and Update replaces all
 * of them except firsttime at once.
 */
namespace pspVideo9
{
	using System.IO;
	using System.Xml.Serialization;

	// Settings class for DVD2AVC
	
	/// <summary>
	/// para ser usada en dvd2avc913
	/// </summary>
	[XmlRoot("settings")]
	public class Settings
	{
        /// <summary>
        /// Fields must stay public for XmlSerializer to include them; changing an XmlAttribute name
        /// makes older files load that value as its default.
        /// </summary>
        [XmlAttribute("firsttime")]
        public bool firsttime;

		[XmlAttribute("outputdir")]
		public string outputdir;

		[XmlAttribute("defaultprofile")]
		public string defaultprofile;

        [XmlAttribute("videonumber")]
        public string videonumber;

        [XmlAttribute("pspdir")]
        public string pspdir;

		/// <summary>
		/// Booleans are written as true or false; times and the column width are kept as strings
		/// and parsed nowhere in this class.
		/// </summary>
		[XmlAttribute("autoc")]					
		public bool autoc;

		[XmlAttribute("autoctime")]					
		public string autoctime;

		[XmlAttribute("autoq")]					
		public bool autoq;

		[XmlAttribute("autoqtime")]					
		public string autoqtime;

		[XmlAttribute("autoqdir")]					
		public string autoqdir;

		[XmlAttribute("videoradir")]
        public string videoradir;

        [XmlAttribute("windowstate")]
        public string windowstate;

        [XmlAttribute("colwidth")]
        public string colwidth;

        [XmlAttribute("lang")]
        public string lang;

        // No param constructor... used for Settings.Deserializer
        public Settings() { }
	    
		/// <summary>
		/// Sets every field, firsttime included, in parameter order; the strings are stored as
		/// given, null included.
		/// </summary>
		public Settings(bool firsttime, string outputdir, string defaultprofile, string videonumber, string pspdir, bool autoc, string autoctime, bool autoq, string autoqtime, string autoqdir, string videoradir, string windowstate, string colwidth, string lang)
		{
            this.firsttime = firsttime;
			this.outputdir = outputdir;
			this.defaultprofile = defaultprofile;
            this.videonumber = videonumber;
            this.pspdir = pspdir;
			this.autoc = autoc;
			this.autoctime = autoctime;
			this.autoq = autoq;
			this.autoqtime = autoqtime;
			this.autoqdir = autoqdir;
			this.videoradir = videoradir;
            this.windowstate = windowstate;
            this.colwidth = colwidth;
            this.lang = lang;
		}

        public bool IsFirstTime()
        {
            return firsttime;
        }

		public string GetOutputDir()
		{
			return outputdir;
		}

		public string GetDefaultProfile()
		{
			return defaultprofile;
		}

        public string GetVideoNumber()
        {
            return videonumber;
        }

        public string GetPspDir()
        {
            return pspdir;
        }

		public bool IsAutoCEnabled()
		{
			return autoc;
		}
		
		public string GetAutoCTime()
		{
			return autoctime;
		}
		
		public bool IsAutoQEnabled()
		{
			return autoq;
		}
		
		public string GetAutoQTime()
		{
			return autoqtime;
		}
		
		public string GetAutoQDir()
		{
			return autoqdir;
		}

		/// <summary>
		/// videoradir, windowstate and colwidth have getters but no setters; they change only
		/// through the constructor or Update.
		/// </summary>
		public string GetVideoRaDir()
		{
			return videoradir;
		}

        public string GetWindowState()
        {
            return windowstate;
        }

        public string GetColWidth()
        {
            return colwidth;
        }

        public string GetLang()
        {
            return lang;
        }

        public void SetFirstTime(bool value)
        {
            firsttime = value;
        }

        public void SetOutputDir(string dir)
        {
            outputdir = dir;
        }

		public void SetDefaultProfile(string profile)
		{
			defaultprofile = profile;
		}

        public void SetVideoNumber(string number)
        {
            videonumber = number;
        }

        public void SetPspDir(string dir)
        {
            pspdir = dir;
        }

		public void SetAutoC(bool value)
		{
			autoc = value;
		}
		
		public void SetAutoCTime(string time)
		{
			autoctime = time;
		}

		public void SetAutoQ(bool value)
		{
			autoq = value;
		}
		
		public void SetAutoQTime(string time)
		{
			autoqtime = time;
		}
		
		public void SetAutoQDir(string dir)
		{
			autoqdir = dir;
		}

	    public void SetLang(string language)
	    {
	        lang = language;
	    }

		/// <summary>
		/// firsttime is not a parameter and keeps its value, so only SetFirstTime or the
		/// constructor change it.
		/// </summary>
		public void Update(string outputDir, string defaultProfile, string videoNumber, string pspDir, bool autoC, string autoCTime, bool autoQ, string autoQTime, string autoQDir, string videoRaDir, string windowState, string colWidth, string language)
		{
			outputdir = outputDir;
			defaultprofile = defaultProfile;
            videonumber = videoNumber;
            pspdir = pspDir;
			autoc = autoC;
			autoctime = autoCTime;
			autoq = autoQ;
			autoqtime = autoQTime;
			autoqdir = autoQDir;
			videoradir = videoRaDir;
        	windowstate = windowState;
        	colwidth = colWidth;
        	lang = language;
		}
        public static void Save(string directory, Settings settings)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            // The path is built by adding a backslash, so a directory that already ends in one
            // gives a doubled separator; StreamWriter replaces any existing file.
            TextWriter writer = new StreamWriter(directory + @"\avcsettings.xml");			
            serializer.Serialize(writer, settings);
            writer.Close();
        }

        /// <summary>
        /// Missing attributes keep the parameterless constructor's defaults: false for the booleans
        /// and null for the strings. A missing file throws from the StreamReader constructor.
        /// </summary>
        public static Settings Load(string directory)
        {
            Settings result = null;
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            // The using block closes the reader even when Deserialize throws on malformed XML.
            using (TextReader reader = new StreamReader(directory + @"\avcsettings.xml"))
                result = (Settings)serializer.Deserialize(reader);
        	return result;
		}
	}
}
