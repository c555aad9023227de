/*
 * Checks that closing the main window asks before quitting while a conversion runs, and saves
 * settings and profiles once it closes. Also checks that a start with -t waits hidden in the tray
 * until it is restored. Handlers are called by reflection on the UI thread, and queued replies
 * answer the program's message boxes.
 */
using System;
using System.Windows.Forms;
using pspVideo9;
using Xunit;

namespace Tests
{
	public class TrayTests
	{
		const string Root = "/tmp/pspv-tests/tray";

		static bool Hidden(MainForm form)
		{
			return !form.Visible && Ui.Get<NotifyIcon>(form, "TrayIcon").Visible;
		}

		[Fact]
		public void ClosingAsksWhileAJobRunsAndSavesSettingsAndProfiles()
		{
			MainForm form = Ui.Start(Ui.Settings(Ui.Folder(Root), ""));
			Ui.Choices.Enqueue(new[] { ConvertTests.Clip("/tmp/pspv-tests/convert/long.avi", "640x480", 60) });
			// The quit question gets No, so the form stays open. The abort question that follows
			// gets the default Yes.
			Ui.Replies.Enqueue("No");
			Ui.Run(() =>
			{
				Ui.Call(form, "HandleAddFilesClick", null, EventArgs.Empty);
				form.Close();
				Assert.False(form.IsDisposed);
				Ui.Call(form, "HandleCancelClick", null, EventArgs.Empty);
			});
			// Once ConversionState is back to 0, the later close goes through without a question,
			// as the two recorded messages show.
			Ui.WaitFor(() => Ui.Get<int>(form, "ConversionState") == 0);
			Ui.Run(() =>
			{
				Ui.Call(form, "OnNewProfileClicked", null, EventArgs.Empty);
				Ui.Get<TextBox>(form, "profileNameBox").Text = "Kept";
				Ui.Call(form, "OnSaveProfileClicked", null, EventArgs.Empty);
				form.Close();
				Assert.True(form.IsDisposed);
			});
			Assert.Equal(new[] { "You are currently converting a file and/or have files in your queue. Are you sure you want to quit PSP Video 9?", "Are you sure you want to abort the current conversion?" }, Ui.Messages);
			// The settings began at 10001, so 10002 shows the close saved the number after the
			// started job moved it on.
			Assert.Equal("10002", Settings.Load(Ui.Dir).GetVideoNumber());
			Assert.NotNull(ProfileList.Load(Ui.Dir).GetProfile("Kept"));
		}

		/// <summary>
		/// The -t start hides the window to the tray, as minimizing does; double-click and
		/// Restore bring it back, Exit closes and saves. (Minimizing itself is the window
		/// manager's work, which Xvfb has none of.)
		/// </summary>
		[Fact]
		public void StartWithTWaitsInTheTrayUntilDoubleClickOrRestoreAndExitCloses()
		{
			// Each restore handler is tried on a fresh start.
			foreach (string restore in new[] { "OnTrayIconDoubleClick", "OnRestoreMenuClick" })
			{
				MainForm form = Ui.Start(Ui.Settings(Ui.Folder(Root), ""), "-t");
				Ui.WaitFor(() => Hidden(form), 10);
				Ui.Run(() =>
				{
					// A number typed while the window is hidden must be the one that Exit saves.
					Ui.Get<TextBox>(form, "JobNumberBox").Text = "12345";
					Ui.Call(form, restore, null, EventArgs.Empty);
				});
				Ui.WaitFor(() => form.Visible && !Ui.Get<NotifyIcon>(form, "TrayIcon").Visible, 10);
				Ui.Run(() => Ui.Call(form, "OnExitClick", null, EventArgs.Empty));
				Assert.True(Ui.Run(() => form.IsDisposed));
				Assert.Equal("12345", Settings.Load(Ui.Dir).GetVideoNumber());
			}
		}
	}
}
