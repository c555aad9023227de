/*
 * Holds one encoding profile as XML attributes so ProfileList can serialize it: resolution, video
 * mode, bitrate and framerate, audio settings, crop margins, custom flags, script file and aspect.
 * Values come from the full constructor, from Update with typed values, from UpdateFromStrings,
 * which parses display text with unit suffixes, or from CopyFrom. Each of these writes all
 * seventeen fields, though UpdateFromStrings stops early if a parse fails. The getters return the
 * stored values unchanged, and AvsScriptBuilder reads the resolution and framerate into its
 * template.
 */
namespace pspVideo9
{
	using System.Xml.Serialization;
	
	/// <summary>
	/// Derives from SingleField so that getName supplies the key ProfileList files it under.
	/// </summary>
	public class Profile : SingleField
	{
		/// <summary>
		/// Key in ProfileList; calling SetName on a profile already in the list does not move its
		/// table entry to the new name.
		/// </summary>
		[XmlAttribute("name")]
		public string name;
		
		/// <summary>
		/// Expected as width and height joined by 'x', because AvsScriptBuilder splits on 'x':
		/// '480x272' gives width 480 and height 272, and a value without 'x' has no height part.
		/// </summary>
		[XmlAttribute("resolution")]
		public string resolution;
		
		[XmlAttribute("vmode")]		
		public string vmode;
		
		[XmlAttribute("vbitrate")]		
		public int vbitrate;
		
		/// <summary>
		/// AvsScriptBuilder writes this with en-US formatting, so 29.97 appears with a dot;
		/// UpdateFromStrings reads it with invariant culture.
		/// </summary>
		[XmlAttribute("framerate")]				
		public double framerate;
		
		[XmlAttribute("abitrate")]				
		public int abitrate;

		[XmlAttribute("achannels")]	// 1 = mono, 2 = stereo			
		public int achannels;

		[XmlAttribute("vol")]			
		public int vol;

		[XmlAttribute("samplerate")]
		public int samplerate;

		[XmlAttribute("crop")]					
		public bool crop;
		
		[XmlAttribute("croptop")]					
		public int croptop;
		
		[XmlAttribute("cropbottom")]					
		public int cropbottom;
		
		[XmlAttribute("cropleft")]					
		public int cropleft;
		
		[XmlAttribute("cropright")]					
		public int cropright;

		[XmlAttribute("custflags")]					
		public string custflags;

        [XmlAttribute("avsfile")]
        public string avsfile;

        [XmlAttribute("aspect")]
        public string aspect;

	    /// <summary>
	    /// XmlSerializer needs this public parameterless constructor to create profiles while
	    /// loading.
	    /// </summary>
	    public Profile() {}
		
		public Profile(string name, string resolution, string vmode, int vbitrate, double framerate, int abitrate, int achannels, int vol, int samplerate, bool crop, int croptop, int cropbottom, int cropleft, int cropright, string custflags, string avsfile, string aspect)
		{
			this.name = name;
			this.resolution = resolution;
			this.vmode = vmode;
			this.vbitrate = vbitrate;
			this.framerate = framerate;
			this.abitrate = abitrate;
			this.achannels = achannels;
			this.vol = vol;							
			this.samplerate = samplerate;
			this.crop = crop;
			this.croptop = croptop;
			this.cropbottom = cropbottom;
			this.cropleft = cropleft;
			this.cropright = cropright;
			this.custflags = custflags;
            this.avsfile = avsfile;
            this.aspect = aspect;
		}

        public override string getName()
        {
            return name;
        }

		public string GetResolution()
		{
			return resolution;
		}

        public string GetVideoMode()
        {
            return vmode;
        }

		public int GetVideoBitrate()
		{
			return vbitrate;
		}

		public double GetFramerate()
		{
			return framerate;
		}

        public int GetAudioBitrate()
        {
            return abitrate;
        }

		public int GetAudioChannels()
		{
			return achannels;
		}
		
		public int GetVolume()
		{
			return vol;
		}
		
		public int GetSampleRate()
		{
			return samplerate;
		}

		public bool IsCropEnabled()
		{
			return crop;
		}
		
		public int GetCropTop()
		{
			return croptop;
		}
		
		public int GetCropBottom()
		{
			return cropbottom;
		}
		
		public int GetCropLeft()
		{
			return cropleft;
		}
		
		public int GetCropRight()
		{
			return cropright;
		}
		
		public string GetCustomFlags()
		{
			return custflags;
		}

        public string GetAvsFile()
        {
            return avsfile;
        }

		public string GetAspect()
		{
			return aspect;
		}

        public void SetName(string profileName)
        {
            name = profileName;
        }

		public void SetCustomFlags(string flags)
		{
			custflags = flags;
		}

         
		/// <summary>
		/// Overwrites every field, the name included, from values that are already typed.
		/// </summary>
		public void Update(string profileName, string res, string videoMode, int videoBitrate, double frameRate, int audioBitrate, int audioChannels, int volume, int sampleRate, bool cropEnabled, int top, int bottom, int left, int right, string flags, string avs, string aspectRatio)
		{
			name = profileName;
			resolution = res;
			vmode = videoMode;
			vbitrate = videoBitrate;
			framerate = frameRate;
			abitrate = audioBitrate;
			achannels = audioChannels;
			vol = volume;
			samplerate = sampleRate;
			crop = cropEnabled;
			croptop = top;
			cropbottom = bottom;
			cropleft = left;
			cropright = right;
			custflags = flags;
			avsfile = avs;
			aspect = aspectRatio;
		}

		/// <summary>
		/// Method to copy content of a profile to another one
		/// </summary>
		/// <param name="source"></param>
        public void CopyFrom(Profile source)
        {
            // Copies the name too, so when ProfileList.AddOrUpdateProfile finds a stored profile
            // by this name and copies into it, its key still matches.
            name = source.name;
            resolution = source.resolution;
            vmode = source.vmode;
            vbitrate = source.vbitrate;
            framerate = source.framerate;
            abitrate = source.abitrate;
            achannels = source.achannels;
            vol = source.vol;
            samplerate = source.samplerate;
            crop = source.crop;
            croptop = source.croptop;
            cropbottom = source.cropbottom;
            cropleft = source.cropleft;
            cropright = source.cropright;
            custflags = source.custflags;
            avsfile = source.avsfile;
            aspect = source.aspect;
        }

        /// <summary>
        /// Cuts unit suffixes off by fixed length before parsing. A value shorter than its suffix
        /// makes Substring throw, and a non-numeric remainder makes Parse throw; fields are
        /// assigned in order, so those before the failing one keep their new values. Any channel
        /// text other than exactly 'Mono' gives 2. Volume loses one trailing character and sample
        /// rate three, so '48 KHz' leaves '48 ', which int.Parse accepts despite the trailing space
        /// and stores as 48.
        /// </summary>
        public void UpdateFromStrings(string profileName, string res, string videoMode, string videoBitrate, string frameRate, string audioBitrate, string audioChannels, string volume, string sampleRate, bool cropEnabled, string top, string bottom, string left, string right, string flags, string avs, string aspectRatio)
        {
            name = profileName;
            resolution = res;
            vmode = videoMode;
            // Cuts the five characters of ' Kbps', so '768 Kbps' gives 768, and the audio bitrate
            // is cut the same way. '25.0000 fps' loses four characters to give 25.0, parsed with
            // invariant culture so the dot is the decimal separator whatever the system culture.
            vbitrate = int.Parse(videoBitrate.Substring(0, videoBitrate.Length - 5));
            // framerate is stored in format 25.0000 fps
            framerate = double.Parse(frameRate.Substring(0, frameRate.Length - 4), System.Globalization.CultureInfo.InvariantCulture);

            // audio bitrate is stored in 192 Kbps
            abitrate = int.Parse(audioBitrate.Substring(0, audioBitrate.Length - 5));

            // achannels
            if (audioChannels == "Mono")
                achannels = 1;
            else // assume it's Stereo
                achannels = 2;

            // audio volume
            vol = int.Parse(volume.Substring(0, volume.Length - 1));

            // audio sample rate 48 KHz
            samplerate = int.Parse(sampleRate.Substring(0, sampleRate.Length - 3));

            // crops and cust flags, avsfile and aspect are used as is
            crop = cropEnabled;
            // Crop margins are plain integers with no suffix, so '8' gives 8, and empty text makes
            // int.Parse throw.
            croptop = int.Parse(top);
            cropbottom = int.Parse(bottom);
            cropleft = int.Parse(left);
            cropright = int.Parse(right);
            custflags = flags;
            avsfile = avs;
            aspect = aspectRatio;
        }
    }
}
