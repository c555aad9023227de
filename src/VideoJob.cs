using System;
using System.Text;

namespace pspVideo9
{
    /// <summary>
    /// Hold settings for specific transcoding
    /// </summary>
    public class VideoJob
    {
        // stores all filenames
        private string inputDirectory; // Input directory
        private string inputName; // Input filename
        private string inputFileName; // Input filename with extension
        private string outputDirectory; // Output directory
        private string outputFileName; // Output filename
        private string tempDirectory; // Temp dir
        private string tempFileName; // Temp filename
        private string profileName; // Encoding Profile
        private string jobTitle; // Title extracted from filename

        private int fileNumber; // used for correct naming inside the box
        private int durationMs; // video length in milliseconds
        private double progress; // progress

        private Profile encodingProfile;

        public VideoJob()
        {
        }

        /// <summary>
        /// The path must contain a backslash or a slash, or the Substring calls throw. For
        /// "C:\vids\a+b.avi" this gives directory "C:\vids", file name "\a+b.avi" and stem "\a.b".
        /// </summary>
        public VideoJob(string filename, string title, string profile, int videoNumber, string outputDir, string tempDir)
        {
            fileNumber = videoNumber;

            inputDirectory = filename.Substring(0, filename.LastIndexOfAny(new char[] {'\\', '/'}));
            // The leading separator is kept, so the directory and the name can be joined by plain
            // concatenation.
            inputName = filename.Substring(filename.LastIndexOfAny(new char[] {'\\', '/'}), filename.Length - filename.LastIndexOfAny(new char[] {'\\', '/'}));
            inputFileName = inputName;
            // Cuts exactly four characters on the assumption of a three-letter extension such as
            // ".avi", then turns every '+' into '.'. A name shorter than four characters after the
            // backslash throws.
            inputName = inputName.Substring(0, (inputName.Length - 4)).Replace("+", ".");

            outputDirectory = outputDir;
            // File number 7 gives "\MAQ7.MP4"; the same number is used for the temp and thumbnail
            // names.
            outputFileName = "\\MAQ" + fileNumber.ToString() + ".MP4";

            tempDirectory = tempDir;
            tempFileName = "\\MAQ" + fileNumber.ToString();

            profileName = profile;
            // Only the text before the first '+' is kept; a title without '+' is kept whole.
            string[] title_parts = title.Split('+');
            jobTitle = title_parts[0];
        }

        public string GetFullInputPath()
        {
            return (inputDirectory + inputName);
        }

        public string GetInputPath()
        {
            return (inputDirectory + inputFileName);
        }

        public string GetTrimmedStem()
        {
            return (inputName.Trim('\\'));
        }

        public string GetDirectory()
        {
            return inputDirectory;
        }

        public string GetOutputPath()
        {
            return (outputDirectory + outputFileName);
        }

        public string GetOutputFileName()
        {
            return (outputFileName.Trim('\\'));
        }

        public string GetThumbnailPath()
        {
            // "\MAQ7.MP4" loses its last four characters, giving outputDir + "\MAQ7.THM".
            return (outputDirectory + outputFileName.Substring(0, outputFileName.Length - 4) + ".THM");
        }

        public string GetOutputDir()
        {
            return outputDirectory;
        }

        public string GetVideoStreamPath()
        {
            return tempDirectory + tempFileName + ".264";
        }

        public string GetAudioStreamPath()
        {
            // "\MAQ7aac.mp4" differs from the mux file "\MAQ7.mp4" only by "aac", which keeps the
            // two temp files from overwriting each other.
            return tempDirectory + tempFileName + "aac.mp4";
        }

        public string GetMuxStreamPath()
        {
            return tempDirectory + tempFileName + ".mp4";
        }

        public string GetProfileName()
        {
            return profileName;
        }

        public int GetDurationMs()
        {
            return durationMs;
        }

        public double GetDurationSeconds()
        {
            // 90500 ms gives 90.5 seconds.
            return (double)durationMs / 1000;
        }

        public double GetProgress()
        {
            return progress;
        }

        /// <summary>
        /// Create a string describing the transcoding of this job
        /// </summary>
        /// <param name="conversionState">The step being run; not used in the text</param>
        /// <returns>Name of the job</returns>
        public string GetTranscodingStatus(int conversionState)
        {
            string status = "Transcoding " + inputName.Trim('\\') + " to " + outputFileName.Trim('\\');

            return status;
        }

        public string GetProfileResolution()
        {
            // SetProfile must be called first, or this throws NullReferenceException.
            return encodingProfile.GetResolution();
        }

        public string GetTitle()
        {
            return jobTitle;
        }

        /// <summary>
        /// Create a string representing the template for the app to work
        /// </summary>
        public string BuildEncoderArguments(int mode)
        {
            // Modes 1 to 5 are audio, video, mux, final pack and thumbnail. Any other mode returns
            // an empty string. Modes 1 to 3 read the profile, so SetProfile must come first.
            string args = "";
            int bitrate;

            switch (mode)
            {
                case 1: // audio mode

                    args = " -y -i \"<%inputfile%>\" -vn -acodec aac -ac <%stereo%> -ar <%samplerate%> -ab <%abitrate%> \"<%audiostream%>\"";
                    // input and output 
                    args = args.Replace("<%inputfile%>", GetFullInputPath());
                    args = args.Replace("<%audiostream%>", GetAudioStreamPath());

                    args = args.Replace("<%stereo%>", encodingProfile.GetAudioChannels().ToString());
                    args = args.Replace("<%samplerate%>", encodingProfile.GetSampleRate().ToString());
                    bitrate = encodingProfile.GetAudioBitrate();
                    // A stereo profile with 192 gives "-ab 96"; a mono profile passes the value
                    // unchanged.
                    if (encodingProfile.GetAudioChannels() == 2) { bitrate = bitrate / 2; } // bring value back for stereo (if profile is stereo, aac encoder seems to only use half...
                    args = args.Replace("<%abitrate%>", bitrate.ToString());
                    args = args.Replace("<%volume%>", encodingProfile.GetVolume().ToString());
                    break;
                case 2: // video mode

                    args = "\"<%avsfile%>\" -ovc x264 -x264encopts bitrate=<%vbitrate%>:i4x4 -nosound -o \"<%videostream%>\" -of rawvideo";

                    // The video step reads the input name with its extension, while the audio and
                    // thumbnail steps use the '+'-replaced stem.
                    args = args.Replace("<%avsfile%>", GetInputPath());
                    args = args.Replace("<%videostream%>", GetVideoStreamPath());

                    args = args.Replace("<%vbitrate%>", encodingProfile.GetVideoBitrate().ToString());
                    break;

                case 3: // muxing
                    args = "-add \"<%videostream%>\" -add \"<%audiostream%>\" -fps <%framerate%> -new \"<%muxstream%>\"";

                    args = args.Replace("<%videostream%>", GetVideoStreamPath());
                    args = args.Replace("<%audiostream%>", GetAudioStreamPath());

                    // The en-US format forces a dot as the decimal separator, so 29.97 is written
                    // as "29.97" even on systems that use a comma.
                    System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
                    System.Globalization.NumberFormatInfo nfi = culture.NumberFormat;
                    string framerate = (encodingProfile.GetFramerate()).ToString(nfi);
                    args = args.Replace("<%framerate%>", framerate);

                    args = args.Replace("<%muxstream%>", GetMuxStreamPath());
                    break;

                case 4: // atomaenc
                    args = "\"<%muxstream%>\" \"<%outputfile%>\" \"<%ini%>\"";

                    args = args.Replace("<%muxstream%>", GetMuxStreamPath());
                    args = args.Replace("<%outputfile%>", GetOutputPath());
                    args = args.Replace("<%ini%>", "AtomAVC.ini");
                    break;

                case 5:
                    // making THM file for the PSP portable
                    args = "-y -i \"<%inputfile%>\" -f singlejpeg -ss 5 -vframes 1 -s 160x120 -an \"<%outputfile%>.THM\"";

                    args = args.Replace("<%inputfile%>", GetFullInputPath());
                    // Drops ".MP4" and the template adds ".THM", so this names the same file as
                    // GetThumbnailPath.
                    args = args.Replace("<%outputfile%>", GetOutputPath().Substring(0, GetOutputPath().Length - 4));
                    break;
            }
            return args;
        }

        public void SetProgress(double progress)
        {
            this.progress = progress;
        }

        public void SetDurationMs(int durationMs)
        {
            this.durationMs = durationMs;
        }

        public void SetProfile(Profile profile)
        {
            encodingProfile = profile;
        }
    }
}
