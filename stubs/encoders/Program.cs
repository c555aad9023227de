// Stand-in for the Windows tools ffmpeg.exe, mencoder.exe, MP4Box.exe and ATOMChanger.exe.
// One program acts as each of them, picked by the name it is started as. It translates
// their arguments, hands the media work to Debian's /usr/bin/ffmpeg and prints progress
// in the form each real tool would.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace pspVideo9.Encoders
{
	static class Program
	{
		const string FFmpegPath = "/usr/bin/ffmpeg";
		// ffmpeg is started through setpriv so that it is killed with this process when the
		// program stops a step
		const string SetprivPath = "/usr/bin/setpriv";
		const string Sorry = "============ Sorry, this file format is not recognized/supported =============";
		static readonly CultureInfo En = CultureInfo.GetCultureInfo("en-US");
		static readonly Regex TimeRx = new Regex(@"time=\s*(-?)(\d+):(\d+):(\d+(?:\.\d+)?)");
		static readonly Regex DurRx = new Regex(@"^\s*Duration: (\d+):(\d+):(\d+(?:\.\d+)?)");
		static readonly Regex StreamRx = new Regex(@"^\s*Stream #\d+:\d+.*?: (Video|Audio): (.*)$");

		// Last ffmpeg line that was not progress, shown when ffmpeg fails
		static string lastMessage = "";

		static int Main(string[] args)
		{
			string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location).ToLowerInvariant();
			try
			{
				switch (name)
				{
					case "ffmpeg": return FFmpeg(args);
					case "mencoder": return MEncoder(args);
					case "mp4box": return MP4Box(args);
					case "atomchanger": return AtomChanger(args);
				}
				Say("encoders: started as '" + name + "'; copy me as ffmpeg, mencoder, MP4Box or ATOMChanger");
			}
			catch (Exception e)
			{
				Say(name + ": " + e.Message);
			}
			return 1;
		}

		// 1. ffmpeg.exe: old options mapped, stderr passed through with time= in seconds
		static int FFmpeg(string[] args)
		{
			var a = new List<string>();
			for (int i = 0; i < args.Length; i++)
			{
				string s = Unix(args[i]);
				if (s == "singlejpeg" && i > 0 && args[i - 1] == "-f")
				{
					// singlejpeg wrote a 4:2:0 JPEG whatever the source was
					a.AddRange(new[] { "mjpeg", "-pix_fmt" });
					s = "yuvj420p";
				}
				else if (s == "-ab" && i + 1 < args.Length)
				{
					a.Add("-b:a");
					s = args[++i];
					if (Regex.IsMatch(s, @"^\d+$"))
					{
						s += "k";
					}
				}
				a.Add(s);
			}
			return Run(a, line =>
			{
				Match m = TimeRx.Match(line);
				if (line.StartsWith("size=") && m.Success)
				{
					line = line.Substring(0, m.Index) + "time=" + Seconds(m).ToString("0.00", En) + line.Substring(m.Index + m.Length);
				}
				Console.Error.WriteLine(line);
				Console.Error.Flush();
			});
		}

		// 2. mencoder.exe: reads the AviSynth script and encodes raw H.264
		static int MEncoder(string[] args)
		{
			string output = null, bitrate = null;
			for (int i = 1; i < args.Length; i++)
			{
				if (args[i] == "-o" && i + 1 < args.Length)
				{
					output = Unix(args[++i]);
				}
				else if (args[i] == "-x264encopts" && i + 1 < args.Length)
				{
					Match b = Regex.Match(args[++i], @"(?:^|:)bitrate=(\d+)");
					bitrate = b.Success ? b.Groups[1].Value : null;
				}
			}
			if (args.Length == 0 || output == null)
			{
				Say("mencoder: expected <script.avs> ... -o <output>");
				return 1;
			}
			string avs = Unix(args[0]);
			string script = File.Exists(avs) ? File.ReadAllText(avs) : "";
			RegexOptions ic = RegexOptions.IgnoreCase;
			Match src = Regex.Match(script, @"DirectShowSource\s*\(\s*""([^""]*)""([^)]*)\)", ic);
			Match fps = Regex.Match(src.Groups[2].Value, @"fps\s*=\s*([\d.]+)", ic);
			Match size = Regex.Match(script, @"LanczosResize\s*\(\s*(\d+)\s*,\s*(\d+)\s*\)", ic);
			if (!src.Success)
			{
				Say("mencoder: no DirectShowSource(\"...\") in " + avs);
				Say(Sorry);
				return 1;
			}

			var a = new List<string> { "-y", "-i", Unix(src.Groups[1].Value), "-an" };
			if (size.Success)
			{
				a.AddRange(new[] { "-vf", "scale=" + size.Groups[1].Value + ":" + size.Groups[2].Value });
			}
			if (fps.Success)
			{
				a.AddRange(new[] { "-r", fps.Groups[1].Value });
			}
			// No B-frames: raw H.264 has no timestamps, so the MP4 mux can only keep decode order
			a.AddRange(new[] { "-c:v", "libx264", "-bf", "0" });
			if (bitrate != null)
			{
				a.AddRange(new[] { "-b:v", bitrate + "k" });
			}
			a.AddRange(new[] { "-pix_fmt", "yuv420p", "-f", "h264", output });

			double total = 0;
			bool input = true, video = false, invalid = false;
			int code = Run(a, line =>
			{
				Match m = DurRx.Match(line);
				if (m.Success && total == 0)
				{
					total = Seconds(m);
				}
				input &= !line.StartsWith("Output #");
				video |= input && StreamRx.IsMatch(line) && line.Contains(": Video: ");
				invalid |= line.Contains("Invalid data found");
				m = TimeRx.Match(line);
				if (line.StartsWith("frame=") && m.Success)
				{
					// Not past the source's length, which the program divides by
					double t = Math.Floor(Math.Min(Seconds(m), total > 0 ? total : Seconds(m)) * 10) / 10, speed = Num(line, "speed");
					int pct = total > 0 ? (int)Math.Max(0, Math.Min(100, t * 100 / total)) : 0;
					int trem = speed > 0 ? (int)Math.Max(0, (total - t) / speed / 60) : 0;
					int mb = t > 0 ? (int)(Num(line, "size") * total / t / 1024) : 0;
					Say(string.Format(En, "Pos:{0,6:0.0}s {1,6}f ({2,2}%) {3:0.00}fps Trem: {4,3}min {5,3}mb [{6:0}]",
						t, (int)Num(line, "frame"), pct, Num(line, "fps"), trem, mb, Num(line, "bitrate")));
				}
			});
			if (code != 0 || invalid || !video)
			{
				Say("ffmpeg (exit " + code + "): " + lastMessage);
				Say(Sorry);
				return code != 0 ? code : 1;
			}
			return 0;
		}

		// 3. MP4Box.exe: muxes the raw H.264 and the AAC into an MP4
		static int MP4Box(string[] args)
		{
			var adds = new List<string>();
			string fps = null, output = null;
			for (int i = 0; i + 1 < args.Length; i++)
			{
				switch (args[i])
				{
					case "-add": adds.Add(Unix(args[++i])); break;
					case "-fps": fps = args[++i]; break;
					case "-new": output = Unix(args[++i]); break;
				}
			}
			if (adds.Count == 0 || output == null)
			{
				Say("MP4Box: expected -add <video> [-add <audio>] [-fps <rate>] -new <output>");
				return 1;
			}
			var a = new List<string> { "-y" };
			if (fps != null)
			{
				a.AddRange(new[] { "-framerate", fps });
			}
			a.AddRange(new[] { "-i", adds[0] });
			if (adds.Count > 1)
			{
				a.AddRange(new[] { "-i", adds[1] });
			}
			a.AddRange(new[] { "-map", "0:v" });
			if (adds.Count > 1)
			{
				a.AddRange(new[] { "-map", "1:a" });
			}
			a.AddRange(new[] { "-c", "copy", "-f", "mp4", output });

			// Raw H.264 has no duration, so the length is the one the audio input gives
			double total = 0;
			int code = Run(a, line =>
			{
				Match m = DurRx.Match(line);
				if (m.Success && total == 0)
				{
					total = Seconds(m);
				}
				m = TimeRx.Match(line);
				if ((line.StartsWith("frame=") || line.StartsWith("size=")) && m.Success)
				{
					int pct = total > 0 ? (int)Math.Max(0, Math.Min(100, Seconds(m) * 100 / total)) : 0;
					Say("Importing: " + Bar(pct));
				}
			});
			if (code != 0)
			{
				return Failed(code);
			}
			Say("Writing: " + Bar(100));
			return 0;
		}

		// 4. ATOMChanger.exe: rewrites the MP4 for the handheld with the psp muxer
		static int AtomChanger(string[] args)
		{
			if (args.Length < 2)
			{
				Say("ATOMChanger: expected <input.mp4> <output.MP4> [<settings.ini>]");
				return 1;
			}
			string videoTrack = null, audioTrack = null;
			bool output = false;
			int code = Run(new List<string> { "-y", "-i", Unix(args[0]), "-map", "0", "-c", "copy", "-f", "psp", Unix(args[1]) }, line =>
			{
				output |= line.StartsWith("Output #");
				Match m = StreamRx.Match(line);
				if (output && m.Success && m.Groups[1].Value == "Video" && videoTrack == null)
				{
					videoTrack = m.Groups[2].Value;
				}
				else if (output && m.Success && m.Groups[1].Value == "Audio" && audioTrack == null)
				{
					audioTrack = m.Groups[2].Value;
				}
			});
			if (code != 0)
			{
				return Failed(code);
			}
			if (videoTrack != null)
			{
				Say("VideoTrack: " + videoTrack);
			}
			if (audioTrack != null)
			{
				Say("AudioTrack: " + audioTrack);
			}
			return 0;
		}

		// Runs ffmpeg and hands each stderr line to onLine; returns ffmpeg's exit code
		static int Run(List<string> args, Action<string> onLine)
		{
			// Mono splits Arguments like a shell: single quotes keep everything as it is
			var cmd = new StringBuilder("--pdeathsig KILL " + FFmpegPath + " -nostdin");
			foreach (string a in args)
			{
				cmd.Append(" '").Append(a.Replace("'", "'\\''")).Append('\'');
			}
			var psi = new ProcessStartInfo(SetprivPath, cmd.ToString())
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				StandardErrorEncoding = Encoding.UTF8
			};
			using (Process p = Process.Start(psi))
			{
				var stdout = p.StandardOutput.ReadToEndAsync();
				var line = new StringBuilder();
				var buf = new char[4096];
				int n;
				// Progress updates end in '\r', other lines in '\n'
				while ((n = p.StandardError.Read(buf, 0, buf.Length)) > 0)
				{
					for (int i = 0; i < n; i++)
					{
						if (buf[i] != '\r' && buf[i] != '\n')
						{
							line.Append(buf[i]);
						}
						else if (line.Length > 0)
						{
							Line(line.ToString(), onLine);
							line.Clear();
						}
					}
				}
				if (line.Length > 0)
				{
					Line(line.ToString(), onLine);
				}
				p.WaitForExit();
				stdout.Wait();
				return p.ExitCode;
			}
		}

		static void Line(string line, Action<string> onLine)
		{
			if (!line.Contains("time="))
			{
				lastMessage = line;
			}
			onLine(line);
		}

		static int Failed(int code)
		{
			Say("ffmpeg (exit " + code + "): " + lastMessage);
			return code;
		}

		static void Say(string line)
		{
			Console.Out.WriteLine(line);
			Console.Out.Flush();
		}

		// Windows path separators to Unix ones
		static string Unix(string path)
		{
			return path.Replace('\\', '/');
		}

		// Seconds from a [-]H:M:S.cc match
		static double Seconds(Match m)
		{
			double s = double.Parse(m.Groups[m.Groups.Count - 3].Value, En) * 3600
				+ double.Parse(m.Groups[m.Groups.Count - 2].Value, En) * 60
				+ double.Parse(m.Groups[m.Groups.Count - 1].Value, En);
			return m.Groups[1].Value == "-" ? -s : s;
		}

		// Number after "key=" in an ffmpeg progress line, 0 when missing or N/A
		static double Num(string line, string key)
		{
			Match m = Regex.Match(line, key + @"=\s*(-?[\d.]+(?:e[+-]?\d+)?)");
			return m.Success ? double.Parse(m.Groups[1].Value, NumberStyles.Float, En) : 0;
		}

		static string Bar(int pct)
		{
			return "|" + new string('=', pct / 5).PadRight(20) + "| (" + pct + "/100)";
		}
	}
}
