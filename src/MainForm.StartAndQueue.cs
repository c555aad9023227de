using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;



namespace pspVideo9
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		[STAThread]
		static void Main(string[] args)
		{
            // "-t" as the first argument opens the form through its integer constructor instead of
            // the normal one.
            if (args.Length > 0 && args[0] == "-t")
            {
                Application.Run(new MainForm(1));
                return;
            }
            Application.Run(new MainForm());
		}

		private void HandleFormLoad(object sender, System.EventArgs e)
		{ // Need to open the GUI; so be it.
			// If something should go wrong, catch it so the GUI will load anyways and the user can change settings in Tools>Settings 
			try
			{
				// Get settings or create new settings
				AppSettings = Settings.Load(Application.StartupPath);

				// No stored language falls back to US English, which is also the only language
				// that skips loading a separate translation file.
				if (AppSettings.GetLang() == null)
				{// settings is empty, so use "english-US" as standard lang
					AppSettings.SetLang("English - United States [en-US]");
				}
				LanguageBox.Text = AppSettings.GetLang();

				//init hashtable for later
				LanguageStrings = new Hashtable();

				// Load the language strings.
				if (LanguageBox.Text != "English - United States [en-US]")
				{
					ApplyLanguage();
				}
				else
				{
					LoadTranslations();
				}

				// Get profiles or create new profile list
				PresetList = ProfileList.Load(Application.StartupPath);

				if (PresetList == null)
				{
					PresetList = new ProfileList(Application.StartupPath);

				}
				else
				{
					// All four boxes get the same preset names; FillPresetList selects index 0,
					// which throws if the list is empty.
					FillPresetList(ExistingProfilesBox, PresetList.GetProfileTable());
					FillPresetList(DefaultProfileBox, PresetList.GetProfileTable());
					FillPresetList(JobProfileBox, PresetList.GetProfileTable());
					FillPresetList(PickerProfileBox, PresetList.GetProfileTable());
				}
				// Set first run flag.
				if (AppSettings.IsFirstTime())
				{
					HideOnStart = true;
					FirstStartForm firstStartForm = new FirstStartForm(this, LanguageStrings);
					firstStartForm.Show();
					AppSettings.SetFirstTime(false);
				}

				// Insert settings data.
				OutputDirectoryBox.Text = AppSettings.GetOutputDir();//psp output folder
				OutputDirectoryLabel.Text = AppSettings.GetOutputDir();
				PspDirectoryBox.Text = AppSettings.GetPspDir();
				PspDirectoryLabel.Text = AppSettings.GetPspDir();

				//no output folder set, use MP_ROOT\100ANV01 below the program folder
				if (OutputDirectoryBox.Text == "")
				{
					OutputDirectoryBox.Text = Application.StartupPath + "\\MP_ROOT\\100ANV01";
					OutputDirectoryLabel.Text = OutputDirectoryBox.Text;
				}

				DefaultProfileBox.Text = AppSettings.GetDefaultProfile();//profile selection box
				JobProfileBox.Text = AppSettings.GetDefaultProfile();
				PickerProfileBox.Text = AppSettings.GetDefaultProfile();
				JobNumberBox.Text = AppSettings.GetVideoNumber();
                AutoQueueCheckBox.Checked = AppSettings.IsAutoQEnabled();

                AutoQueueFolderBox.Text = AppSettings.GetAutoQDir();
                
                AutoQueueIntervalBox.Text = AppSettings.GetAutoQTime();

				if (AppSettings.GetAutoQTime() != "")
				{
					// The interval setting is in minutes, converted to milliseconds: "5" gives 5 *
					// 60 * 1000 = 300000. A non-number throws and aborts the rest of the load.
					AutoQueueTimer.Interval = int.Parse(AppSettings.GetAutoQTime()) * 60 * 1000;
				}
				AutoQueueTimer.Tick += new EventHandler(QueueTimerTick);
				// The tick handler is attached before the timer may start, so the first tick is
				// never missed.
				if (AutoQueueCheckBox.Checked) AutoQueueTimer.Start();

                AutoCopyCheckBox.Checked = AppSettings.IsAutoCEnabled();

                AutoCopyIntervalBox.Text = AppSettings.GetAutoCTime();

				if (AppSettings.GetAutoCTime() != "")
				{
					// Same minutes-to-milliseconds conversion as the queuing timer.
					AutoCopyTimer.Interval = int.Parse(AppSettings.GetAutoCTime()) * 60 * 1000;
				}
				AutoCopyTimer.Tick += new EventHandler(CopyTimerTick);
                if (AutoCopyCheckBox.Checked)
                {
                    AutoCopyTimer.Start();
                }

				ZalnetraDirectoryBox.Text = AppSettings.GetVideoRaDir();
				UpdateZalnetraState();

				// Checking whether PSPVideo9 is launched during startup
				AutoStartRegistry shellIntegration = new AutoStartRegistry();
				if (shellIntegration.ReadValue("PSPVideo9AVC") == null)
				{
					LaunchAtStartupCheckBox.Checked = false;
				}
				else
				{
					LaunchAtStartupCheckBox.Checked = true;
				}
                
                //restores size and position of gui window and queuelist columns width
				if (AppSettings.GetWindowState() != null)
				{
					string[] windowValues = AppSettings.GetWindowState().Split(',');
					// The stored layout is "Top,Left,Width,Height" as written on closing, e.g.
					// "100,50,800,600"; fewer than four values or a non-number throws and drops
					// into the catch, skipping the rest of the load.
					Top = Int32.Parse(windowValues[0]);
					Left = Int32.Parse(windowValues[1]);
					Width = Int32.Parse(windowValues[2]);
					Height = Int32.Parse(windowValues[3]);
				}
				if (AppSettings.GetColWidth() != null)
				{
					string[] columnValues = AppSettings.GetColWidth().Split(',');
					// Column widths are read in the same fixed order they are written on closing;
					// adding, removing or reordering a column means changing both places together,
					// or widths land on the wrong columns.
					SourceColumnHeader.Width = Int32.Parse(columnValues[0]);
					OutputColumnHeader.Width = Int32.Parse(columnValues[1]);
					ProfileColumnHeader.Width = Int32.Parse(columnValues[2]);
					PcFileColumnHeader.Width = Int32.Parse(columnValues[3]);
					PcSizeColumnHeader.Width = Int32.Parse(columnValues[4]);
					PcTitleColumnHeader.Width = Int32.Parse(columnValues[5]);
					PcDateColumnHeader.Width = Int32.Parse(columnValues[6]);
					PspFileColumnHeader.Width = Int32.Parse(columnValues[7]);
					PspSizeColumnHeader.Width = Int32.Parse(columnValues[8]);
					PspTitleColumnHeader.Width = Int32.Parse(columnValues[9]);
					PspDateColumnHeader.Width = Int32.Parse(columnValues[10]);
				}

				ShowPanel(3);

				// Started with -t, or on the first run while the first-start window is open, the
				// window goes to the tray.
				if (HideOnStart)
				{
					// A short one-shot delay lets the main window appear first, so the first-run
					// window shows over a visible main form.
					StartupTimer = new System.Windows.Forms.Timer();
					StartupTimer.Interval = 50;     //use a very short time let the user see the main GUI and the location of the extra window
					StartupTimer.Tick += new EventHandler(OnMinimizeToTray);
					StartupTimer.Start();
				}

				VersionLabel.Text = Translate("aboutText3") + ": 0.51";
			}
			catch (Exception ex)
			{
				MessageBox.Show("PSP Video 9 failed to load.\nPlease report this error and try reinstalling PSP Video 9.\n" + ex, "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void HandleFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing is confirmed while a conversion runs or files are queued; answering No
			// cancels the close and nothing is saved.
			if ((ConversionState != 0) || (HasQueuedFiles)) //if some file is being transcoded or in the queuelist then ask the user
			{
				DialogResult dr = MessageBox.Show("You are currently converting a file and/or have files in your queue. " +
					"Are you sure you want to quit PSP Video 9?",
					"Quit PSP Video 9", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dr == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}
			try
			{
				string windowBounds = AppSettings.GetWindowState();
				// Windows reports a minimized form at Top/Left -32000, so saving that position
				// would reopen the window off screen; in that case the previously stored layout
				// string is kept instead.
				if (this.Top != -32000)
				{
                    windowBounds = this.Top + "," + this.Left + "," + this.Width + "," + this.Height;
				}

				//save columns width of the queue list
                // The order here must match the order read back on load, eleven values from
                // SourceColumnHeader to PspDateColumnHeader.
                string columnWidths = SourceColumnHeader.Width + "," + OutputColumnHeader.Width + "," + ProfileColumnHeader.Width + "," + PcFileColumnHeader.Width + "," + PcSizeColumnHeader.Width + "," + PcTitleColumnHeader.Width + "," + PcDateColumnHeader.Width + "," + PspFileColumnHeader.Width + "," + PspSizeColumnHeader.Width + "," + PspTitleColumnHeader.Width + "," + PspDateColumnHeader.Width;
		
				//add all current settings to the instance of class Settings
                AppSettings.Update(OutputDirectoryBox.Text, DefaultProfileBox.Text, JobNumberBox.Text, PspDirectoryBox.Text, AutoCopyCheckBox.Checked, AutoCopyIntervalBox.Text, AutoQueueCheckBox.Checked, AutoQueueIntervalBox.Text, AutoQueueFolderBox.Text, ZalnetraDirectoryBox.Text, windowBounds, columnWidths, LanguageBox.Text);
				
				//write settings to settings.ini
				Settings.Save(Application.StartupPath, AppSettings);
				PresetList.Save();
			}
			catch (Exception ex)
			{
				MessageBox.Show("PSP Video 9 failed to close.\nPlease report this error and try reinstalling PSP Video 9.\n" + ex, "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void HandleResize(object sender, System.EventArgs e)
		{
			//is the form minimized ... hide and use tray icon
			if (FormWindowState.Minimized == this.WindowState)
			{
				// Minimizing hides the form entirely and leaves only the tray icon as a way back.
				TrayIcon.Visible = true;
                this.Hide();
				return;
			}
			// The client area is split into two equal halves with 8-pixel gaps, e.g. width 808
			// gives (800/2)-8 = 392 per panel.
			int width = this.Size.Width - 8;
			LeftPanel.Width = width / 2 - 8;
			LeftPanel.Height = CopyPanel.Height - 144;
			RightPanel.Location = new Point(LeftPanel.Width + 8, RightPanel.Location.Y);
			RightPanel.Width = width / 2 - 8;
			RightPanel.Height = CopyPanel.Height - 144;
		}

		private void FillPresetList(ListControl control, Hashtable items)
		{// control-> ComboBox or ListBox, items-> list of items

			// Convert into a usable Array.
            SingleField[] fields = new SingleField[items.Count];
            items.Values.CopyTo(fields, 0); 
			
			//only profile name is added to box, no object, SelectedIndex may select the wrong object
			if (control.GetType() == typeof(ComboBox))
			{
				// Fill ComboBox list.
                foreach (SingleField field in fields)
				{
                    ((ComboBox)control).Items.Add(field.getName());
				}
			}
			if (control.GetType() == typeof(ListBox))
			{
				// Fill ListBox list.
                foreach (SingleField field in fields)
				{
                    ((ListBox)control).Items.Add(field.getName());
				}
			}
			// Selecting index 0 throws on an empty list.
			control.SelectedIndex = 0;
		}

		private void OnHeaderPictureEnter(object sender, System.EventArgs e)
		{
			PictureBox pb = (PictureBox)sender;
			Image i = pb.Image;
			pb.Image = pb.BackgroundImage;
			pb.BackgroundImage = i;
		}

		private void OnHeaderPictureLeave(object sender, System.EventArgs e)
		{
			PictureBox pb = (PictureBox)sender;
			Image i = pb.Image;
			pb.Image = pb.BackgroundImage;
			pb.BackgroundImage = i;
		}

		private void ShowConvertPanel(object sender, System.EventArgs e)
		{
			ShowPanel(0);
		}

		private void ShowCopyPanel(object sender, System.EventArgs e)
		{
			ShowPanel(1);
		}

		private void ShowSetupPanel(object sender, System.EventArgs e)
		{
			ShowPanel(2);
		}

		private void ShowAboutPanel(object sender, System.EventArgs e)
		{
			ShowPanel(3);
		}

		private void ShowPanel(int panelIndex)
		{
			// This function sets the various panels to visible or not as needed by the various tab clicks.
			if (CurrentPanelIndex == panelIndex) return;
			CurrentPanelIndex = panelIndex;
			ConvertPanel.Visible = false;
			CopyPanel.Visible = false;
			SetupPanel.Visible = false;
			AboutPanel.Visible = false;
			switch (CurrentPanelIndex)
			{
				case 0:
					ConvertPanel.Visible = true;
					break;
				// The summary values are refreshed each time this panel is shown, so they reflect
				// current directory settings.
				case 1:
					RefreshFileList(0, OutputDirectoryLabel.Text);
					RefreshFileList(1, PspDirectoryLabel.Text);
					UpdateDiskUsage();
					CopyPanel.Visible = true;
					break;
				case 2:
					SetupPanel.Visible = true;
					break;
				case 3:
					AboutPanel.Visible = true;
					break;
			}
		}

		public void AppendLog(string message)
		{ // Output log
			if (LogEnabledCheckBox.Checked)
			{
				LogTextBox.Text = LogTextBox.Text + message + Environment.NewLine;
			}
		}

		private void HandleQueueSelectionChanged(object sender, System.EventArgs e)
		{  // Queue selection changed: load the selected entry for editing.
			if (QueueListView.SelectedItems.Count == 0) return;
			EditGroupBox.Text = Translate("convertGroup3");
			QueueActionButton.Text = Translate("convertButton5");
			OutputNameBox.Text = QueueListView.SelectedItems[0].SubItems[1].Text;
			JobProfileBox.Text = QueueListView.SelectedItems[0].SubItems[2].Text;
			RemoveFromQueueButton.Enabled = true;
			EditGroupBox.Enabled = true;
		}

		private void HandleAddFilesClick(object sender, System.EventArgs e)
		{ // "Open" clicked.
			OpenFileDialog o = new OpenFileDialog();
			o.Filter = "Media Files|*.avi;*.mpg;*.wmv;*.wma;*.asf;*.vob;*.mov;*.tivo;*.avs;" + 
				"|AVI Files|*.avi|MPEG Files|*.mpg|WMV Files|*.wmv;*.wma;*.asf;|VOB Files|*.vob|QuickTime Files|*.mov|TivoToGo Files|*.tivo|AviSynth Files|*.avs|All Files|*.*";
			o.Title = Translate("convertOpenDlgTitle");
			o.Multiselect = true;

			if (o.ShowDialog() == DialogResult.OK)
			{
				string[] fileNames = o.FileNames;

				if (fileNames.Length == 1)
				{ // If only one file is selected.
					// AviSynth scripts are used as they are; any other file is wrapped in a
					// generated script built from the selected preset's template, and the
					// generated script path replaces the file name.
					if (!o.FileName.EndsWith(".avs"))
					{ // If this isn't an AVS, process it.
						string scriptTemplate = PresetList.GetProfile(DefaultProfileBox.Text).GetAvsFile();
						// When the preset has no template, a generic open script below the program
						// folder is used.
						if (scriptTemplate == "" || scriptTemplate == null)
						{ // Should never happen, but just in case...
							scriptTemplate = Application.StartupPath + "\\avs\\genericOpen.avs";
						}
						AvsScriptBuilder script = new AvsScriptBuilder(o.FileName, scriptTemplate, PresetList.GetProfile(DefaultProfileBox.Text));
						o.FileName = script.GetScriptFile();
					}
					if (ConversionState == 0)
					{ // Nothing is currently being transcoded.
						if (LogEnabledCheckBox.Checked)
						{
							LogTextBox.Text = LogTextBox.Text + "*** Queue Empty" + Environment.NewLine;
							LogTextBox.Text = LogTextBox.Text + "*** Transcoding: " + o.FileName + Environment.NewLine;
						}
						StartConversion(o.FileName, DefaultProfileBox.Text);
					}
					else
					{ // An encode is running. Add this to the queue.
						if (LogEnabledCheckBox.Checked)
						{
							LogTextBox.Text = LogTextBox.Text + "*** Queueing: " + o.FileName + Environment.NewLine;
						}
						ListViewItem item = new ListViewItem(o.FileName);
						// Same four-character cut as on conversion start, so the queued output
						// name matches what a direct conversion would use.
						string outputName = GetFileNameFromPath(o.FileName).Substring(0, GetFileNameFromPath(o.FileName).Length - 4);
						ListViewItem.ListViewSubItem outputSubItem = new ListViewItem.ListViewSubItem(item, outputName);
						ListViewItem.ListViewSubItem profileSubItem = new ListViewItem.ListViewSubItem(item, DefaultProfileBox.Text);
						item.SubItems.Add(outputSubItem);
						item.SubItems.Add(profileSubItem);
						QueueListView.Items.Add(item);
						HasQueuedFiles = true;
					}
				}
				else
				{ // If more than one file was selected.
					// When nothing is converting, the first selected file starts at once and the
					// loop begins at the second; otherwise every file is queued.
					int i = 0;
					if (ConversionState == 0)
					{ // Run the first file.
						if (!fileNames[0].EndsWith(".avs"))
						{ // If this isn't an AVS, process it.
							string scriptTemplate = PresetList.GetProfile(DefaultProfileBox.Text).GetAvsFile();
							if (scriptTemplate == "" || scriptTemplate == null)
							{ // Should never happen, but just in case...
								scriptTemplate = Application.StartupPath + "\\avs\\genericOpen.avs";
							}
							AvsScriptBuilder script = new AvsScriptBuilder(fileNames[0], scriptTemplate, PresetList.GetProfile(DefaultProfileBox.Text));
							fileNames[0] = script.GetScriptFile();
						}
						if (LogEnabledCheckBox.Checked)
						{
							LogTextBox.Text = LogTextBox.Text + "*** Queue Empty" + Environment.NewLine;
							LogTextBox.Text = LogTextBox.Text + "*** Transcoding: " + fileNames[0] + Environment.NewLine;
						}
						StartConversion(fileNames[0], DefaultProfileBox.Text);
						i++;
					}
					for (int ii = i; ii < fileNames.Length; ii++)
					{ // Add the rest to the queue.
						if (!fileNames[ii].EndsWith(".avs"))
						{ // If this isn't an AVS, process it.
							string scriptTemplate = PresetList.GetProfile(DefaultProfileBox.Text).GetAvsFile();
							if (scriptTemplate == "" || scriptTemplate == null)
							{ // Should never happen, but just in case...
								scriptTemplate = Application.StartupPath + "\\avs\\genericOpen.avs";
							}
							AvsScriptBuilder script = new AvsScriptBuilder(fileNames[ii], scriptTemplate, PresetList.GetProfile(DefaultProfileBox.Text));
							fileNames[ii] = script.GetScriptFile();
						}
						if (LogEnabledCheckBox.Checked)
						{
							LogTextBox.Text = LogTextBox.Text + "*** Queueing: " + fileNames[ii] + Environment.NewLine;
						}
						ListViewItem item = new ListViewItem(fileNames[ii]);
						string outputName = GetFileNameFromPath(fileNames[ii]).Substring(0, GetFileNameFromPath(fileNames[ii]).Length - 4);
						ListViewItem.ListViewSubItem outputSubItem = new ListViewItem.ListViewSubItem(item, outputName);
						ListViewItem.ListViewSubItem profileSubItem = new ListViewItem.ListViewSubItem(item, DefaultProfileBox.Text);
						item.SubItems.Add(outputSubItem);
						item.SubItems.Add(profileSubItem);
						QueueListView.Items.Add(item);
						HasQueuedFiles = true;
					}
				}
			}
		}

		private void HandleRemoveClick(object sender, System.EventArgs e)
		{
			// "Remove" clicked
			DialogResult result = MessageBox.Show(Translate("convertMsgBoxText2") + QueueListView.SelectedItems[0].Text, Translate("convertMsgBoxTitle2"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				QueueListView.Items.Remove(QueueListView.SelectedItems[0]);
				if (QueueListView.Items.Count == 0)
				{// no files left in the queue
					HasQueuedFiles = false;
				}
				RemoveFromQueueButton.Enabled = false;
				JobProfileBox.Text = AppSettings.GetDefaultProfile();
				EditGroupBox.Enabled = false;
			}
		}

		private void HandleEditBrowseClick(object sender, System.EventArgs e)
		{
            // "Open File" clicked.
            EditGroupBox.Text = Translate("convertGroup4");
            QueueActionButton.Text = Translate("convertButton6");
            OutputNameBox.Text = "";
            JobProfileBox.Text = DefaultProfileBox.Text;
            EditGroupBox.Enabled = true;

			OpenFileDialog o = new OpenFileDialog();
			o.Filter = "Media Files|*.avi;*.mpg;*.wmv;*.wma;*.asf;*.vob;*.mov;*.tivo;*.avs;" + 
				"|AVI Files|*.avi|MPEG Files|*.mpg|WMV Files|*.wmv;*.wma;*.asf;|VOB Files|*.vob|QuickTime Files|*.mov|TivoToGo Files|*.tivo|AviSynth Files|*.avs|All Files|*.*";
			o.Title = Translate("convertOpenDlgTitle");

			if (o.ShowDialog() == DialogResult.OK)
			{
				SourceFileLabel.Text = o.FileName;
                OutputNameBox.Text = GetFileNameFromPath(SourceFileLabel.Text).Substring(0, GetFileNameFromPath(SourceFileLabel.Text).Length - 4);
			}
		}

		private void HandleActionButtonClick(object sender, System.EventArgs e)
		{ // "Apply/Add" clicked.
			// The button's translated caption is what tells edit mode ("Apply") from add mode
			// ("Add"), so both captions must stay different in every language.
			if (QueueActionButton.Text == Translate("convertButton5"))
			{ // If it's "Apply" (Edit)
				if (QueueListView.SelectedItems.Count == 0 || QueueListView.Items.Count == 0)
				{ // Cancel out of edit. This should never happen; but just in case...
					JobProfileBox.Text = AppSettings.GetDefaultProfile();
					EditGroupBox.Enabled = false;
					return;
				}
				// Else...
				// Change the selected entries.
				QueueListView.SelectedItems[0].SubItems[1].Text = OutputNameBox.Text;
				QueueListView.SelectedItems[0].SubItems[2].Text = JobProfileBox.Text;
			}
			else if (QueueActionButton.Text == Translate("convertButton6"))
			{ // If it's "Add" (Open File)
				if (!SourceFileLabel.Text.EndsWith(".avs"))
				{ // If this isn't an AVS, process it.
					string scriptTemplate = PresetList.GetProfile(JobProfileBox.Text).GetAvsFile();
					if (scriptTemplate == "" || scriptTemplate == null)
					{ // Should never happen, but just in case...
						scriptTemplate = Application.StartupPath + "\\avs\\genericOpen.avs";
					}
					AvsScriptBuilder script = new AvsScriptBuilder(SourceFileLabel.Text, scriptTemplate, PresetList.GetProfile(JobProfileBox.Text));
					SourceFileLabel.Text = script.GetScriptFile();
				}
				if (ConversionState == 0)
				{ //transcoding			
					if (LogEnabledCheckBox.Checked)
					{
						LogTextBox.Text = LogTextBox.Text + "*** Queue Empty" + Environment.NewLine;
						LogTextBox.Text = LogTextBox.Text + "*** Transcoding: " + SourceFileLabel.Text + Environment.NewLine;
					}//pass filename, output filename, profile name via textboxes
					// This overload takes the output name from the edit box instead of deriving it
					// from the file name.
					StartConversion(SourceFileLabel.Text, OutputNameBox.Text, JobProfileBox.Text);
				}
				else
				{// a file is being transcoded, queue next one
					if (LogEnabledCheckBox.Checked)
					{
						LogTextBox.Text = LogTextBox.Text + "*** Queueing: " + SourceFileLabel.Text + Environment.NewLine;
					}
					ListViewItem item = new ListViewItem(SourceFileLabel.Text);
					ListViewItem.ListViewSubItem outputSubItem = new ListViewItem.ListViewSubItem(item, OutputNameBox.Text);
					ListViewItem.ListViewSubItem profileSubItem = new ListViewItem.ListViewSubItem(item, JobProfileBox.Text);
					item.SubItems.Add(outputSubItem);
					item.SubItems.Add(profileSubItem);
					QueueListView.Items.Add(item);
					HasQueuedFiles = true;
				}
				// Reset the Edit Box.
				EditGroupBox.Text = Translate("convertGroup3");
				OutputNameBox.Text = "";
				JobProfileBox.Text = AppSettings.GetDefaultProfile();
				QueueActionButton.Text = Translate("convertButton5");
				EditGroupBox.Enabled = false; 
			}
		}

		private void StartConversion(string inputFile, string profileName)
		{
			// The output name is the file name with its last four characters cut off, which
			// assumes a three-letter extension: "clip.avi" becomes "clip", but "clip.mpeg" becomes
			// "clip." and a name shorter than four characters throws.
			string outputName = GetFileNameFromPath(inputFile).Substring(0,
                GetFileNameFromPath(inputFile).Length - 4);
			StartConversion(inputFile, outputName, profileName);
		}

		private void StartConversion(string inputFile, string outputName, string profileName)
		{ // Main transcoding function.
			// The job number box must hold an integer; empty or non-numeric text throws here
			// before any job is created and before the state changes, so the next file added
			// starts at once. The number is used for this job and then advanced by one, so each
			// conversion gets the next number.
			int i = int.Parse(JobNumberBox.Text);
			// The state is set before the job starts so that files added meanwhile are queued
			// rather than started in parallel.
			ConversionState = 1;
			CurrentJob = new VideoJob(inputFile, outputName, profileName, i, OutputDirectoryBox.Text, Application.StartupPath + "\\temp");
			i++;
			JobNumberBox.Text = i.ToString();
			StartStep();
		}

		private void StartNextQueuedFile()
		{ // A worker is done. Start the next one in the overview.
			// The first queue entry is started before it is removed, because its text is read from
			// the list item; this must only be called with at least one item queued.
			StartConversion(QueueListView.Items[0].Text, QueueListView.Items[0].SubItems[1].Text, QueueListView.Items[0].SubItems[2].Text);
			// Once the last entry is gone the edit box is reset, since nothing remains to edit.
			QueueListView.Items.Remove(QueueListView.Items[0]);
			if (QueueListView.Items.Count == 0)
			{
				HasQueuedFiles = false;
				EditGroupBox.Text = Translate("convertGroup3");
				OutputNameBox.Text = "";
				JobProfileBox.Text = AppSettings.GetDefaultProfile();
				QueueActionButton.Text = Translate("convertButton5");
				EditGroupBox.Enabled = false;
			}
		}

		private void SetStatusMessage(bool primary, string message)
		{ // Set the various values in the overview.
			if (primary)
			{
				StatusLabel.Text = message;
			}
			else
			{
				StepStatusLabel.Text = message;
			}
			// Progress and timing readouts are cleared on every status change, whichever label is
			// updated.
			StepProgressBar.Value = 0;
			PositionLabel.Text = "";
			DataLabel.Text = "";
			SpeedLabel.Text = "";
			PositionBox.Text = "";
			DataBox.Text = "";
			FpsBox.Text = "";
		}

        private string GetFileExtension(string fileName)
        {
            string[] parts = fileName.Split('.');
            // Returns the text after the last dot, lower-cased; a name with no dot comes back
            // whole.
            return parts[parts.Length - 1].ToLower();
        }
		#region Events

		private void HandleCancelClick(object sender, System.EventArgs e)
		{
			// When "Stop" is hit in the overview box.
			DialogResult result = MessageBox.Show(Translate("convertMsgBoxText1"), Translate("convertMsgBoxTitle1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				// Stop only works on a running transcoder; when none is active, confirming does
				// nothing.
				if (ActiveTranscoder != null)
                {
                    ActiveTranscoder.Cancel();
                }
			}
		}
		#endregion
	}
}
