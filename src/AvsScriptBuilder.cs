using System;
using System.IO;
using System.Globalization;

namespace pspVideo9
{
	/// <summary>
	/// Builds an AviSynth script for an input file from a template and a profile.
	/// </summary>
	public class AvsScriptBuilder
	{
		private string inputFile;
		private string templateFile;
		private string outputFile;
		private Profile theProfile;

		public AvsScriptBuilder(string inputFile, string avsTemplateFile, Profile currentProfile)
		{
			this.inputFile = inputFile;
			this.templateFile = avsTemplateFile;
			this.theProfile = currentProfile;
			// Every dot of the file name becomes '+', so C:\v.1\clip.mp4 gives C:\v.1\clip+mp4.avs
			// beside the input.
			int nameStart = this.inputFile.LastIndexOfAny(new Char [] {'\\', '/'}) + 1;
			outputFile = this.inputFile.Substring(0, nameStart) + this.inputFile.Substring(nameStart).Replace(".", "+") + ".avs";
			// The script is written during construction, so GetScriptFile names a file that
			// already exists.
			Generate();
		}

		public string GetScriptFile()
		{
			return outputFile;
		}
		/// <summary>
		/// Generate - creates the avs script beside the input file by filling the template with the input file name,
		/// the width and height of the profile's resolution and the profile's framerate.
		/// </summary>
		public void Generate()
		{
			// read in the avs template
			StreamReader sr = new StreamReader(templateFile);
			StreamWriter sw = new StreamWriter(outputFile);
			string inLine =null;
			string outLine ="";
			string resString = theProfile.GetResolution();
			// The resolution must look like "320x240". Without an 'x', the height lookup throws.
			string[] imgDimensions = resString.Split(new Char [] {'x'});
			while((inLine=sr.ReadLine()) !=null)
			{
				outLine = inLine;
				outLine = outLine.Replace("<%inputfile%>",inputFile);
				outLine = outLine.Replace("<%width%>",imgDimensions[0]);
				outLine = outLine.Replace("<%height%>",imgDimensions[1]);

				// en-US keeps the decimal point, so 29.97 is not written as 29,97 under other
				// cultures.
				CultureInfo ci = new CultureInfo("en-US");
				NumberFormatInfo nFormatter = ci.NumberFormat;
				string fr = theProfile.GetFramerate().ToString(nFormatter);
				outLine = outLine.Replace("<%framerate%>",fr);
				sw.WriteLine(outLine);
			}
			sr.Close();
			sw.Close();
		}
	}
}
