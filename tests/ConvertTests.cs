/*
 * Runs the main form's conversion path end to end on real clips that ffmpeg generates, then checks
 * the results with ffprobe, the image loader and MsvTags. Each test queues the source paths in
 * Ui.Choices before calling an add or browse handler through Ui.Call inside Ui.Run. It then polls
 * with Ui.WaitFor until ConversionState reads 0 again, which is the idle value these tests wait
 * for. Output names come from the job number: 10001 gives MAQ10001.MP4 and MAQ10001.THM, and the
 * number advances after each job. Clips are cached on disk, so later tests reuse them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MsvTagger;
using pspVideo9;
using Xunit;

namespace Tests
{
	public class ConvertTests
	{
		/// <summary>
		/// Every clip, script and folder of these tests lives under this root. The expected script
		/// paths in the asserts are built from it.
		/// </summary>
		const string Root = "/tmp/pspv-tests/convert";

		/// <summary>A clip made with ffmpeg, as the platform notes say; 6 seconds unless asked.</summary>
		public static string Clip(string path, string size = "320x240", int seconds = 6)
		{
			// The parent folder is created first because ffmpeg will not create missing
			// directories for its output file.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// A clip that already exists is reused even if it was made with another size or
			// length, so a path should be kept for one shape of clip.
			if (!File.Exists(path))
				Ffmpeg("-f lavfi -i testsrc=size=" + size + ":rate=30 -f lavfi -i sine -t " + seconds + " -c:v libx264 -c:a aac -y " + path);
			return path;
		}

		public static string Ffmpeg(string args, string tool = "ffmpeg")
		{
			// Standard error is read and discarded, so only standard output comes back. ffprobe
			// prints its csv lines there.
			Process p = Process.Start(new ProcessStartInfo("/usr/bin/" + tool, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			string output = p.StandardOutput.ReadToEnd();
			p.StandardError.ReadToEnd();
			p.WaitForExit();
			return output;
		}

		static List<int> RecordProgress(MainForm form)
		{
			// The list is filled on the form's thread by the handler below and read by the test
			// only after the conversion has finished.
			List<int> values = new List<int>();
			Ui.Run(() =>
			{
				// The convert panel is shown, so that its bar repaints on each new value.
				Ui.Call(form, "ShowConvertPanel", null, EventArgs.Empty);
				ProgressBar bar = Ui.Get<ProgressBar>(form, "overallProgress");
				// Each repaint records the bar's value at that moment. The test then needs only to
				// find 100 among them, not every step.
				bar.Invalidated += (s, e) => values.Add(bar.Value);
			});
			return values;
		}

		[Fact]
		public void ConvertsAClipIntoTaggedMp4AndThumbnail()
		{
			// A dot in "v1.0" checks that only the file's own extension becomes "+avi" in the
			// script name "clip+avi.avs". The folder name keeps its dot.
			string output = Ui.Folder(Root + "/out");
			// A dot in the folder's name stays in the script's path.
			string clip = Clip(Root + "/v1.0/clip.avi");
			MainForm form = Ui.Start(Ui.Settings(output, ""));
			List<int> progress = RecordProgress(form);
			// A job number that is no number stops the start, and the next add converts at once.
			Ui.Run(() => Ui.Get<TextBox>(form, "JobNumberBox").Text = "");
			Ui.Choices.Enqueue(new[] { clip });
			// An empty job number makes the add throw, and ConversionState stays 0. The second add
			// then starts converting at once, because nothing is running.
			Assert.ThrowsAny<Exception>(() => Ui.Run(() => Ui.Call(form, "HandleAddFilesClick", null, EventArgs.Empty)));
			Ui.Run(() =>
			{
				Assert.Equal(0, Ui.Get<int>(form, "ConversionState"));
				Ui.Get<TextBox>(form, "JobNumberBox").Text = "10001";
			});
			Ui.Choices.Enqueue(new[] { clip });
			Ui.Run(() => Ui.Call(form, "HandleAddFilesClick", null, EventArgs.Empty));
			// The wait allows up to 180 seconds for the encode, the mux and the thumbnail.
			Ui.WaitFor(() => Ui.Get<int>(form, "ConversionState") == 0, 180);

			// The probe prints one csv line per stream: "h264,320,240" for video and a line with
			// "aac" for audio. So both streams must exist and keep the source size.
			string probe = Ffmpeg("-v error -show_entries stream=codec_name,width,height -of csv=p=0 " + output + "/MAQ10001.MP4", "ffprobe");
			Assert.Contains("h264,320,240", probe);
			Assert.Contains("aac", probe);
			using (Image thumb = Image.FromFile(output + "/MAQ10001.THM"))
			{
				// The thumbnail is written as a 160x120 JPEG next to the MP4, named from the same
				// job number.
				Assert.Equal(new Size(160, 120), thumb.Size);
				Assert.Equal(ImageFormat.Jpeg, thumb.RawFormat);
			}
			using (MsvTags tags = new MsvTags(output + "/MAQ10001.MP4"))
				Assert.Equal("clip", tags.GetTagTitle());
			// After success the temp folder is empty and the generated .avs script beside the
			// source has been deleted.
			Assert.Empty(Directory.GetFiles(Ui.Dir + "/temp"));
			Assert.False(File.Exists(Root + "/v1.0/clip+avi.avs"));
			Assert.Contains(100, progress);
			Ui.Run(() =>
			{
				// The job number moved from 10001 to 10002, and the finished file is listed on the
				// PC side with the source's base name "clip" as its title.
				Assert.Equal("10002", Ui.Get<TextBox>(form, "JobNumberBox").Text);
				Assert.Equal("Transcode Complete", Ui.Get<Label>(form, "StatusLabel").Text);
				ListView pcList = Ui.Get<ListView>(form, "pcFileList");
				Assert.Equal("MAQ10001.MP4", pcList.Items[0].Text);
				Assert.Equal("clip", pcList.Items[0].SubItems[2].Text);
			});

			// A worker started again is busy until its new run ends, each time.
			Transcoder worker = new Transcoder(form);
			// /bin/sleep 0.05 gives a short real process. Twenty restarts check that IsDone is
			// reset by each Start and not left over from the previous run.
			worker.ExecutablePath = "/bin/sleep";
			worker.Arguments = "0.05";
			for (int run = 0; run < 20; run++)
			{
				worker.Start();
				Assert.False(worker.IsDone);
				Assert.True(worker.WaitForFinish());
			}
			Ui.CloseAll();
		}

		static string Log(MainForm form)
		{
			// The log box's text is read on the form's thread. Tests search it for the lines the
			// converter writes when logging is on.
			return Ui.Run(() => Ui.Get<RichTextBox>(form, "LogTextBox").Text);
		}

		static MainForm StartLogging(string output)
		{
			MainForm form = Ui.Start(Ui.Settings(output, ""));
			// Logging is switched on so that tests can check steps such as "*** Deleting" and the
			// bitrate passed to the encoder.
			Ui.Run(() => Ui.Get<CheckBox>(form, "LogEnabledCheckBox").Checked = true);
			return form;
		}

		[Fact]
		public void FilesAddedWhileConvertingAreQueuedEditedRemovedAndConvertedInTurn()
		{
			string output = Ui.Folder(Root + "/queue");
			MainForm form = StartLogging(output);
			// The first add takes a and b. a starts converting at once, so b goes to the queue.
			// The second entry is taken by the edit browse, which loads c into the edit fields.
			Ui.Choices.Enqueue(new[] { Clip(Root + "/a.avi"), Clip(Root + "/b.avi") });
			Ui.Choices.Enqueue(new[] { Clip(Root + "/c.avi") });
			Ui.Run(() =>
			{
				Ui.Call(form, "HandleAddFilesClick", null, EventArgs.Empty);
				Ui.Call(form, "HandleEditBrowseClick", null, EventArgs.Empty);
				Ui.Get<TextBox>(form, "OutputNameBox").Text = "custom";
				// The action button adds the edited c to the queue under the output name "custom".
				// Queue rows show the script path, the output name and the profile in that order.
				Ui.Call(form, "HandleActionButtonClick", null, EventArgs.Empty);
				ListView queue = Ui.Get<ListView>(form, "QueueListView");
				Assert.Equal(new[] { "b+avi", "custom" }, queue.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

				queue.Items[0].Selected = true;
				Ui.Call(form, "HandleQueueSelectionChanged", null, EventArgs.Empty);
				Ui.Get<TextBox>(form, "OutputNameBox").Text = "renamed";
				Ui.Get<ComboBox>(form, "JobProfileBox").Text = "320x240 - 768 kbps (Best)";
				// With a row selected, the same action button updates that row. Here b is renamed
				// and given the 768 kbps profile instead of being added again.
				Ui.Call(form, "HandleActionButtonClick", null, EventArgs.Empty);

				queue.Items[0].Selected = false;
				queue.Items[1].Selected = true;
				// Removing asks for confirmation once. The question names the row's script path,
				// as the assert after this block shows.
				Ui.Call(form, "HandleRemoveClick", null, EventArgs.Empty);
				Assert.Single(queue.Items);
				Assert.Equal(new[] { Root + "/b+avi.avs", "renamed", "320x240 - 768 kbps (Best)" }, queue.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
			});
			Assert.Equal("Are you sure you want to remove this item from the queue: " + Root + "/c+avi.avs", Ui.Messages.Single());
			Ui.WaitFor(() => Ui.Get<int>(form, "ConversionState") == 0 && Ui.Get<ListView>(form, "QueueListView").Items.Count == 0, 180);

			// Only two jobs ran: a as 10001, and b as 10002 under the title "renamed". The removed
			// c produced nothing.
			Assert.Equal(new[] { output + "/MAQ10001.MP4", output + "/MAQ10001.THM", output + "/MAQ10002.MP4", output + "/MAQ10002.THM" }, Directory.GetFiles(output).OrderBy(f => f));
			using (MsvTags tags = new MsvTags(output + "/MAQ10002.MP4"))
				Assert.Equal("renamed", tags.GetTagTitle());
			// "bitrate=768" in the log shows that the edited profile, not the default one, reached
			// the encoder for b.
			Assert.Contains("bitrate=768", Log(form));
			Ui.CloseAll();
		}

		[Fact]
		public void StopEndsTheStepDeletesItsFilesAndStartsTheNextQueuedJob()
		{
			string output = Ui.Folder(Root + "/stop");
			// A 60 second 640x480 clip keeps the first job busy long enough to cancel it mid-step.
			string longClip = Clip(Root + "/long.avi", "640x480", 60);
			MainForm form = StartLogging(output);
			Ui.Choices.Enqueue(new[] { longClip, Clip(Root + "/a.avi") });
			Ui.Run(() => Ui.Call(form, "HandleAddFilesClick", null, EventArgs.Empty));
			// State 2 together with a non-empty position box is taken as an encode step that is
			// under way.
			Ui.WaitFor(() => Ui.Get<int>(form, "ConversionState") == 2 && Ui.Get<TextBox>(form, "PositionBox").Text != "");
			Ui.Run(() => Ui.Call(form, "HandleCancelClick", null, EventArgs.Empty));
			// The log writes the temp path with a backslash. The checks below use the slash form
			// of the same file.
			Ui.WaitFor(() => Log(form).Contains("*** Deleting: " + Ui.Dir + "\\temp\\MAQ10001.264"));
			Assert.False(File.Exists(Ui.Dir + "/temp/MAQ10001.264"));
			Assert.False(File.Exists(Ui.Dir + "/temp/MAQ10001aac.mp4"));
			Assert.False(File.Exists(Root + "/long+avi.avs"));
			Ui.WaitFor(() => Ui.Get<int>(form, "ConversionState") == 0 && Ui.Get<ListView>(form, "QueueListView").Items.Count == 0, 180);

			Assert.Equal("Are you sure you want to abort the current conversion?", Ui.Messages.Single());
			// The cancelled job still used 10001, so the next queued clip gets 10002 and no 10001
			// files are left.
			Assert.Equal(new[] { output + "/MAQ10002.MP4", output + "/MAQ10002.THM" }, Directory.GetFiles(output).OrderBy(f => f));
			Assert.Empty(Directory.GetFiles(Ui.Dir + "/temp"));
			Ui.CloseAll();
		}

		[Fact]
		public void SourceThatFfmpegCannotReadFailsTheJobBeforeTheLaterSteps()
		{
			string output = Ui.Folder(Root + "/bad");
			// A text file with a video extension is a source ffmpeg cannot decode.
			File.WriteAllText(Root + "/bad.avi", "not a video");
			MainForm form = StartLogging(output);
			Ui.Choices.Enqueue(new[] { Root + "/bad.avi" });
			Ui.Run(() => Ui.Call(form, "HandleAddFilesClick", null, EventArgs.Empty));
			Ui.WaitFor(() => Ui.Get<int>(form, "ConversionState") == 0 && Log(form).Contains("*** Deleting"));
			// Queued UI work runs before the status label is read, so the failure text is in
			// place.
			Ui.Run(() => Application.DoEvents());

			Assert.Equal("Transcode Failed - MEncoder could not read video format", Ui.Run(() => Ui.Get<Label>(form, "StatusLabel").Text));
			// The mux tool never appears in the log, so the job stopped before any later step. The
			// output and temp folders both stay empty.
			Assert.DoesNotContain("MP4Box.exe", Log(form));
			Assert.Empty(Directory.GetFiles(output));
			Assert.Empty(Directory.GetFiles(Ui.Dir + "/temp"));
			Ui.CloseAll();
		}
	}
}
