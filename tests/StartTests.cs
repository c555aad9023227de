/*
 * Runs the program twice over the shipped settings files. The first start fills its profile and
 * folder boxes, hides to the tray and waits for the first-start window, whose Done brings the main
 * window back. The second start opens the main window directly.
 */
using System.Linq;
using System.Windows.Forms;
using pspVideo9;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void FirstStartWaitsInTrayForDoneThenNextStartOpensMainWindow()
		{
			Ui.Ship();
			MainForm form = Ui.Start(null);
			Ui.Run(() =>
			{
				foreach (string box in new[] { "ExistingProfilesBox", "DefaultProfileBox", "JobProfileBox", "PickerProfileBox" })
					Assert.Equal(2, Ui.Get<ComboBox>(form, box).Items.Count);
				Assert.Equal("320x240 - 384 kbps (Normal)", Ui.Get<ComboBox>(form, "DefaultProfileBox").Text);
				Assert.Equal(Ui.Dir + "\\MP_ROOT\\100ANV01", Ui.Get<TextBox>(form, "OutputDirectoryBox").Text);
			});
			// The main window stays hidden until the first-start window has been answered.
			Ui.WaitFor(() => !form.Visible && Ui.Get<NotifyIcon>(form, "TrayIcon").Visible);
			FirstStartForm first = Ui.Run(() => Application.OpenForms.OfType<FirstStartForm>().Single());
			Ui.Run(() =>
			{
				Ui.Get<CheckBox>(first, "chkManual").Checked = true;
				Ui.Get<Button>(first, "cmdDone").PerformClick();
			});
			Ui.WaitFor(() => form.Visible);
			Ui.Run(() => Assert.Equal("E:\\MP_ROOT\\100ANV01", Ui.Get<Label>(form, "PspDirectoryLabel").Text));
			Ui.Run(() => form.Close());

			// Ship is not called again, so this start reads whatever the first run left in the
			// folder.
			form = Ui.Start(null);
			Ui.Run(() => Application.DoEvents());
			Assert.True(Ui.Run(() => form.Visible && !Application.OpenForms.OfType<FirstStartForm>().Any()));
			Ui.CloseAll();
		}
	}
}
