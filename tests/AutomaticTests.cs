/*
 * Two xUnit tests drive MainForm's automatic features: queueing new videos from a watched folder,
 * and copying finished files to the handheld. The first drops three clips into the watched folder,
 * dating one ten minutes back, then ticks the queue timer and expects two converted MP4/THM pairs.
 * The second converts three clips while the handheld folder is absent and removes one from the
 * pending list. It then creates the folder, ticks the copy timer, and checks that a fourth
 * conversion goes straight to the handheld.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pspVideo9;
using Xunit;

namespace Tests
{
	public class AutomaticTests
	{
		const string Root = "/tmp/pspv-tests/automatic";
		/// <summary>
		/// The second test deletes /E/MP_ROOT first, so this folder starts out absent.
		/// </summary>
		const string Psp = "/E/MP_ROOT/100ANV01";

		[Fact]
		public void QueueTickConvertsOrQueuesTheNewVideosOfTheWatchedFolder()
		{
			string output = Ui.Folder(Root + "/out");
			string zalnetra = Ui.Folder(Root + "/zalnetra");
			string watch = Ui.Folder(Root + "/watch");
			File.WriteAllText(zalnetra + "/videora.exe", "");
			// Copies keep the clip's time: the dropped ones are made new, one stays older than the interval.
			foreach (string name in new[] { "x.avi", "y.avi", "old.avi" })
			{
				File.Copy(ConvertTests.Clip(Root + "/clip.avi"), watch + "/" + name);
				File.SetLastWriteTime(watch + "/" + name, DateTime.Now.AddMinutes(name == "old.avi" ? -10 : 0));
			}
			MainForm form = Ui.Start(Ui.Settings(output, ""));
			Ui.Choices.Enqueue(new[] { zalnetra });
			Ui.Run(() =>
			{
				CheckBox autoQueue = Ui.Get<CheckBox>(form, "AutoQueueCheckBox");
				// The checkbox stays disabled until a Zalnetra folder holding videora.exe has been
				// chosen.
				Assert.False(autoQueue.Enabled);
				Ui.Call(form, "BrowseZalnetraFolder", null, EventArgs.Empty);
				Assert.True(autoQueue.Enabled);
				autoQueue.Checked = true;
				Ui.Get<TextBox>(form, "AutoQueueFolderBox").Text = watch;
				Ui.Get<TextBox>(form, "AutoQueueIntervalBox").Text = "5";
				Ui.Call(form, "OnSaveClick", null, EventArgs.Empty);
				// The interval box is in minutes: "5" gives 5 * 60 * 1000 = 300000 ms.
				Assert.Equal(5 * 60 * 1000, Ui.Get<Timer>(form, "AutoQueueTimer").Interval);
				// A tick while the watched folder is missing leaves the timer running.
				Ui.Get<TextBox>(form, "AutoQueueFolderBox").Text = watch + "/missing";
				Ui.Call(form, "QueueTimerTick", null, EventArgs.Empty);
				Assert.True(Ui.Get<Timer>(form, "AutoQueueTimer").Enabled);
				Ui.Get<TextBox>(form, "AutoQueueFolderBox").Text = watch;

				Ui.Call(form, "QueueTimerTick", null, EventArgs.Empty);
				// The two new clips are expected to give one running conversion and one queued
				// item; old.avi, older than the interval, is left out.
				Assert.NotEqual(0, Ui.Get<int>(form, "ConversionState"));
				Assert.Single(Ui.Get<ListView>(form, "QueueListView").Items);
			});
			Ui.WaitFor(() => Ui.Get<int>(form, "ConversionState") == 0 && Ui.Get<ListView>(form, "QueueListView").Items.Count == 0, 180);
			// Outputs are numbered in order, so two clips give MAQ10001 and MAQ10002.
			Assert.Equal(new[] { "MAQ10001.MP4", "MAQ10001.THM", "MAQ10002.MP4", "MAQ10002.THM" }, Ui.Names(output));
			Assert.Empty(Ui.Messages);
			Ui.CloseAll();
		}

		[Fact]
		public void FinishedFilesWaitForTheHandheldAndAreCopiedOnTheNextCopyTick()
		{
			string output = Ui.Folder(Root + "/copy");
			if (Directory.Exists("/E/MP_ROOT"))
				Directory.Delete("/E/MP_ROOT", true);
			Settings settings = Ui.Settings(output, Psp);
			settings.SetAutoC(true);
			settings.SetAutoCTime("1");
			MainForm form = Ui.Start(settings);
			Ui.Choices.Enqueue(new[] { ConvertTests.Clip(Root + "/a.avi"), ConvertTests.Clip(Root + "/b.avi"), ConvertTests.Clip(Root + "/c.avi") });
			Ui.Run(() => Ui.Call(form, "HandleAddFilesClick", null, EventArgs.Empty));
			ListBox pending = Ui.Run(() => Ui.Get<ListBox>(form, "pendingListBox"));
			// With no handheld folder, each finished MP4 waits in the pending list.
			Ui.WaitFor(() => pending.Items.Count == 3, 270);
			Ui.Run(() =>
			{
				Assert.Equal(new[] { "MAQ10001.MP4", "MAQ10002.MP4", "MAQ10003.MP4" }, pending.Items.Cast<string>());
				pending.SelectedItem = "MAQ10002.MP4";
				// MAQ10002 is dropped from the pending list, so only 0001 and 0003 should reach
				// the handheld.
				Ui.Call(form, "RemoveSelectedPending", null, EventArgs.Empty);
				Directory.CreateDirectory(Psp);
				Ui.Call(form, "CopyTimerTick", null, EventArgs.Empty);
				Assert.Empty(pending.Items);
			});
			// One tick copies every pending file that fits, not every second one.
			Assert.Equal(new[] { "MAQ10001.MP4", "MAQ10001.THM", "MAQ10003.MP4", "MAQ10003.THM" }, Ui.Names(Psp));

			// With the handheld there and room on it, a finished file is copied at once.
			Ui.Choices.Enqueue(new[] { ConvertTests.Clip(Root + "/d.avi") });
			Ui.Run(() => Ui.Call(form, "HandleAddFilesClick", null, EventArgs.Empty));
			// Only the conversion's end is awaited, because the copy is expected to happen as soon
			// as it finishes.
			Ui.WaitFor(() => Ui.Get<int>(form, "ConversionState") == 0, 180);
			Assert.Equal(new[] { "MAQ10001.MP4", "MAQ10001.THM", "MAQ10003.MP4", "MAQ10003.THM", "MAQ10004.MP4", "MAQ10004.THM" }, Ui.Names(Psp));
			Assert.Empty(pending.Items);
			Assert.Empty(Ui.Messages);
			Ui.CloseAll();
		}
	}
}
