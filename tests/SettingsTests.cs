/*
 * Covers the settings page, the startup option, the profile editor, the profile picker and the
 * language files. Most tests change controls on the form's thread, run the save or editor handler
 * through Ui.Call and compare Ui.Messages with the exact texts shown. Some then call
 * Ui.Start(null) to open a new form on what was saved, so a value only counts as saved if it
 * survives that restart. Profile changes are read back with ProfileList.Load from Ui.Dir, and
 * language texts come from the XML files in its lang folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using pspVideo9;
using Xunit;

namespace Tests
{
	public class SettingsTests
	{
		const string Root = "/tmp/pspv-tests/settings";
		/// <summary>
		/// There are eleven column headers, for the queue, PC and handheld lists. Each gets a
		/// distinct width of 50 to 60, so a restored width shows which header it came from.
		/// </summary>
		static readonly string[] Columns = { "SourceColumnHeader", "OutputColumnHeader", "ProfileColumnHeader", "PcFileColumnHeader", "PcSizeColumnHeader", "PcTitleColumnHeader", "PcDateColumnHeader", "PspFileColumnHeader", "PspSizeColumnHeader", "PspTitleColumnHeader", "PspDateColumnHeader" };

		static T C<T>(MainForm form, string name)
		{
			return Ui.Get<T>(form, name);
		}

		static void Save(MainForm form)
		{
			Ui.Call(form, "OnSaveClick", null, EventArgs.Empty);
		}

		[Fact]
		public void SaveChecksEachValueWritesTheSettingsAndTheNextStartRestoresThem()
		{
			Ui.Folder(Root);
			// A plain file named "file" means no folder can be created beneath it. That makes both
			// "file/cannot" and "file/watch" fail to create.
			File.WriteAllText(Root + "/file", "");
			string output = Root + "/new output";
			string zalnetra = Ui.Folder(Root + "/zalnetra");
			File.WriteAllText(zalnetra + "/videora.exe", "");
			MainForm form = Ui.Start(Ui.Settings(Root, ""));
			// The first choice goes to the output folder browse, and the second to the zalnetra
			// folder browse.
			Ui.Choices.Enqueue(new[] { Root + "/file/cannot" });
			Ui.Choices.Enqueue(new[] { zalnetra });
			Ui.Run(() =>
			{
				Ui.Call(form, "OnBrowseFolderClick", null, EventArgs.Empty);
				Ui.Call(form, "BrowseZalnetraFolder", null, EventArgs.Empty);
				C<ComboBox>(form, "DefaultProfileBox").Text = "320x240 - 768 kbps (Best)";
				C<ComboBox>(form, "PspDirectoryBox").Text = "F:\\MP_ROOT\\100ANV01";
				C<CheckBox>(form, "AutoCopyCheckBox").Checked = true;
				C<CheckBox>(form, "AutoQueueCheckBox").Checked = true;
				C<TextBox>(form, "AutoQueueFolderBox").Text = Root + "/file/watch";
				form.SetBounds(30, 40, 700, 500);
				for (int i = 0; i < Columns.Length; i++)
					C<ColumnHeader>(form, Columns[i]).Width = 50 + i;

				// Seven saves follow. Every one except the last adds one message, in the order of
				// the list checked after this block. The first fails on the output folder under
				// the plain file.
				Save(form);
				C<TextBox>(form, "OutputDirectoryBox").Text = output;
				foreach (string number in new[] { "9999", "abc" })
				{
					C<TextBox>(form, "JobNumberBox").Text = number;
					Save(form);
					// Both 9999, which is below the range, and "abc" are refused, and the box is
					// reset to 10001.
					Assert.Equal("10001", C<TextBox>(form, "JobNumberBox").Text);
				}
				C<TextBox>(form, "JobNumberBox").Text = "20000";
				C<TextBox>(form, "AutoCopyIntervalBox").Text = "x";
				Save(form);
				// An interval that is not a whole number is refused and unchecks its option. 1.5
				// minutes does the same to auto queue further down.
				Assert.False(C<CheckBox>(form, "AutoCopyCheckBox").Checked);
				C<CheckBox>(form, "AutoCopyCheckBox").Checked = true;
				C<TextBox>(form, "AutoCopyIntervalBox").Text = "3";
				C<TextBox>(form, "AutoQueueIntervalBox").Text = "1.5";
				Save(form);
				Assert.False(C<CheckBox>(form, "AutoQueueCheckBox").Checked);
				C<CheckBox>(form, "AutoQueueCheckBox").Checked = true;
				C<TextBox>(form, "AutoQueueIntervalBox").Text = "7";
				Save(form);
				C<TextBox>(form, "AutoQueueFolderBox").Text = Root + "/watch";
				Save(form);
				// Minutes are stored as timer milliseconds: 7 × 60000 = 420000.
				Assert.Equal(7 * 60000, C<Timer>(form, "AutoQueueTimer").Interval);
				Assert.Equal(3 * 60000, C<Timer>(form, "AutoCopyTimer").Interval);
				Assert.Equal(output, C<Label>(form, "OutputDirectoryLabel").Text);
			});
			Assert.Equal(new[]
			{
				"Output Directory could not be automatically created. Please select another directory.",
				"You may only enter a Whole number (10001-99999) for the Video Number.",
				"You may only enter a Whole number (10001-99999) for the Video Number.",
				"You may only enter a Whole number (1-1000000) for the Automatic Copying Minutes.",
				"You may only enter a Whole number (1-1000000) for the Automatic Queuing Minutes.",
				"Automatic Queue Directory could not be automatically created. Please select another directory."
			}, Ui.Messages);
			// The save created both the new output folder and the watch folder.
			Assert.True(Directory.Exists(output) && Directory.Exists(Root + "/watch"));

			form = Ui.Start(null);
			Ui.Run(() =>
			{
				Assert.Equal(output, C<TextBox>(form, "OutputDirectoryBox").Text);
				Assert.Equal("320x240 - 768 kbps (Best)", C<ComboBox>(form, "DefaultProfileBox").Text);
				Assert.Equal("20000", C<TextBox>(form, "JobNumberBox").Text);
				Assert.Equal("F:\\MP_ROOT\\100ANV01", C<ComboBox>(form, "PspDirectoryBox").Text);
				Assert.Equal(zalnetra, C<TextBox>(form, "ZalnetraDirectoryBox").Text);
				// Auto copy was saved checked, but only its Enabled state and its interval text
				// are checked after the restart.
				Assert.True(C<CheckBox>(form, "AutoQueueCheckBox").Checked && C<CheckBox>(form, "AutoCopyCheckBox").Enabled);
				Assert.Equal(Root + "/watch", C<TextBox>(form, "AutoQueueFolderBox").Text);
				Assert.Equal(7 * 60000, C<Timer>(form, "AutoQueueTimer").Interval);
				Assert.Equal("3", C<TextBox>(form, "AutoCopyIntervalBox").Text);
				// The restart restores the bounds set before saving and every column width.
				Assert.Equal(new[] { 30, 40, 700, 500 }, new[] { form.Left, form.Top, form.Width, form.Height });
				for (int i = 0; i < Columns.Length; i++)
					Assert.Equal(50 + i, C<ColumnHeader>(form, Columns[i]).Width);
			});
			Assert.Empty(Ui.Messages);
			Ui.CloseAll();
		}

		static RegistryKey Run()
		{
			// The Run key under HKLM is opened or created. Each call returns a new handle to the
			// same key.
			return Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
		}

		[Fact]
		public void LaunchDuringStartupWritesAndRemovesTheRunValueAndShowsIt()
		{
			// Any leftover value is removed first, so the box starts unchecked. false means a
			// missing value is not an error.
			Run().DeleteValue("PSPVideo9AVC", false);
			MainForm form = Ui.Start(Ui.Settings(Root, ""));
			Ui.Run(() =>
			{
				Assert.False(C<CheckBox>(form, "LaunchAtStartupCheckBox").Checked);
				C<CheckBox>(form, "LaunchAtStartupCheckBox").Checked = true;
				Save(form);
			});
			// A checked box saves the program's path in Ui.Dir with " -t" as the Run value.
			// Unchecking removes it again, and both states survive a restart.
			Assert.Equal(Ui.Dir + "\\pspvideo9avc.exe -t", Run().GetValue("PSPVideo9AVC"));
			form = Ui.Start(null);
			Ui.Run(() =>
			{
				Assert.True(C<CheckBox>(form, "LaunchAtStartupCheckBox").Checked);
				C<CheckBox>(form, "LaunchAtStartupCheckBox").Checked = false;
				Save(form);
			});
			Assert.Null(Run().GetValue("PSPVideo9AVC"));
			form = Ui.Start(null);
			Assert.False(Ui.Run(() => C<CheckBox>(form, "LaunchAtStartupCheckBox").Checked));
			Ui.CloseAll();

			// Deleting the key keeps the startup values of other programs.
			Run().SetValue("Other", "other.exe");
			// With the value already gone, DeleteKey returns false. Another program's value in the
			// same key is left as it was.
			Assert.False(new AutoStartRegistry().DeleteKey());
			Assert.Equal("other.exe", Run().GetValue("Other"));
			Run().DeleteValue("Other");
		}

		[Fact]
		public void ProfileEditorAddsUpdatesRenamesAndRemovesProfilesSavedOnClosing()
		{
			MainForm form = Ui.Start(Ui.Settings(Root, ""));
			ComboBox profiles = Ui.Run(() => C<ComboBox>(form, "ExistingProfilesBox"));
			Ui.Run(() =>
			{
				profiles.Text = "320x240 - 768 kbps (Best)";
				// Choosing a profile fills each editor field with its value in display form, with
				// units such as "kbps", "fps", "Hz" and "%".
				Assert.Equal(new[] { "320x240 - 768 kbps (Best)", "320x240", "768 kbps", "29.97 fps", "128 kbps", "Stereo", "100%", "48000 Hz" },
					new[] { "profileNameBox", "resolutionBox", "videoBitrateBox", "frameRateBox", "audioBitrateBox", "channelsBox", "volumeBox", "sampleRateBox" }.Select(n => C<Control>(form, n).Text));

				Ui.Call(form, "OnNewProfileClicked", null, EventArgs.Empty);
				C<TextBox>(form, "profileNameBox").Text = "Mine";
				C<ComboBox>(form, "audioBitrateBox").Text = "96 kbps";
				Ui.Call(form, "OnSaveProfileClicked", null, EventArgs.Empty);
				// There were two profiles. Adding "Mine" gives three, and all four profile lists
				// in the form are refreshed with it.
				foreach (string box in new[] { "ExistingProfilesBox", "DefaultProfileBox", "JobProfileBox", "PickerProfileBox" })
					Assert.Equal(3, C<ComboBox>(form, box).Items.Count);
				Assert.Equal("Mine", profiles.Text);

				profiles.Text = "320x240 - 384 kbps (Normal)";
				C<TextBox>(form, "profileNameBox").Text = "Renamed";
				C<ComboBox>(form, "videoBitrateBox").Text = "768 kbps";
				// Saving over an existing profile with a new name renames it and updates its
				// values. Lists show names in sorted order.
				Ui.Call(form, "OnSaveProfileClicked", null, EventArgs.Empty);
				Assert.Equal(new[] { "320x240 - 768 kbps (Best)", "Mine", "Renamed" }, C<ComboBox>(form, "PickerProfileBox").Items.Cast<string>());

				profiles.Text = "320x240 - 768 kbps (Best)";
				Ui.Call(form, "OnDeleteProfileClicked", null, EventArgs.Empty);
				profiles.Text = "Mine";
				Ui.Call(form, "OnDeleteProfileClicked", null, EventArgs.Empty);
				// After the first two deletes only "Renamed" is left. The third delete is refused
				// with a message and no confirmation question.
				Ui.Call(form, "OnDeleteProfileClicked", null, EventArgs.Empty);
				Assert.Equal(new[] { "Renamed" }, profiles.Items.Cast<string>());
				form.Close();
			});
			Assert.Equal(new[] { "Are you sure you want to delete profile: 320x240 - 768 kbps (Best)", "Are you sure you want to delete profile: Mine", "There must be at least 1 profile at all times." }, Ui.Messages);
			// The profiles are written when the form closes: one profile named "Renamed" at 768
			// kbps.
			Profile saved = ProfileList.Load(Ui.Dir).GetProfile("Renamed");
			Assert.Equal(768, saved.GetVideoBitrate());
			Assert.Single(ProfileList.Load(Ui.Dir).Profiles);
		}

		[Fact]
		public void ProfileEditorRefusesEachBadFieldWithItsMessage()
		{
			MainForm form = Ui.Start(Ui.Settings(Root, ""));
			// Each row names a control, a bad value for it and the language key of the one message
			// expected. Bare numbers without their unit and units with text in place of a number
			// are both refused.
			object[][] cases =
			{
				new object[] { "profileNameBox", "", "proMsgBoxText3" },
				new object[] { "resolutionBox", "1920x1080", "proMsgBoxText4" },
				new object[] { "frameRateBox", "29.97", "proMsgBoxText5" },
				new object[] { "frameRateBox", "fast fps", "proMsgBoxText6" },
				new object[] { "videoBitrateBox", "384", "proMsgBoxText7" },
				new object[] { "videoBitrateBox", "many kbps", "proMsgBoxText8" },
				new object[] { "audioBitrateBox", "64", "proMsgBoxText12" },
				new object[] { "audioBitrateBox", "x kbps", "proMsgBoxText13" },
				new object[] { "sampleRateBox", "48000", "proMsgBoxText14" },
				new object[] { "sampleRateBox", "high Hz", "proMsgBoxText15" },
				new object[] { "volumeBox", "100", "proMsgBoxText16" },
				new object[] { "volumeBox", "loud%", "proMsgBoxText17" },
				new object[] { "topCropUpDown", 3m, "proMsgBoxText18" },
				new object[] { "bottomCropUpDown", 3m, "proMsgBoxText19" },
				new object[] { "leftCropUpDown", 3m, "proMsgBoxText20" },
				new object[] { "rightCropUpDown", 3m, "proMsgBoxText21" },
				new object[] { "aviSynthPathBox", Root + "/missing.avs", "proMsgBoxText22" },
			};
			Hashtable texts = Ui.Run(() => Ui.Get<Hashtable>(form, "LanguageStrings"));
			foreach (object[] c in cases)
			{
				Ui.Messages.Clear();
				Ui.Run(() =>
				{
					// The Normal profile is reloaded before each case, so only one field differs
					// from a valid profile.
					Ui.Get<ComboBox>(form, "ExistingProfilesBox").Text = "320x240 - 384 kbps (Normal)";
					Ui.Call(form, "OnProfileSelected", null, EventArgs.Empty);
					Control control = C<Control>(form, (string)c[0]);
					if (control is NumericUpDown)
						((NumericUpDown)control).Value = (decimal)c[1];
					else
						control.Text = (string)c[1];
					Ui.Call(form, "OnSaveProfileClicked", null, EventArgs.Empty);
				});
				Assert.Equal(new[] { (string)texts[c[2]] }, Ui.Messages);
			}
			// No refused save changed the stored Normal profile.
			Assert.Equal(384, ProfileList.Load(Ui.Dir).GetProfile("320x240 - 384 kbps (Normal)").GetVideoBitrate());
			Ui.CloseAll();
		}

		[Fact]
		public void ProfilePickerShowsQualityAndSizesCalculatesAndSavesTheDefault()
		{
			MainForm form = Ui.Start(Ui.Settings(Root, ""));
			Ui.Run(() =>
			{
				C<ComboBox>(form, "PickerProfileBox").Text = "320x240 - 768 kbps (Best)";
				// The picker shows descriptions for the chosen profile. Doubled && shows as a
				// single ampersand in the label.
				Assert.Equal("Good for 4:3 content (TV, SDTV, VCD, Pan && Scan)", C<Label>(form, "resolutionLabel").Text);
				Assert.Equal("Best - More Fluid", C<Label>(form, "videoQualityLabel").Text);
				Assert.Equal("Best - Stereo", C<Label>(form, "audioQualityLabel").Text);
				// The sizes match (video + audio kbps) × seconds / 8 / 1024. For 768 + 128 = 896
				// kbps over 23 minutes: 896 × 1380 / 8 / 1024 = 150.94 MB, and over 2 hours: 787.5
				// MB.
				Assert.Equal("23 Minutes: 150.94 MB", C<Label>(form, "size23MinutesLabel").Text);
				Assert.Equal("2 Hours: 787.5 MB", C<Label>(form, "size2HoursLabel").Text);

				C<ComboBox>(form, "videoBitrateComboBox").Text = "384 kbps";
				C<ComboBox>(form, "audioBitrateComboBox").Text = "64 kbps";
				C<TextBox>(form, "durationHoursTextBox").Text = "1";
				C<TextBox>(form, "durationMinutesTextBox").Text = "30";
				Ui.Call(form, "OnCalculateClick", null, EventArgs.Empty);
				// 384 + 64 = 448 kbps over 90 minutes: 448 × 5400 / 8 / 1024 = 295.3125, shown as
				// 295.31.
				Assert.Equal("Total Size: 295.31 MB", C<Label>(form, "totalSizeLabel").Text);
				C<TextBox>(form, "durationMinutesTextBox").Text = "half";
				// "half" as the minutes is refused with the only message of this test.
				Ui.Call(form, "OnCalculateClick", null, EventArgs.Empty);

				// Saving the picker's profile as the default also makes it the job profile.
				Ui.Call(form, "SaveDefaultProfile", null, EventArgs.Empty);
				Assert.Equal("320x240 - 768 kbps (Best)", C<ComboBox>(form, "DefaultProfileBox").Text);
				Assert.Equal("320x240 - 768 kbps (Best)", C<ComboBox>(form, "JobProfileBox").Text);
			});
			Assert.Equal(new[] { "You must enter only whole number for the video length" }, Ui.Messages);
			Ui.CloseAll();
		}

		[Fact]
		public void EveryLanguageLoadsItsFileAndAnotherOneTakesEffectOnTheNextStart()
		{
			string[] entries = Ui.Run(() =>
			{
				// The form is built but never shown, only to read the language list.
				using (MainForm unshown = new MainForm())
					return C<ComboBox>(unshown, "LanguageBox").Items.Cast<string>().ToArray();
			});
			foreach (string entry in entries.Where(e => !e.EndsWith("[en-US]")))
			{
				Settings settings = Ui.Settings(Root, "");
				settings.SetLang(entry);
				MainForm form = Ui.Start(settings);
				// The last six characters of an entry hold the bracketed code. For "French -
				// France [fr-FR]" the substring is "fr-FR", so the file is fr-FR.xml.
				TwoDList lang = TwoDList.Load(Ui.Dir + "/lang", entry.Substring(entry.Length - 6, 5) + ".xml");
				Ui.Run(() =>
				{
					Assert.Equal(lang.GetElement("convertGroup1").GetData(), C<GroupBox>(form, "ConvertGroup1").Text);
					Assert.Equal(lang.GetElement("aboutText3").GetData() + ": 0.51", C<Label>(form, "VersionLabel").Text);
					// A finished job shows transTitle7's own text.
					Assert.Equal(lang.GetElement("transTitle7").GetData(), C<Hashtable>(form, "LanguageStrings")["transTitle7"]);
				});
				Assert.Empty(Ui.Messages);
			}

			MainForm english = Ui.Start(Ui.Settings(Root, ""));
			Ui.Run(() =>
			{
				// Choosing another language and saving only warns that a restart is needed. The
				// French text appears on the next start.
				C<ComboBox>(english, "LanguageBox").Text = "French - France [fr-FR]";
				Save(english);
			});
			Assert.Equal(new[] { "You must restart PSP Video 9 AVC for the new language settings to take effect" }, Ui.Messages);
			MainForm french = Ui.Start(null);
			Assert.Equal("Tâche en cours", Ui.Run(() => C<GroupBox>(french, "ConvertGroup1").Text));
			Ui.CloseAll();
		}
	}
}
