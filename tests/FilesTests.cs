/*
 * Covers the copy panel, which lists MP4 files from a PC folder and a handheld folder side by
 * side. Start seeds both folders with ffmpeg-made MP4s, some tagged with a title and one with a
 * THM thumbnail, then opens the form on them. Rows and Select read and set the list views by file
 * name on the form's thread. The file checks then compare the real folders against what the
 * handlers did. xUnit builds a new instance for each test, so the pc and psp fields are set again
 * before every test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MsvTagger;
using pspVideo9;
using Xunit;

namespace Tests
{
	public class FilesTests
	{
		const string Root = "/tmp/pspv-tests/files";
		/// <summary>The handheld's stand-in folder (README).</summary>
		const string Psp = "/E/MP_ROOT/100ANV01";
		string pc = Ui.Folder(Root + "/pc");
		string psp = Ui.Folder(Psp);

		/// <summary>A handheld MP4 (ffmpeg's psp muxer), tagged by MsvTags when a title is given.</summary>
		static void Mp4(string path, string title)
		{
			// One source MP4 is made once per run and copied over each target. Every listed file
			// therefore has the same size, under one megabyte, which is why the lists show "0 MB".
			string source = Root + "/source.MP4";
			if (!File.Exists(source))
				ConvertTests.Ffmpeg("-i " + ConvertTests.Clip(Root + "/clip.avi") + " -c copy -f psp -y " + source);
			File.Copy(source, path, true);
			// A null title leaves the file untagged, and the list shows it as "<NO TITLE>".
			if (title != null)
				using (MsvTags tags = new MsvTags(path))
					tags.SetTagTitle(title);
		}

		static void Thm(string path)
		{
			// A one-frame 160x120 mjpeg is a valid JPEG thumbnail for the MP4 of the same base
			// name.
			ConvertTests.Ffmpeg("-f lavfi -i testsrc=size=160x120 -frames:v 1 -f mjpeg -y " + path);
		}

		static ListView List(MainForm form, int source)
		{
			// Source 0 is the PC list, and any other value is the handheld list.
			return Ui.Get<ListView>(form, source == 0 ? "pcFileList" : "pspFileList");
		}

		static string[][] Rows(MainForm form, int source)
		{
			// Rows are sorted by file name and cut to name, size and title, so the asserts do not
			// depend on list order or on the date column.
			return Ui.Run(() => List(form, source).Items.Cast<ListViewItem>().OrderBy(i => i.Text)
				.Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text).ToArray()).ToArray());
		}

		static void Select(MainForm form, int source, string name)
		{
			Ui.Run(() =>
			{
				foreach (ListViewItem item in List(form, source).Items)
					item.Selected = item.Text == name;
			});
		}

		MainForm Start()
		{
			Mp4(pc + "/M4V00001.MP4", "PC title");
			Thm(pc + "/M4V00001.THM");
			Mp4(pc + "/M4V00002.MP4", null);
			// A non-MP4 file in the PC folder checks that only movie files are listed: the PC list
			// shows two rows, not three.
			File.WriteAllText(pc + "/notes.txt", "not listed");
			Mp4(psp + "/M4V00003.MP4", "PSP title");
			MainForm form = Ui.Start(Ui.Settings(pc, Psp));
			Ui.Run(() => Ui.Call(form, "ShowCopyPanel", null, EventArgs.Empty));
			return form;
		}

		[Fact]
		public void BothListsShowNameSizeTitleTagAndRefresh()
		{
			MainForm form = Start();
			Assert.Equal(new[] { new[] { "M4V00001.MP4", "0 MB", "PC title" }, new[] { "M4V00002.MP4", "0 MB", "<NO TITLE>" } }, Rows(form, 0));
			Assert.Equal(new[] { new[] { "M4V00003.MP4", "0 MB", "PSP title" } }, Rows(form, 1));
			// The date column holds date and time. Only the text before the first space is
			// compared, with the creation date in short form.
			Ui.Run(() => Assert.Equal(new FileInfo(pc + "/M4V00001.MP4").CreationTime.ToShortDateString(),
				List(form, 0).Items[0].SubItems[3].Text.Split(' ')[0]));

			Mp4(pc + "/M4V00004.MP4", "New");
			Mp4(psp + "/M4V00005.MP4", "Newer");
			Ui.Run(() => Ui.Call(form, "OnRefreshPcClick", null, EventArgs.Empty));
			Ui.Run(() => Ui.Call(form, "OnRefreshPspClick", null, EventArgs.Empty));
			Assert.Equal(3, Rows(form, 0).Length);
			// After the refresh the handheld list holds M4V00003 and M4V00005. Sorted by name,
			// index 1 is the new file, titled "Newer".
			Assert.Equal("Newer", Rows(form, 1)[1][2]);
			Ui.CloseAll();
		}

		[Fact]
		public void CopyMoveDeleteImportAndDragTakeTheThumbnailAlong()
		{
			MainForm form = Start();
			Select(form, 0, "M4V00001.MP4");
			Ui.Run(() => Ui.Call(form, "OnCopyPcToPspClick", null, EventArgs.Empty));
			// Copying takes the THM along and leaves the PC's copy in place.
			Assert.Equal(new[] { "M4V00001.MP4", "M4V00001.THM", "M4V00003.MP4" }, Ui.Names(psp));
			Assert.Contains("M4V00001.THM", Ui.Names(pc));

			Select(form, 0, "M4V00002.MP4");
			Ui.Run(() => Ui.Call(form, "OnMovePcToPspClick", null, EventArgs.Empty));
			Assert.DoesNotContain("M4V00002.MP4", Ui.Names(pc));
			Assert.Contains("M4V00002.MP4", Ui.Names(psp));
			Assert.Equal(3, Rows(form, 1).Length);

			Select(form, 1, "M4V00001.MP4");
			Ui.Run(() => Ui.Call(form, "OnDeleteSelectedClick", null, EventArgs.Empty));
			Assert.Equal(new[] { "M4V00002.MP4", "M4V00003.MP4" }, Ui.Names(psp));
			// Deleting on the handheld removes its MP4 and THM. The PC's THM is a separate file
			// and stays.
			Assert.Contains("M4V00001.THM", Ui.Names(pc));

			Select(form, 1, "M4V00003.MP4");
			Ui.Run(() => Ui.Call(form, "OnCopyPspToPcClick", null, EventArgs.Empty));
			Assert.Contains("M4V00003.MP4", Ui.Names(pc));
			Assert.Contains("M4V00003.MP4", Ui.Names(psp));

			Select(form, 1, "M4V00002.MP4");
			Ui.Run(() => Ui.Call(form, "OnMovePspToPcClick", null, EventArgs.Empty));
			Assert.Equal(new[] { "M4V00003.MP4" }, Ui.Names(psp));
			Assert.Contains("M4V00002.MP4", Ui.Names(pc));

			// Dragging the PC list's selection onto the handheld list copies it there.
			Select(form, 0, "M4V00001.MP4");
			// The drop data's text "PC" names the list the drag came from. The handler then copies
			// that list's selection to the other side.
			DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.Text, "PC"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			Ui.Run(() => Ui.Call(form, "OnPspListDragDrop", null, drop));
			Assert.Equal(new[] { "M4V00001.MP4", "M4V00001.THM", "M4V00003.MP4" }, Ui.Names(psp));
			// The PC copy of M4V00003 is deleted first, so the drop back to the PC lands on a free
			// name. The whole test expects no message box at all.
			File.Delete(pc + "/M4V00003.MP4");
			Ui.Run(() => Ui.Call(form, "OnRefreshPcClick", null, EventArgs.Empty));
			Select(form, 1, "M4V00003.MP4");
			drop = new DragEventArgs(new DataObject(DataFormats.Text, "PSP"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			Ui.Run(() => Ui.Call(form, "OnPcListDragDrop", null, drop));
			Assert.Contains("M4V00003.MP4", Ui.Names(pc));
			Assert.Empty(Ui.Messages);
			Ui.CloseAll();
		}

		[Fact]
		public void DetailPanelShowsTheFileAndApplyWritesTitleAndName()
		{
			MainForm form = Start();
			Select(form, 0, "M4V00001.MP4");
			Ui.Run(() =>
			{
				// A file with a THM shows it as a JPEG cover. The handheld file without one shows
				// a GIF image instead.
				Assert.Equal(ImageFormat.Jpeg, Ui.Get<PictureBox>(form, "coverBox").Image.RawFormat);
				Assert.Equal("PC title", Ui.Get<TextBox>(form, "fileTitleBox").Text);
				Assert.Equal("M4V00001.MP4", Ui.Get<TextBox>(form, "fileNameTextBox").Text);
				Assert.Equal("File Size: 0 MB", Ui.Get<Label>(form, "CopyText4").Text);
				Assert.Equal(new FileInfo(pc + "/M4V00001.MP4").CreationTime.Date, Ui.Get<DateTimePicker>(form, "datePicker").Value.Date);
				Ui.Get<TextBox>(form, "fileTitleBox").Text = "Changed title";
				Ui.Get<TextBox>(form, "fileNameTextBox").Text = "M4V00009.MP4";
				// Applying writes the new title into the MP4 and renames both the MP4 and its THM.
				// The list row keeps its selection under the new name.
				Ui.Call(form, "ApplyFileChanges", null, EventArgs.Empty);
				Assert.Equal("M4V00009.MP4", List(form, 0).SelectedItems[0].Text);
			});
			Assert.Equal(new[] { "M4V00002.MP4", "M4V00009.MP4", "M4V00009.THM", "notes.txt" }, Ui.Names(pc));
			using (MsvTags tags = new MsvTags(pc + "/M4V00009.MP4"))
				Assert.Equal("Changed title", tags.GetTagTitle());

			Select(form, 1, "M4V00003.MP4");
			Ui.Run(() => Assert.Equal(ImageFormat.Gif, Ui.Get<PictureBox>(form, "coverBox").Image.RawFormat));
			Ui.CloseAll();
		}

		[Fact]
		public void ApplyRefusesAnExistingNameAndANameOfAnotherForm()
		{
			MainForm form = Start();
			// Each name is refused with its own message: M4V00002.MP4 already exists, and clip.mp4
			// does not fit M4V#####.MP4. The folder stays unchanged.
			foreach (string name in new[] { "M4V00002.MP4", "clip.mp4" })
			{
				Select(form, 0, "M4V00001.MP4");
				Ui.Run(() =>
				{
					Ui.Get<TextBox>(form, "fileNameTextBox").Text = name;
					Ui.Call(form, "ApplyFileChanges", null, EventArgs.Empty);
				});
			}
			Assert.Equal(new[] { "A file with the same name already exists. Please use a different name.", "Filename must be in M4V#####.MP4 format" }, Ui.Messages);
			Assert.Equal(new[] { "M4V00001.MP4", "M4V00001.THM", "M4V00002.MP4", "notes.txt" }, Ui.Names(pc));
			Ui.CloseAll();
		}

		[Fact]
		public void ChosenJpgBecomesA160x120Thumbnail()
		{
			MainForm form = Start();
			ConvertTests.Ffmpeg("-f lavfi -i testsrc=size=640x480 -frames:v 1 -y " + Root + "/cover.jpg");
			Select(form, 0, "M4V00002.MP4");
			Ui.Choices.Enqueue(new[] { Root + "/cover.jpg" });
			// The chosen 640x480 JPEG is scaled to 160x120 and saved as the file's THM. The cover
			// box shows the same scaled image.
			Ui.Run(() => Ui.Call(form, "ChooseThumbnail", null, EventArgs.Empty));
			using (Image thumb = Image.FromFile(pc + "/M4V00002.THM"))
			{
				Assert.Equal(new Size(160, 120), thumb.Size);
				Assert.Equal(ImageFormat.Jpeg, thumb.RawFormat);
			}
			Ui.Run(() => Assert.Equal(new Size(160, 120), Ui.Get<PictureBox>(form, "coverBox").Image.Size));
			Ui.CloseAll();
		}

		/// <summary>df's figure in whole megabytes, as FormatFileSize writes them.</summary>
		static long DfMegabytes(string column)
		{
			// df -B1 --output=size /E prints a header line and then the byte count. For example,
			// 2147483648 bytes divided by 1024 twice gives 2048 MB.
			string[] lines = Process.Start(new ProcessStartInfo("df", "-B1 --output=" + column + " /E") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd().Split('\n');
			return long.Parse(lines[1].Trim()) / 1024 / 1024;
		}

		static long Megabytes(string label)
		{
			// The text after the colon is parsed as a whole number with thousands separators. A
			// label such as "x: 1,024 MB" gives 1024.
			return long.Parse(label.Split(':')[1].Replace("MB", "").Trim(), NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
		}

		[Fact]
		public void DiskUsageMatchesTheFileSystemOfTheHandheld()
		{
			MainForm form = Start();
			long size = DfMegabytes("size"), avail = DfMegabytes("avail");
			Ui.Run(() =>
			{
				// Total size must equal df's figure exactly. Free space may change between df and
				// the form's reading, so it only has to fall within 50 MB.
				Assert.Equal(size, Megabytes(Ui.Get<Label>(form, "MsTitle4").Text));
				Assert.InRange(Megabytes(Ui.Get<Label>(form, "MsTitle3").Text), avail - 50, avail + 50);
				// Movie space counts the handheld folder's MP4 bytes, truncated to whole megabytes
				// by integer division.
				Assert.Equal("Movie Files: " + new FileInfo(Psp + "/M4V00003.MP4").Length / 1024 / 1024 + " MB", Ui.Get<Label>(form, "MsTitle1").Text);
				decimal[] slices = Ui.Get<System.Drawing.PieChart.PieChartControl>(form, "usageChart").Values;
				// The chart's slices are percentages that add up to 100. The first one is the free
				// share, checked against free space over total size.
				Assert.Equal(100m, Math.Round(slices.Sum(), 6));
				Assert.InRange(slices[0], 100m * (avail - 50) / size, 100m * (avail + 50) / size);
			});

			// A handheld folder on a drive without MP_ROOT has no videos to count.
			Directory.Delete("/E/MP_ROOT", true);
			Ui.Folder("/E/VIDEO");
			Ui.Run(() =>
			{
				Ui.Get<Label>(form, "PspDirectoryLabel").Text = "/E/VIDEO";
				Ui.Call(form, "OnRefreshPspClick", null, EventArgs.Empty);
				Assert.Equal("Movie Files: 0 MB", Ui.Get<Label>(form, "MsTitle1").Text);
			});
			Ui.CloseAll();
		}
	}
}
