/*
 * Handles the form's automatic queue and copy features, its file-info editing and its profile size
 * estimates. A queue timer scans a watched folder and its direct subfolders for recent videos,
 * then either starts a conversion or adds a queue row. A copy timer retries outputs held in
 * pendingListBox, which CopyFileToDestination fills whenever the destination folder is missing or
 * its drive lacks space. Profile selection fills the bitrate boxes, and UpdateSizeEstimates parses
 * those boxes back to compute sizes. ApplyFileChanges retitles, renames and re-dates the file
 * selected in either file list.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using MsvTagger;
using SHDocVw;
using mshtml;

namespace pspVideo9
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// Shows the image in the file as the cover preview. A missing or unreadable file throws to
        /// the caller.
        /// </summary>
        public void LoadThumbnail(string file)
		{
			// The stream is closed even when the file is no image.
			using (FileStream fileStream = new FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				this.coverBox.Image = System.Drawing.Image.FromStream(fileStream);
		}

		/// <summary>
		/// Passed as the abort callback to GetThumbnailImage. Returning false lets thumbnail
		/// creation run to completion.
		/// </summary>
		public bool ThumbnailAbortCallback()
		{
			return false;
		}

		/// <summary>
		/// Opens the donation page, or a localized page when the language box text ends with a
		/// bracketed culture code such as "[fr-FR]".
		/// </summary>
		private void OpenDonatePage(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string url = "http://www.handheld-encoder.example/donate.html";

			// The suffixes are all distinct, so at most one of these checks matches. Without a
			// match the default page stays.
			if (this.LanguageBox.Text.EndsWith("fr-FR]"))
				url = "http://www.handheld-encoder.example/lang/fr-FR/";

			if (this.LanguageBox.Text.EndsWith("zh-TW]"))
				url = "http://www.handheld-encoder.example/lang/zh-TW/";

			if (this.LanguageBox.Text.EndsWith("cs-CZ]"))
				url = "http://www.handheld-encoder.example/lang/cs-CZ/";

			if (this.LanguageBox.Text.EndsWith("it-IT]"))
				url = "http://www.handheld-encoder.example/lang/it-IT/";

			if (this.LanguageBox.Text.EndsWith("pt-BR]"))
				url = "http://www.handheld-encoder.example/lang/pt-BR/";

			if (this.LanguageBox.Text.EndsWith("es-VE]"))
				url = "http://www.handheld-encoder.example/lang/es-VE/";

			if (this.LanguageBox.Text.EndsWith("nl-NL]"))
				url = "http://www.handheld-encoder.example/lang/nl-NL/";

			Process.Start(url);
		}

		/// <summary>
		/// Keeps the pending list, its button and the interval box usable only while automatic
		/// copying is on, and runs the copy timer in step with the checkbox.
		/// </summary>
		private void OnAutoCopyToggled(object sender, EventArgs e)
		{
			this.pendingListBox.Enabled = this.AutoCopyCheckBox.Checked;
			this.SetButton3.Enabled = this.AutoCopyCheckBox.Checked;
			this.AutoCopyIntervalBox.Enabled = this.AutoCopyCheckBox.Checked;

			if (this.AutoCopyCheckBox.Checked == true)
				this.AutoCopyTimer.Start();
			else
				this.AutoCopyTimer.Stop();
		}

		private void RemoveSelectedPending(object sender, EventArgs e)
		{
			this.pendingListBox.Items.Remove(this.pendingListBox.SelectedItem);
		}

		/// <summary>
		/// Same pattern as OnAutoCopyToggled, but for the watch-folder controls and the queue
		/// timer.
		/// </summary>
		private void OnAutoQueueToggled(object sender, EventArgs e)
		{
			this.BrowseAutoQueueFolderButton.Enabled = this.AutoQueueCheckBox.Checked;
			this.AutoQueueFolderBox.Enabled = this.AutoQueueCheckBox.Checked;
			this.AutoQueueIntervalBox.Enabled = this.AutoQueueCheckBox.Checked;

			if (this.AutoQueueCheckBox.Checked == true)
				this.AutoQueueTimer.Start();
			else
				this.AutoQueueTimer.Stop();
		}

		/// <summary>
		/// BrowseForFolder returns null on cancel, so the folder box keeps its old text.
		/// </summary>
		private void BrowseQueueFolder(object sender, EventArgs e)
		{
			Shell32.ShellClass shell32ShellClass = new Shell32.ShellClass();
			Shell32.Folder2 folder = (Shell32.Folder2)shell32ShellClass.BrowseForFolder(0, "Select a directory.", 0, Missing.Value);

			if (folder != null)
				this.AutoQueueFolderBox.Text = folder.Self.Path;
		}

		/// <summary>
		/// Copies one finished output, with its .THM thumbnail if present, to the destination
		/// folder. If that folder is missing or its drive is too small, the name goes to
		/// pendingListBox for CopyTimerTick to retry.
		/// </summary>
		private void CopyFileToDestination(string fileName)
		{
			if (Directory.Exists(this.PspDirectoryLabel.Text) == true)
			{
				string driveRoot = this.PspDirectoryLabel.Text.Substring(0, 2);
				ulong freeBytes = 0;
				// GetDiskFreeSpaceEx takes the two-character drive root, e.g. "E:" from
				// "E:\VIDEO". The first out value is in bytes.
				GetDiskFreeSpaceEx(driveRoot, out freeBytes, out ulong num1, out ulong num2);
				FileInfo outputFileInfo = new FileInfo(OutputDirectoryLabel.Text + @"\" + fileName);
				// freeBytes is cast to long before the file length is subtracted. The copy needs
				// strictly more free space than the file size.
				if ((long)freeBytes - outputFileInfo.Length > 0)
				{
					FileCopier copier = new FileCopier();
					ArrayList sources = new ArrayList();
					ArrayList targets = new ArrayList();
					sources.Add(OutputDirectoryLabel.Text + @"\" + fileName);
					targets.Add(this.PspDirectoryLabel.Text + @"\" + fileName);
					// Drops the four-character extension, so "M4V00001.MP4" pairs with
					// "M4V00001.THM".
					string thmFile = fileName.Substring(0, fileName.Length - 4) + ".THM";
					if (File.Exists(OutputDirectoryLabel.Text + @"\" + thmFile) == true)
					{
						sources.Add(OutputDirectoryLabel.Text + @"\" + thmFile);
						targets.Add(this.PspDirectoryLabel.Text + @"\" + thmFile);
					}
					// The copier takes parallel string arrays, so index n of SourceFiles is copied
					// to index n of DestinationFiles.
					string[] srcArray = new string[sources.Count];
					string[] targetArray = new string[targets.Count];
					sources.CopyTo(srcArray, 0);
					targets.CopyTo(targetArray, 0);
					copier.Mode = FileCopier.CopyMode.Copy;
					copier.OwnerHandle = this.Handle;
					copier.SourceFiles = srcArray;
					copier.DestinationFiles = targetArray;
					bool success = copier.Execute();
					if (success == false)
					{
						MessageBox.Show("Error Copying File", "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					// Refreshes list 1 with the destination folder so the copied file appears
					// there, then updates the disk usage display.
					this.RefreshFileList(1, this.PspDirectoryLabel.Text);
					UpdateDiskUsage();
				}
				else
				{
					// Insufficient space
					this.pendingListBox.Items.Add(fileName);
				}
			}
			else
			{
				this.pendingListBox.Items.Add(fileName);
			}
		}

		/// <summary>
		/// The timer is stopped for the whole scan and restarted on every path, including the early
		/// return and each catch. Ticks therefore never overlap while a message box or conversion
		/// start is running.
		/// </summary>
		private void QueueTimerTick(object sender, EventArgs e)
		{
			this.AutoQueueTimer.Stop();
			if (LogEnabledCheckBox.Checked == true) LogTextBox.Text = LogTextBox.Text + "*** Automatic Queue Tick" + Environment.NewLine;
			string watchFolder = this.AutoQueueFolderBox.Text;
			try
			{
				if (!Directory.Exists(watchFolder))
				{
					this.AutoQueueTimer.Start();
					return;
				}

				// The first pass only sizes the array. It counts files in the watched folder plus
				// each direct subfolder, one level deep. Example: 3 top-level files and subfolders
				// holding 2 and 4 give 9 slots.
				int fileCount = 0;
				string[] subFolders = Directory.GetDirectories(watchFolder);
				foreach (string subFolder in subFolders)
				{
					fileCount += Directory.GetFiles(subFolder).Length;
				}
				fileCount += Directory.GetFiles(watchFolder).Length;

				string[] allFiles = new string[fileCount];
				// The second pass fills the array: top-level files at offset 0, then each
				// subfolder's files at the running offset, 3 and then 5 in the example above.
				Directory.GetFiles(watchFolder).CopyTo(allFiles, 0);
				fileCount = Directory.GetFiles(watchFolder).Length;
				foreach (string subFolder in subFolders)
				{
					Directory.GetFiles(subFolder).CopyTo(allFiles, fileCount);
					fileCount += Directory.GetFiles(subFolder).Length;
				}

				foreach (string videoFile in allFiles)
				{
					string lowerName = videoFile.ToLower();
					// The suffixes are matched without a dot on the lowercased path, so ".AVI" and
					// ".avi" both match.
					if (lowerName.EndsWith("avi") || lowerName.EndsWith("mpg") || lowerName.EndsWith("wmv") || lowerName.EndsWith("vob") || lowerName.EndsWith("mov"))
					{
						FileInfo videoInfo = new FileInfo(videoFile);
						long videoSize = videoInfo.Length;
						DateTime created = videoInfo.CreationTime;
						DateTime written = videoInfo.LastWriteTime;
						DateTime latest;
						if (DateTime.Compare(created, written) > 0)
							latest = created;
						else
							latest = written;
						// A file counts as new if its later creation or write time falls within
						// the last AutoQueueIntervalBox minutes. Example: interval 5 at 10:00 sets
						// the threshold at 9:55.
						DateTime threshold = DateTime.Now.AddMinutes(-int.Parse(this.AutoQueueIntervalBox.Text));
						if (DateTime.Compare(latest, threshold) > 0)
						{
							// The video is wrapped in a script from the profile's template, as an
							// added file is; the jobs read the video through it.
							string scriptTemplate = PresetList.GetProfile(this.DefaultProfileBox.Text).GetAvsFile();
							// Falls back to the generic open script under the application folder
							// when the profile gives no template.
							if (scriptTemplate == "" || scriptTemplate == null)
								scriptTemplate = Application.StartupPath + "\\avs\\genericOpen.avs";
							string script = new AvsScriptBuilder(videoFile, scriptTemplate, PresetList.GetProfile(this.DefaultProfileBox.Text)).GetScriptFile();
							// A nonzero ConversionState sends the file to QueueListView as a row
							// of script path, title and profile. Zero starts the conversion at
							// once.
							if (this.ConversionState != 0)
							{
								if (LogEnabledCheckBox.Checked == true) LogTextBox.Text = LogTextBox.Text + "*** Queueing: " + videoFile + Environment.NewLine;
								ListViewItem queueItem = new ListViewItem(script);
								// The title is the file name with its last four characters
								// removed, for example "clip.avi" gives "clip".
								string title = GetFileNameFromPath(videoFile).Substring(0, GetFileNameFromPath(videoFile).Length - 4);
								ListViewItem.ListViewSubItem titleItem = new ListViewItem.ListViewSubItem(queueItem, title);
								ListViewItem.ListViewSubItem presetItem = new ListViewItem.ListViewSubItem(queueItem, this.DefaultProfileBox.Text);
								queueItem.SubItems.Add(titleItem);
								queueItem.SubItems.Add(presetItem);
								this.QueueListView.Items.Add(queueItem);
								this.HasQueuedFiles = true;
							}
							else
							{
								if (LogEnabledCheckBox.Checked == true)
								{
									LogTextBox.Text = LogTextBox.Text + "*** Queue Empty" + Environment.NewLine;
									LogTextBox.Text = LogTextBox.Text + "*** Transcoding: " + videoFile + Environment.NewLine;
								}
								StartConversion(script, this.DefaultProfileBox.Text);
							}
						}
					}
				}
			}
			catch (IOException)
			{
				MessageBox.Show("Error: Drive not ready or directory does not exist\n.");
			}
			catch (UnauthorizedAccessException)
			{
				MessageBox.Show("Error: Drive or directory access denied.\n");
			}
			catch (Exception exp)
			{
				// This also catches a non-numeric interval box, since int.Parse throws
				// FormatException. The timer is still restarted below.
				MessageBox.Show("Error: " + exp);
			}
			this.AutoQueueTimer.Start();
		}

		/// <summary>
		/// Returns before stopping the timer, so an empty pending list costs nothing per tick.
		/// </summary>
		private void CopyTimerTick(object sender, EventArgs e)
		{
			if (this.pendingListBox.Items.Count == 0) return;
			this.AutoCopyTimer.Stop();
			if (LogEnabledCheckBox.Checked == true) LogTextBox.Text = LogTextBox.Text + "*** Automatic Copy Tick" + Environment.NewLine;
			if (Directory.Exists(this.PspDirectoryLabel.Text))
			{
				string driveRoot = this.PspDirectoryLabel.Text.Substring(0, 2);
				ulong freeBytes = 0;
				// Free space is read again for each item because every copy shrinks it. An item
				// that does not fit stays in the list for a later tick.
				for (int i = 0; i < this.pendingListBox.Items.Count; i++)
				{
					freeBytes = 0;
					GetDiskFreeSpaceEx(driveRoot, out freeBytes, out ulong num1, out ulong num2);
					string fileName = this.pendingListBox.Items[i].ToString();
					FileInfo outputFileInfo = new FileInfo(OutputDirectoryLabel.Text + @"\" + fileName);
					if ((long)freeBytes - outputFileInfo.Length > 0)
					{
						FileCopier copier = new FileCopier();
						ArrayList sources = new ArrayList();
						ArrayList targets = new ArrayList();
						sources.Add(OutputDirectoryLabel.Text + @"\" + fileName);
						targets.Add(this.PspDirectoryLabel.Text + @"\" + fileName);
						string thmFile = fileName.Substring(0, fileName.Length - 4) + ".THM";
						if (File.Exists(OutputDirectoryLabel.Text + @"\" + thmFile) == true)
						{
							sources.Add(OutputDirectoryLabel.Text + @"\" + thmFile);
							targets.Add(this.PspDirectoryLabel.Text + @"\" + thmFile);
						}
						string[] srcArray = new string[sources.Count];
						string[] targetArray = new string[targets.Count];
						sources.CopyTo(srcArray, 0);
						targets.CopyTo(targetArray, 0);
						copier.Mode = FileCopier.CopyMode.Copy;
						copier.OwnerHandle = this.Handle;
						copier.SourceFiles = srcArray;
						copier.DestinationFiles = targetArray;
						bool success = copier.Execute();
						if (success == false)
						{
							MessageBox.Show("Error Copying File", "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						// The item is removed even when the copy reports failure. The index steps
						// back because removal shifts the next item into slot i.
						this.pendingListBox.Items.Remove(fileName);
						i--;
					}
				}
			}
			this.AutoCopyTimer.Start();
		}


		private void BrowseZalnetraFolder(object sender, EventArgs e)
		{
			Shell32.ShellClass shell32ShellClass = new Shell32.ShellClass();
			Shell32.Folder2 folder = (Shell32.Folder2)shell32ShellClass.BrowseForFolder(0, "Select a directory.", 0, Missing.Value);

			if (folder != null)
				this.ZalnetraDirectoryBox.Text = folder.Self.Path;

			UpdateZalnetraState();
		}

		/// <summary>
		/// Enables automatic queueing and copying only when ZalnetraDirectoryBox names an existing
		/// folder that holds the expected executable. Otherwise it shows the two missing-folder
		/// labels and disables both checkboxes.
		/// </summary>
		private void UpdateZalnetraState()
		{
			if (Directory.Exists(this.ZalnetraDirectoryBox.Text) && File.Exists(this.ZalnetraDirectoryBox.Text + @"\videora.exe"))
			{
				this.SetText8.Visible = false;
				this.zalnetraMissingLabel.Visible = false;
				this.AutoQueueCheckBox.Enabled = true;
				this.AutoCopyCheckBox.Enabled = true;
			}
			else
			{
				this.SetText8.Visible = true;
				this.zalnetraMissingLabel.Visible = true;
				this.AutoQueueCheckBox.Enabled = false;
				this.AutoCopyCheckBox.Enabled = false;
			}
		}

		/// <summary>
		/// Fills the picker from the selected profile. The bitrate boxes get an "N kbps" text that
		/// UpdateSizeEstimates later parses back.
		/// </summary>
		private void OnProfileChanged(object sender, EventArgs e)
		{
			string selectedProfile = (string)this.PickerProfileBox.SelectedItem;
			if (selectedProfile == null) return;
			
			Profile profile = this.PresetList.GetProfile(selectedProfile);
			this.videoBitrateComboBox.Text = profile.GetVideoBitrate().ToString() + " kbps";
			this.audioBitrateComboBox.Text = profile.GetAudioBitrate().ToString() + " kbps";
			// Only these two resolutions set the label. Any other value leaves the previous text.
			if (profile.GetResolution() == "368x208") this.resolutionLabel.Text = Translate("picText13");
			if (profile.GetResolution() == "320x240") this.resolutionLabel.Text = Translate("picText14");
			this.PicGroup2.Enabled = true;
			this.PicGroup3.Enabled = true;

			string quality;
			// Video bitrate bands: below 512 kbps, 512 to 767, and 768 or more. Example: 600 kbps
			// at 29.97 fps gives the picText16 wording plus the picText18 suffix.
			if (profile.GetVideoBitrate() < 512)
				quality = Translate("picText15");
			else if (profile.GetVideoBitrate() >= 768)
				quality = Translate("picText17");
			else
				quality = Translate("picText16");
			if (profile.GetFramerate() > 15.0)
				quality = quality + " - " + Translate("picText18");
			else
				quality = quality + " - " + Translate("picText19");
			this.videoQualityLabel.Text = quality;

			// Audio bands follow the same scheme at 64 and 96 kbps. A channel count of exactly 2
			// picks picText20, and any other count picks picText21.
			if (profile.GetAudioBitrate() < 64)
				quality = Translate("picText15");
			else if (profile.GetAudioBitrate() >= 96)
				quality = Translate("picText17");
			else
				quality = Translate("picText16");
			if (profile.GetAudioChannels() == 2)
				quality = quality + " - " + Translate("picText20");
			else
				quality = quality + " - " + Translate("picText21");
			this.audioQualityLabel.Text = quality;

			// Estimates are skipped for a zero video bitrate.
			if (profile.GetVideoBitrate() != 0)
				UpdateSizeEstimates();
        }

        /// <summary>
        /// Stores the picker's profile as the default, then reads it back into all three profile
        /// boxes so they show the stored value.
        /// </summary>
        private void SaveDefaultProfile(object sender, EventArgs e)
		{
			this.AppSettings.SetDefaultProfile(this.PickerProfileBox.Text);
			this.DefaultProfileBox.Text = this.AppSettings.GetDefaultProfile();
			this.JobProfileBox.Text = this.AppSettings.GetDefaultProfile();
			this.PickerProfileBox.Text = this.AppSettings.GetDefaultProfile();
		}
		private void OnCalculateClick(object sender, EventArgs e)
		{
			UpdateSizeEstimates();
		}

        /// <summary>
        /// Total kbps is the sum of both bitrate boxes, each with its five-character " kbps" suffix
        /// removed. Example: "768 kbps" becomes 768.
        /// </summary>
        private void UpdateSizeEstimates()
        {
            int totalKbps = 0;
            totalKbps += int.Parse(videoBitrateComboBox.Text.Substring(0, videoBitrateComboBox.Text.Length - 5));
            totalKbps += int.Parse(audioBitrateComboBox.Text.Substring(0, audioBitrateComboBox.Text.Length - 5));

            int[] minutes = new int[] { 23, 30, 43, 60, 120 };
            for (int i = 0; i < minutes.Length; i++)
            {
                int seconds = minutes[i] * 60;
                // seconds * totalKbps / 8 is integer division before the divide by 1024.0.
                // Example: 23 min is 1380 s, and at 768+128 = 896 kbps that gives 1,236,480 / 8 =
                // 154,560, then / 1024 = 150.9375, shown as 150.94 MB.
                double sizeMB = seconds * totalKbps / 8 / 1024.0;
                sizeMB = System.Math.Round(sizeMB, 2);
                if (i == 0)
                    size23MinutesLabel.Text = "23 " + Translate("picText4") + ": " + sizeMB.ToString() + " MB";
                else if (i == 1)
                    size30MinutesLabel.Text = "30 " + Translate("picText4") + ": " + sizeMB.ToString() + " MB";
                else if (i == 2)
                    size43MinutesLabel.Text = "43 " + Translate("picText4") + ": " + sizeMB.ToString() + " MB";
                else if (i == 3)
                    size1HourLabel.Text = "1 " + Translate("picText12") + ": " + sizeMB.ToString() + " MB";
                else if (i == 4)
                    size2HoursLabel.Text = "2 " + Translate("picText3") + ": " + sizeMB.ToString() + " MB";
            }

            try
            {
                // Hours come from durationHoursTextBox, minutes from durationMinutesTextBox and
                // seconds from durationSecondsTextBox. Example: 1, 30, 0 gives 5400 s. Empty or
                // non-numeric input lands in the catch.
                int secTime = int.Parse(durationHoursTextBox.Text) * 60 * 60 + int.Parse(durationMinutesTextBox.Text) * 60 + int.Parse(durationSecondsTextBox.Text);
                double sizeMB = secTime * totalKbps / 8 / 1024.0;
                sizeMB = System.Math.Round(sizeMB, 2);
                totalSizeLabel.Text = Translate("picText11") + ": " + sizeMB.ToString() + " MB";
            }
            catch (Exception)
            {
                MessageBox.Show(Translate("picMsgBoxText1"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Clears the size figures but keeps each label's translated prefix.
        /// </summary>
        private void ResetSizeLabels()
        {
             totalSizeLabel.Text = Translate("picText11") + ":";
             size23MinutesLabel.Text = "23 " + Translate("picText4") + ":";
             size30MinutesLabel.Text = "30 " + Translate("picText4") + ":";
             size43MinutesLabel.Text = "43 " + Translate("picText4") + ":";
             size1HourLabel.Text = "1 " + Translate("picText12") + ":";
             size2HoursLabel.Text = "2 " + Translate("picText3") + ":";
        }

        /// <summary>
        /// Needs exactly one selected output file. It opens a preview window for that file in the
        /// output folder.
        /// </summary>
        private void OpenThumbnailFromVideo(object sender, EventArgs e)
		{
			if (pcFileList.SelectedItems.Count != 1)
			{
				MessageBox.Show("You must select a video from the My Computer List", "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			try
			{
				PreviewForm vidPrev = new PreviewForm(this, this.OutputDirectoryBox.Text, pcFileList.SelectedItems[0].Text, LanguageStrings);
				vidPrev.Show();
			}
			catch(Exception exp)
			{
				MessageBox.Show("Error: " + exp, "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void ChooseThumbnail(object sender, EventArgs e)
		{
			if (pcFileList.SelectedItems.Count != 1)
			{
				MessageBox.Show("You must select a video from the My Computer List", "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "JPG Files|*.jpg";
			openFileDialog.Title = "Select an Image File";
			openFileDialog.Multiselect = true;
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The chosen image is scaled to 160x120. The source bitmap is disposed once the
				// thumbnail exists, because only the thumbnail is kept and shown.
				Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(this.ThumbnailAbortCallback);
				Bitmap myBitmap = new Bitmap(openFileDialog.FileName);
				Image myThumbnail = myBitmap.GetThumbnailImage(160, 120, myCallback, IntPtr.Zero);
				myBitmap.Dispose();
				this.coverBox.Image = myThumbnail;
				// Replaces the last three characters of the selected name, so "M4V00001.MP4" gets
				// the thumbnail "M4V00001.THM" in the output folder.
				string thmImage = pcFileList.SelectedItems[0].Text.Substring(0, pcFileList.SelectedItems[0].Text.Length - 3) + @"THM";

				// Written through a FileStream, as the thumbnails are read, so that the path is
				// opened as every other file is.
				using (FileStream thmStream = new FileStream(this.OutputDirectoryLabel.Text + @"\" + thmImage, FileMode.Create))
					myThumbnail.Save(thmStream, System.Drawing.Imaging.ImageFormat.Jpeg);
			}
		}

		/// <summary>
		/// Applies the edited title, file name and creation time to the selected file, then
		/// refreshes its list and reselects it by the new name.
		/// </summary>
		private void ApplyFileChanges(object sender, EventArgs e)
		{
			try
			{
				bool fromPcList = true;
				string srcFolder = "";
				string srcFile = "";
				string srcTitle = "";

				// The list with no selection decides the source. An empty pcFileList means the
				// destination folder, and an empty pspFileList means the output folder. If
				// both are empty, SelectedItems[0] throws into the catches below.
				if (pcFileList.SelectedItems.Count == 0)
				{
					srcFolder = this.PspDirectoryLabel.Text + @"\";
					srcFile = this.pspFileList.SelectedItems[0].Text;
					srcTitle = this.pspFileList.SelectedItems[0].SubItems[2].Text;
					fromPcList = false;
				}
				if (pspFileList.SelectedItems.Count == 0)
				{
					srcFolder = this.OutputDirectoryLabel.Text + @"\";
					srcFile = this.pcFileList.SelectedItems[0].Text;
					srcTitle = this.pcFileList.SelectedItems[0].SubItems[2].Text;
					fromPcList = true;
				}

				// Tags are rewritten only when the title changed. Errors while setting tags are
				// swallowed, and only a failure to open the file is reported.
				if (fileTitleBox.Text != srcTitle)
				{
					try
					{
						using (MsvTags tagsSpl = new MsvTags(srcFolder + srcFile))
						{
							try
							{
								tagsSpl.SetTagTitle(fileTitleBox.Text);
								tagsSpl.SetTagEncoder("PSPVideo9 with FFmpeg0.4.9-pre1-based-MobileHackerz030b4743");
							}
							catch (Exception)
							{
							}
						}
					}
					catch (Exception exp_spl)
					{
						MessageBox.Show("Error: Could not change title " + exp_spl, "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}


	            // A new name must start with "M4V" and end with ".MP4", and must not already exist
	            // in the source folder. Either failure returns before the date is applied.
	            if (fileNameTextBox.Text != srcFile)
	            {
					if (fileNameTextBox.Text.StartsWith("M4V") && fileNameTextBox.Text.EndsWith(".MP4"))
	                {
	                    if (File.Exists(srcFolder + fileNameTextBox.Text) == false)
						{
	                        TransferFilePair(srcFolder, srcFile, fileNameTextBox.Text);
	                    }
	                    else
	                    {
	                        MessageBox.Show("A file with the same name already exists. Please use a different name.", "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	                        return;
	                    }
	                }
	                else
	                {
	                    MessageBox.Show("Filename must be in M4V#####.MP4 format", "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	                    return;
	                }

	            }
	                
				// Combines the date from datePicker with the time of day from timePicker.
				DateTime modifiedDateTime = new DateTime(
					datePicker.Value.Year,
					datePicker.Value.Month,
					datePicker.Value.Day,
					timePicker.Value.Hour,
					timePicker.Value.Minute,
					timePicker.Value.Second);
				// The time is set on the name in fileNameTextBox, which after a rename is the new
				// file.
				FileInfo newFileInfo = new FileInfo(srcFolder + fileNameTextBox.Text);
				newFileInfo.CreationTime = modifiedDateTime;

				// Refresh views
				if (fromPcList == true)
				{
					RefreshFileList(0, OutputDirectoryLabel.Text);
					// Reselect file
					for (int i = 0; i < pcFileList.Items.Count; i++)
					{
						if (pcFileList.Items[i].Text == fileNameTextBox.Text)
						{
							pcFileList.Focus();
							pcFileList.Items[i].Selected = true;
						}
					}
				}
				else
				{
					RefreshFileList(1, PspDirectoryLabel.Text);
					// Reselect file
					for (int i = 0; i < pspFileList.Items.Count; i++)
					{
						if (pspFileList.Items[i].Text == fileNameTextBox.Text)
						{
							pspFileList.Focus();
							pspFileList.Items[i].Selected = true;
						}
					}
				}
			}
			catch (IOException ioExp)
			{
				// The catches map IO and access errors to their translated messages. Anything
				// else, including an empty selection, gets the generic one.
				MessageBox.Show(Translate("copyMsgBoxText2") + "\n" + ioExp);
			}
			catch (UnauthorizedAccessException accessExp)
			{
				MessageBox.Show(Translate("copyMsgBoxText3") + "\n" + accessExp);
			}
			catch (Exception exp)
			{
				MessageBox.Show(Translate("copyMsgBoxText4") + ": " + exp);
			}
		}
	}
}
