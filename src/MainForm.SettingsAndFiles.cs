/*
 * Settings-tab and file-manager logic for the main form. Save validates the inputs first, then
 * stores them through AppSettings and Settings.Save and re-arms the two auto timers. The PC and
 * PSP panes are two ListViews of MP4 files; RefreshFileList fills them, and the selection
 * handlers, the button handlers and a drag-and-drop handshake send the selected rows to
 * TransferSelectedFiles. That method hands paired source and target paths to FileCopier and
 * carries any matching .THM thumbnail along. UpdateDiskUsage reads the PSP drive's space and feeds
 * a three-slice pie chart, and most copy, move and delete paths re-run it after listing the PSP
 * folder again.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using System.Diagnostics;

using MsvTagger;
using System.Drawing.PieChart;
using Shell32;

namespace pspVideo9
{
	public partial class MainForm : System.Windows.Forms.Form
	{

        private void OnSaveClick(object sender, System.EventArgs e)
        {
            // ValidateSettings shows its own message and may reset the bad field, so the handler
            // just stops here and nothing is saved.
            if (!ValidateSettings())
            {
                // something wasn't right
                return;
            }
            
            try
            {
                // warn when the language setting changes
                if(AppSettings.GetLang () != LanguageBox.Text)
                {
                    // Only a warning is shown; the new language is still stored below along with
                    // everything else.
                    MessageBox.Show (Translate("setMsgBoxText1"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Stored as "Top,Left,Width,Height", for example "100,200,800,600".
                string windowBounds = this.Top + "," + this.Left + "," + this.Width + "," + this.Height;
                // Eleven column widths, comma-separated, in the order HandleFormLoad reads them.
                string columnWidthList = SourceColumnHeader.Width + "," + OutputColumnHeader.Width + "," + ProfileColumnHeader.Width + "," + PcFileColumnHeader.Width + "," + PcSizeColumnHeader.Width + ","
                    + PcTitleColumnHeader.Width + "," + PcDateColumnHeader.Width + "," + PspFileColumnHeader.Width + "," + PspSizeColumnHeader.Width + "," + PspTitleColumnHeader.Width + "," + PspDateColumnHeader.Width;
                // The interval boxes go in as text; the timers below parse them back to int, which
                // ValidateSettings has already checked when the matching box is ticked.
                AppSettings.Update (OutputDirectoryBox.Text, DefaultProfileBox.Text, JobNumberBox.Text, PspDirectoryBox.Text, AutoCopyCheckBox.Checked
                    , AutoCopyIntervalBox.Text, AutoQueueCheckBox.Checked, AutoQueueIntervalBox.Text, AutoQueueFolderBox.Text, ZalnetraDirectoryBox.Text, windowBounds, columnWidthList, LanguageBox.Text);
            // Writes to the application's startup folder, so a failure there (such as no write
            // access) lands in the catch below.
            Settings.Save (Application.StartupPath, AppSettings);
            OutputDirectoryLabel.Text = OutputDirectoryBox.Text;
            PspDirectoryLabel.Text = PspDirectoryBox.Text;
            // Both profile pickers are reset to the newly saved default, discarding any choice
            // made in them.
            JobProfileBox.Text = AppSettings.GetDefaultProfile ();
            PickerProfileBox.Text = AppSettings.GetDefaultProfile ();
            if (AppSettings.GetAutoQTime () != "")
            {
                // Minutes are converted to milliseconds: "15" gives 15 * 60 * 1000 = 900000.
                AutoQueueTimer.Interval = int.Parse(AppSettings.GetAutoQTime()) * 60 * 1000;
            }       
            // An empty saved interval leaves the timer's current Interval unchanged.
            if (AppSettings.GetAutoCTime () != "")
            {
                AutoCopyTimer.Interval = int.Parse(AppSettings.GetAutoCTime()) * 60 * 1000;
            }
            }
            catch(Exception ex)
            {
                // The exception text is appended to the translated message, so the user sees the
                // full error.
                MessageBox.Show (Translate("setMsgBoxText2") + ex, "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This is outside the try, so the auto-start entry is written or removed even when
            // saving the settings failed.
            if (LaunchAtStartupCheckBox.Checked)
            {
                AutoStartRegistry autoStart = new AutoStartRegistry();
                // The registry value runs pspvideo9avc.exe from the startup folder with the -t
                // switch.
                autoStart.WriteValue("PSPVideo9AVC", Application.StartupPath + "\\pspvideo9avc.exe -t");
            }
            else
            {
                AutoStartRegistry autoStart = new AutoStartRegistry();
                // Turning the box off removes the same named value that the branch above writes.
                autoStart.DeleteValue("PSPVideo9AVC");
            }
            
        }

        private void OnBrowseFolderClick(object sender, System.EventArgs e)
        {
            // set output path using browse for folder dialog
            
            ShellClass shell = new ShellClass();
            // Shell folder picker; the trailing Missing.Value leaves the optional root-folder
            // argument unset.
            Folder2 folder = (Folder2)shell.BrowseForFolder(0, "Select a directory.", 0, System.Reflection.Missing.Value);
            
            // Cancelling the dialog returns null, and the output box is then left as it was.
            if(folder == null) return;
            this.OutputDirectoryBox.Text = folder.Self.Path;
        }

        private void OnFindPspClick(object sender, EventArgs e)
        {
            // The dialog gets this form so it can report the chosen folder back, presumably
            // through SetPspFolder below.
            FirstStartForm m = new FirstStartForm(this, LanguageStrings);
            m.Show();
        }

        private void OnClearTextClick(object sender, EventArgs e)
        {
            LogTextBox.Text = "";
        }

        /// <summary>
        /// Updates the text box, the label that the PSP list and the disk gauge read, and the
        /// in-memory settings; nothing is written to disk until Save.
        /// </summary>
        public void SetPspFolder(string s)
        {
            PspDirectoryBox.Text = s;
            this.PspDirectoryLabel.Text = PspDirectoryBox.Text;
            AppSettings.SetPspDir(s);
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, returning false after
        /// showing a warning. Later fields are not checked in that pass.
        /// </summary>
        private bool ValidateSettings()
        {
            // check output directory

            if (!Directory.Exists(OutputDirectoryBox.Text))
            {
                // A missing output directory is created rather than rejected; only a failure to
                // create it fails validation.
                try
                {
                    Directory.CreateDirectory(OutputDirectoryBox.Text);
                }
                catch(Exception ex) 
                {
                    MessageBox.Show (Translate("setMsgBoxText3"), "PSP Video 9", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return false;
                }
            }


            int numTemp=0;
            // validate job number
            try
            {
                // Job numbers must parse as an int of at least 10001: "10000" and "abc" both fail,
                // one through the explicit throw and one through the parse, and both land in the
                // same catch.
                numTemp = int.Parse(JobNumberBox.Text);
                if ( numTemp < 10001) throw new Exception();
            } 
            catch( Exception ex )
            {
                MessageBox.Show ( Translate("setMsgBoxText4"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The box is restored to the stored job number so the form returns to a valid
                // state.
                JobNumberBox.Text = AppSettings.GetVideoNumber ();
                return false;
            }
            
            // validate automatic copying interval
            try
            {
                // The interval is parsed only when auto-copy is ticked; an unticked box may hold
                // any text.
                if (AutoCopyCheckBox.Checked)
                {
                    numTemp = int.Parse(AutoCopyIntervalBox.Text);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show (Translate("setMsgBoxText5"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AutoCopyIntervalBox.Text = AppSettings.GetAutoCTime ();
                // If nothing valid was ever saved, the feature is switched off instead of left on
                // with an empty interval.
                if (AutoCopyIntervalBox.Text == "") AutoCopyCheckBox.Checked = false;
                return false;
            }
            
            // validate automatic queuing interval
            try
            {
                // The same rule as auto-copy: the interval is parsed only when auto-queue is
                // ticked.
                if (AutoQueueCheckBox.Checked)
                {
                    numTemp = int.Parse(AutoQueueIntervalBox.Text);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show (Translate("setMsgBoxText6"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AutoQueueIntervalBox.Text = AppSettings.GetAutoQTime ();
                // As for auto-copy, an empty stored interval unticks auto-queue.
                if (AutoQueueIntervalBox.Text == "") AutoQueueCheckBox.Checked = false;
                return false;
            }

            // create the second directory if needed
            if (!Directory.Exists(AutoQueueFolderBox.Text) && AutoQueueCheckBox.Checked)
            {
                // The watch folder is created only when auto-queue is on; otherwise a missing
                // folder is accepted.
                try
                {
                    Directory.CreateDirectory(AutoQueueFolderBox.Text);
                }
                catch(Exception ex) 
                {
                    MessageBox.Show (Translate("setMsgBoxText7"), "PSP Video 9", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        
        // Clears list contents and refreshes
        private void RefreshFileList(int source, string folderPath)
        {
            // 0 = PC, 1 = PSP

            string[] columnTexts = new string[4];
            
            // The target list is cleared first, so a missing folder or a read error leaves it
            // empty or partly filled.
            if (source == 0)
            {
                pcFileList.Items.Clear();
            }
            else if(source == 1)
            {
                pspFileList.Items.Clear();
            }
            else return;
            
            // does source directory exist?
            if (!Directory.Exists(folderPath))
            {
                // For the PC pane a missing folder gives a plain message box; the else below is
                // skipped, so no files are listed.
                if(source == 0)
                    MessageBox.Show(Translate("copyMsgText1")  
                        + folderPath + Translate("copyMsgText2"));
                if(source == 1) 
                {
                    // For the PSP pane a missing folder means the device path is not reachable,
                    // shown as a warning with its own title.
                    MessageBox.Show (Translate("copyMsgBoxText1"), Translate("copyMsgBoxTitle1"), MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // loop through each MP4 in the dir and add to appropriate list
                
                try {
                    // Only the top level of the folder is read; subfolders are not scanned.
                    string[] a_files = Directory.GetFiles(folderPath);

                    DateTime datet;
                    long size=0;
                    foreach(string sFile in a_files)
                    {
                        // The case-insensitive suffix test takes "clip.MP4" and "clip.mp4".
                        if (sFile.ToLower().EndsWith("mp4"))
                        {
                            FileInfo fInfo = new FileInfo(sFile);
                            
                            size = fInfo.Length;
                            datet = fInfo.CreationTime;

                            columnTexts[0] = GetFileNameFromPath(sFile);
                            columnTexts[1] = FormatFileSize(size);
                            
                           // if transcoding, get info from transcode item
                            if((HasQueuedFiles || ConversionState != 0) && CurrentJob != null && columnTexts[0] == CurrentJob.GetOutputFileName())
                            { 
						        columnTexts[2] = "TRANSCODING";
					        }
                            else
                            {
                                
                                    try {
                                        
                                        // Opening the tag reader can fail on a locked file; that
                                        // is caught by the outer handler as FILE IN USE.
                                        using( MsvTags tags = new MsvTags(sFile)){
                                            try
                                            {
                                                columnTexts[2] = tags.GetTagTitle();
                                            }
                                            catch(MsvTagNotFoundException ex)
                                            {
                                                // A missing title tag shows the exception message
                                                // upper-cased in angle brackets, so it cannot be
                                                // taken for a real title.
                                                columnTexts[2] = "<" + ex.Message.ToUpper() + ">";
                                            }
                                            catch(Exception ex)
                                            {
                                                columnTexts[2] = "<" + ex.Message.ToUpper() + ">";
                                            }
                                        }
                                    }
                                    catch(Exception ex)
                                    {
                                        columnTexts[2] = "FILE IN USE";
                                    }
                        
                                
                            }
                            
                            // CreationTime is local time already, daylight saving included.
                            columnTexts[3] = FormatDateTime(datet);

                            // Image index 0 gives every row the same icon from the list's image
                            // list.
                            ListViewItem item1 
                                = new ListViewItem(columnTexts, 0);
                            // Source is 0 or 1 here, since any other value returned at the top.
                            if (source == 0)
                            {
                                pcFileList.Items.Add(item1);
                            }
                            if (source == 1)
                            {
                                pspFileList.Items.Add(item1);
                            }
                        }
                    }
                }
                catch(System.IO.IOException ex)
                {
                    // These catches cover the whole loop, so one failing file stops the listing,
                    // and rows added before it stay.
                    MessageBox.Show (Translate("copyMsgBoxText2") + "\n" + ex);
                }
                catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(Translate("copyMsgBoxText3") + "\n" + ex);
                }
                catch(Exception ex)
                {
                    MessageBox.Show(Translate("copyMsgBoxText4") + ": " + ex);
                }
                
            }
        }
        
        /// <summary>
        /// Splits on backslash and slash; a path without either returns whole, and a trailing one
        /// yields "".
        /// </summary>
        private string GetFileNameFromPath(string fullfile)
        {
            // used to display filename without path
            string[] tokens = fullfile.Split('\\', '/');
            // For "C:\\out\\clip.mp4" the last token is "clip.mp4".
            return tokens[tokens.Length - 1];
        }

         private string FormatDateTime( DateTime date )
        {
            // Uses the current culture's short date and time formats.
            return date.ToShortDateString() + " " + date.ToShortTimeString();
        }

        // helper functions
        private string FormatFileSize(long size)
        {
            // used to return a more friendly "displayed size"
            string buffer = "";
            
            // A new NumberFormatInfo uses invariant settings: "," as group separator and two
            // decimals.
            NumberFormatInfo nfi = new NumberFormatInfo();
            long kb = 0;
            long mb = 0;
            if(size<1024)
            {
                if(size==0)
                    buffer = "0";
                else
                    buffer = "1";
            }
            else
            {
                kb = size /1024;
                // Only the megabyte string built two lines below is returned.
                buffer = kb.ToString("n", nfi);
                buffer = buffer.Replace(".00", "");
                mb = kb / 1024;
                buffer = mb.ToString("n", nfi);
                buffer = buffer.Replace(".00", "");
            }
            return(buffer + " MB");
        }


        private void UpdateDiskUsage()
        {
            // Without a reachable PSP folder the gauge and labels keep their last values.
            if(!Directory.Exists(PspDirectoryLabel.Text) ) return;
            
            string driveRoot;
            // The first two characters are taken as the drive, as in "E:" from "E:\\VIDEO".
            driveRoot = PspDirectoryLabel.Text.Substring(0,2);
	
		    ulong ulFreeBytesAvailableToCaller = 0;
		    ulong ulTotalNumberOfBytes = 0;
		    ulong ulTotalNumberOfFreeBytes = 0;
		    
            // Fills the free bytes available to this user, the total size and the total free bytes
            // for that drive root.
            GetDiskFreeSpaceEx(driveRoot, out ulFreeBytesAvailableToCaller, 
                out ulTotalNumberOfBytes, out ulTotalNumberOfFreeBytes);
		    
            // The ulong counts are cast to long for FormatFileSize.
            MsTitle3.Text = Translate("msTitle3") + ": " + FormatFileSize((long)ulFreeBytesAvailableToCaller);
            MsTitle4.Text = Translate("msTitle4") + ": " + FormatFileSize((long)ulTotalNumberOfBytes);

            // get size of PSP Video dir; a drive without one holds no videos:
            long videoBytes = Directory.Exists(driveRoot + "\\MP_ROOT") ? GetDirectorySize(driveRoot + "\\MP_ROOT") : 0;
            // MP_ROOT on the drive root is the folder measured as video space.
            MsTitle1.Text = Translate("msTitle1") 
                + ": " + FormatFileSize(videoBytes);
		    
            // space used by other files
            long otherBytes = (long)(ulTotalNumberOfBytes - ulFreeBytesAvailableToCaller) - videoBytes;
            
            MsTitle2.Text = Translate("msTitle2") + ": " + FormatFileSize(otherBytes);

            // Only the free share is computed as a remainder; it equals free/total because
            // otherBytes is total minus free minus video. Example: 40, 25 and 35 percent, summing
            // to 100.
            decimal freeShare = ((decimal)ulTotalNumberOfBytes - (decimal)videoBytes - (decimal)otherBytes) / (decimal)ulTotalNumberOfBytes * 100;
            // Each share is a percentage of the total; a total of 0 would make these decimal
            // divisions throw.
            decimal videoShare = (decimal)videoBytes / (decimal)ulTotalNumberOfBytes * 100;
            decimal otherShare = (decimal)otherBytes / (decimal)ulTotalNumberOfBytes * 100;
            // The values, colors, displacements and tooltips are parallel arrays in the same slice
            // order: free, video, other.
            usageChart.Values = new decimal[] {freeShare, videoShare, otherShare};
            usageChart.Colors = new Color[] {Color.DodgerBlue, Color.IndianRed, Color.DeepSkyBlue};
            // The video slice is pulled out further (0.2) than the other two (0.05) so it stands
            // out.
            usageChart.SliceRelativeDisplacements = new float[] {0.05f, 0.2f, 0.05f};
            usageChart.ToolTips = new string[] {Translate("msTitle3"), Translate("msTitle1"), Translate("msTitle2")};
            usageChart.LeftMargin = 1.0f;
            usageChart.RightMargin = 1.0f;
            usageChart.TopMargin = 10.0f;
            usageChart.BottomMargin = 1.0f;
            usageChart.SliceRelativeHeight = 0.25f;
            // -90 degrees starts the first slice at the top of the pie.
            usageChart.InitialAngle = -90f;
            usageChart.ShadowStyle = ShadowStyle.GradualShadow;
            usageChart.EdgeLineWidth = 1.0f;
        }

        /// <summary>
        /// Adds up every file length in the tree by recursing into each subfolder; a folder that
        /// cannot be read throws to the caller.
        /// </summary>
        private long GetDirectorySize(string directoryPath)
        {
            // call helper function to get the directory size, used to show used space
            long size = 0;
            
            // UpdateDiskUsage checks that the folder exists before calling this.
            DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);

            foreach (FileInfo file in directoryInfo.GetFiles())
            {
                size += file.Length;
            }
            foreach (DirectoryInfo subDirectory in directoryInfo.GetDirectories())
            {
                size += GetDirectorySize(subDirectory.FullName);
            }
            
            return size;
        }
        

        /// <summary>
        /// Any mode outside 0 to 2 does nothing.
        /// </summary>
        private void TransferSelectedFiles(int transferMode, ListView list, string sourceDir, string targetDir)
        {
            // valid choices: transferMode = 0 (copy), 1 (move), 2 (delete)
            if(transferMode < 0 || transferMode > 2)
            {
               // Nothing is shown and no files are touched for an invalid mode.
               return;
            }
	
            
            // Builds parallel source and target lists; in delete mode (2) only sources are
            // collected.
            FileCopier copier = new FileCopier();
            ArrayList aSource = new ArrayList();
            ArrayList aDest = new ArrayList();
            int i;
            // Paths are joined as folder + "\\" + the row's text, so the directory arguments must
            // not end in a separator.
            for(i=0;i<list.SelectedItems.Count;i++)
            {
                // item is added to source array
                aSource.Add(sourceDir + "\\" + list.SelectedItems[i].Text);
                // Copy and move both need a target for each source, which keeps the two lists the
                // same length and in the same order.
                if(transferMode <= 1)
                    aDest.Add(targetDir + "\\" + list.SelectedItems[i].Text);

                // The thumbnail name drops the last four characters and adds ".THM": "clip.MP4"
                // becomes "clip.THM".
                string tempthm = "";
                // get the thumbnail file name
                tempthm = list.SelectedItems[i].Text.Substring(0, list.SelectedItems[i].Text.Length - 4) + ".THM";

                // see if it exists
                if (System.IO.File.Exists(sourceDir + "\\" + tempthm))
                {
                    // A thumbnail is added right after its video, to both lists, only when it
                    // exists in the source folder.
                    aSource.Add(sourceDir + "\\" + tempthm);
                    if (transferMode <= 1)
                        aDest.Add(targetDir + "\\" + tempthm);
                }
            }

            // The ArrayLists are turned into string arrays for FileCopier.
            string[] sourceFiles = new string[aSource.Count];
            string[] targetFiles = new string[aDest.Count];
            
            aSource.CopyTo(sourceFiles, 0);
            aDest.CopyTo(targetFiles, 0);

            if(transferMode == 0)
                copier.Mode = FileCopier.CopyMode.Copy;
            if(transferMode == 1)
                copier.Mode = FileCopier.CopyMode.Move;
            if(transferMode == 2)
                copier.Mode = FileCopier.CopyMode.Delete;
            // The form's window handle is passed as the copier's owner.
            copier.OwnerHandle = this.Handle;
            copier.SourceFiles = sourceFiles;
            
            // The delete mode leaves DestinationFiles unset, since it has no targets.
            if(transferMode <= 1)
            {
                copier.DestinationFiles = targetFiles;
            }
            
            // Execute returns false on failure; only then is the message chosen below shown.
            bool worked =  copier.Execute ();

            string errMsg="";
            if(transferMode == 0)
                errMsg = Translate("copyMsgText3");
            if(transferMode == 1)
                errMsg = Translate("copyMsgText4");
            if(transferMode == 2)
                errMsg = Translate("copyMsgText5");
            
            if(!worked)
            {
                MessageBox.Show(errMsg, "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // moves a video and its thumbnail to a new name within one directory
        private void TransferFilePair(string path, string fileorig, string filenew)
        {
            // Renames a video in place, and its .THM if one exists, with one Move.
            FileCopier copier = new FileCopier();
            
            string[] sourceFiles;
            string[] targetFiles;
            
            // also moving thumbnails
            if(System.IO.File.Exists(path + fileorig.Substring(0, fileorig.Length - 4) + ".THM"))
            {
                // Array size follows whether the thumbnail exists, and the Length test below uses
                // that to decide whether to fill the second slot.
                sourceFiles = new string[2];
                targetFiles = new string[2];
            }
            else
            {
                sourceFiles = new string[1];
                targetFiles = new string[1];
            }

            sourceFiles[0] = path + fileorig;
            targetFiles[0] = path + filenew;
            
            if(sourceFiles.Length == 2)
            {
                sourceFiles[1] = path + fileorig.Substring(0, fileorig.Length - 4) + ".THM";
                // The new thumbnail name comes from the new video name the same way: "b.MP4"
                // becomes "b.THM".
                targetFiles[1] = path + filenew.Substring(0, filenew.Length - 4) + ".THM";
            }

            copier.Mode = FileCopier.CopyMode.Move;
            copier.OwnerHandle = this.Handle;
            copier.SourceFiles = sourceFiles;
            copier.DestinationFiles = targetFiles;
            
            bool worked =  copier.Execute ();

            // The same move-failure text as mode 1 of TransferSelectedFiles.
            string errMsg = Translate("copyMsgText4");

            if(!worked)
            {
                MessageBox.Show(errMsg, "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OnLocalSelectionChanged(object sender, System.EventArgs e)
        {
            
            // An empty selection is ignored, so buttons and preview keep their state.
            if(pcFileList.SelectedItems.Count == 0)
            {
                return;
            }

            // only select PC or PSP, can't have both at same time
            if(pcFileList.SelectedItems.Count > 0)
            {
                // Clearing the PSP selection keeps the panes exclusive, so the shared buttons act
                // on one list only.
                pspFileList.SelectedItems.Clear();
            }

            // Buttons 6 and 7 are turned off while buttons 2 to 5, 8 and 9 are turned on whenever
            // a PC file is selected.
            CopyButton2.Enabled = true;
            CopyButton3.Enabled = true;
            CopyButton4.Enabled = true;
            CopyButton5.Enabled = true;
            
            CopyButton6.Enabled = false;
            CopyButton7.Enabled = false;

            CopyButton8.Enabled = true;
            CopyButton9.Enabled = true;

            // Dropping three characters keeps the dot: "clip.MP4" gives "clip.THM".
            string thumbtemp = pcFileList.SelectedItems[0].Text.Substring(0, 
                pcFileList.SelectedItems[0].Text.Length-3) + "THM";
            // nothumb.gif in the startup folder is shown when the output folder has no thumbnail.
            string thumbpath = Application.StartupPath + "\\nothumb.gif";
            if (System.IO.File.Exists(OutputDirectoryLabel.Text + "\\" + thumbtemp)) 
                thumbpath = OutputDirectoryLabel.Text + "\\" + thumbtemp;
            
            // The stream is closed even when the file is no image.
            using (FileStream stream = new FileStream(thumbpath, FileMode.Open, FileAccess.Read))
                coverBox.Image = System.Drawing.Image.FromStream(stream);

            // get the info from pcFileList - index 0 is item name; 
            // 1 is size; 2 is title tag; 3 is date
            fileTitleBox.Text = pcFileList.SelectedItems[0].SubItems[2].Text;
            // Everything shown comes from the first selected row, even when several are selected.
            fileNameTextBox.Text = pcFileList.SelectedItems[0].Text;
            FileInfo fInfo = new FileInfo(OutputDirectoryLabel.Text + "\\" + pcFileList.SelectedItems[0].Text);
            // Both pickers get the full creation time; presumably one shows the date part and the
            // other the time.
            datePicker.Value = fInfo.CreationTime;
            timePicker.Value = fInfo.CreationTime;
            CopyText4.Text = Translate("copyText4") + ": " + FormatFileSize(fInfo.Length);
            
        }

        private void OnPspSelectionChanged(object sender, System.EventArgs e)
        {
            
            // Mirrors the PC handler for the PSP pane, with the opposite button pattern.
            if(pspFileList.SelectedItems.Count == 0)
            {
                return;
            }

            if(pspFileList.SelectedItems.Count > 0)
            {
                pcFileList.SelectedItems.Clear();
            }
            
            // Of buttons 2 to 9, only 3, 6 and 7 are turned on for a PSP selection.
            CopyButton2.Enabled = false;
            CopyButton3.Enabled = true;
            CopyButton4.Enabled = false;
            CopyButton5.Enabled = false;
            
            CopyButton6.Enabled = true;
            CopyButton7.Enabled = true;
            
            CopyButton9.Enabled = false;
            CopyButton8.Enabled = false;

            string thumbtemp = pspFileList.SelectedItems[0].Text.Substring(0, 
                pspFileList.SelectedItems[0].Text.Length-3) + "THM";
            string thumbpath = Application.StartupPath + "\\nothumb.gif";
            // The thumbnail is looked up in the PSP folder, with the same nothumb.gif fallback.
            if (System.IO.File.Exists(PspDirectoryLabel.Text + "\\" + thumbtemp)) thumbpath = PspDirectoryLabel.Text + "\\" + thumbtemp;
            // The stream is closed even when the file is no image.
            using (FileStream stream = new FileStream(thumbpath, FileMode.Open, FileAccess.Read))
                coverBox.Image = System.Drawing.Image.FromStream(stream);
            
            // get the info from pspFileList - index 0 is item name; 
            // 1 is size; 2 is title tag; 3 is date
            fileTitleBox.Text = pspFileList.SelectedItems[0].SubItems[2].Text;
            fileNameTextBox.Text = pspFileList.SelectedItems[0].Text;
            // Size and creation time come from the file on the PSP, not from the list row.
            FileInfo fInfo = new FileInfo(PspDirectoryLabel.Text + "\\" + pspFileList.SelectedItems[0].Text);
            datePicker.Value = fInfo.CreationTime;
            timePicker.Value = fInfo.CreationTime;
            CopyText4.Text = Translate("copyText4") + ": " + FormatFileSize(fInfo.Length);
        }

 

        private void OnRefreshPcClick(object sender, System.EventArgs e)
        {
            // The PC pane always lists the saved output directory.
            RefreshFileList(0, OutputDirectoryLabel.Text);
        }


        private void OnRefreshPspClick(object sender, System.EventArgs e)
        {
            RefreshFileList(1, PspDirectoryLabel.Text);
            // The PSP refresh also updates the disk gauge, since the device contents may have
            // changed.
            UpdateDiskUsage();
        }

        private void OnOpenFileClick(object sender, System.EventArgs e)
        {
            // Needs exactly one PC file; otherwise the open button is turned off.
            if(pcFileList.SelectedItems.Count != 1)
            {
                CopyButton2.Enabled = false;
                return;
            }
                    
            Process player = new Process(); 
            // Only the bare name is given, with the output folder as working directory; the file
            // opens through its associated program.
            player.StartInfo.FileName = pcFileList.SelectedItems[0].Text;
            player.StartInfo.WorkingDirectory = OutputDirectoryLabel.Text;

             try
            {
                // A start failure is caught and nothing further happens.
                player.Start();
            }
            catch(Exception ex)
            {
            }
        
        }


        private void OnDeleteSelectedClick(object sender, System.EventArgs e)
        {
            // Deletes only when exactly one pane has a selection; if both or neither do, nothing
            // is deleted.
            if(pspFileList.SelectedItems.Count == 0 && pcFileList.SelectedItems.Count != 0)
            {
                TransferSelectedFiles(2, pcFileList, OutputDirectoryLabel.Text, "");
                RefreshFileList(0, OutputDirectoryLabel.Text);
            }
            else if (pspFileList.SelectedItems.Count != 0 && pcFileList.SelectedItems.Count == 0)
            {
                TransferSelectedFiles(2, pspFileList, PspDirectoryLabel.Text, "");
                RefreshFileList(1, PspDirectoryLabel.Text);
                UpdateDiskUsage();
            }

            // Buttons are turned off either way, because the deleted rows were the selection.
            SetTransferButtonsEnabled(false); 
        }

        private void OnCopyPcToPspClick(object sender, System.EventArgs e)
        {
            TransferSelectedFiles(0, pcFileList, OutputDirectoryLabel.Text,PspDirectoryLabel.Text);
            // Only the target pane is re-listed after a copy, since the source is unchanged.
            RefreshFileList(1, PspDirectoryLabel.Text);
            UpdateDiskUsage();
        }


        private void OnCopyPspToPcClick(object sender, System.EventArgs e)
        {
            TransferSelectedFiles(0, pspFileList, PspDirectoryLabel.Text, OutputDirectoryLabel.Text);
            RefreshFileList(0, OutputDirectoryLabel.Text);
        }

        private void OnMovePcToPspClick(object sender, System.EventArgs e)
        {
            // A move changes both folders, so both panes are re-listed and the gauge updated.
            TransferSelectedFiles(1, pcFileList, OutputDirectoryLabel.Text, PspDirectoryLabel.Text);
            RefreshFileList(0, OutputDirectoryLabel.Text);
            RefreshFileList(1, PspDirectoryLabel.Text);
            UpdateDiskUsage();
            SetTransferButtonsEnabled(false);
        }

        private void OnMovePspToPcClick(object sender, System.EventArgs e)
        {
            TransferSelectedFiles(1, pspFileList, PspDirectoryLabel.Text, OutputDirectoryLabel.Text);
            RefreshFileList(0, OutputDirectoryLabel.Text);
            RefreshFileList(1, PspDirectoryLabel.Text);
            UpdateDiskUsage();
            SetTransferButtonsEnabled(false);
        }
        
        /// <summary>
        /// Turns off buttons 2 to 8; button 9 is left as it is.
        /// </summary>
        public void SetTransferButtonsEnabled(bool e)
        {
            CopyButton2.Enabled = e;
            CopyButton3.Enabled = e;
            CopyButton4.Enabled = e;
            CopyButton5.Enabled = e;
            CopyButton6.Enabled = e;
            CopyButton7.Enabled = e;
            CopyButton8.Enabled = e;
        }

        private void OnPspListMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The press flag gates the drag start, so a mouse move alone does not begin a drag.
            pspListPressed = true;
        }

        private void OnPspListMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(pspListPressed == false)
            {
                return;
            }

            // Right-button drags are ignored.
            if(e.Button == MouseButtons.Right)
            {
                return;
            }
                                    
            // The drag carries only the text "PSP", which tells the drop target which pane's
            // selection to transfer.
            pspFileList.DoDragDrop("PSP", DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnPspListDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only a "PC" payload triggers a copy, so dropping the PSP pane's own drag onto it
            // does nothing.
            if(e.Data.GetData(DataFormats.Text).ToString() == "PC")
            {
                TransferSelectedFiles(0, pcFileList, OutputDirectoryLabel.Text,PspDirectoryLabel.Text);
                RefreshFileList(1, PspDirectoryLabel.Text);
                UpdateDiskUsage();
                
            }
            // Both flags are cleared so the next drag needs a new mouse press.
            pspListPressed = false;
            pcListPressed = false;
        }

        private void OnPspListDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Any text payload is accepted as a copy; the drop handler then checks for the right
            // string.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void OnPcListMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            pcListPressed = true;
        }

        private void OnPcListMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
            if(pcListPressed == false)
                return;

            if(e.Button == MouseButtons.Right)
                return;
                                    
            // The PC drag carries "PC", which the PSP pane's drop handler checks for.
            pspFileList.DoDragDrop("PC", DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void OnPcListDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // A "PSP" payload copies the PSP selection into the output folder and re-lists the PC
            // pane.
            if(e.Data.GetData(DataFormats.Text).ToString() == "PSP")
            {
                TransferSelectedFiles(0, pspFileList, PspDirectoryLabel.Text, OutputDirectoryLabel.Text);
                RefreshFileList(0, OutputDirectoryLabel.Text);
            }
            pspListPressed = false;
            pcListPressed = false;
        }

        private void OnPcListDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void OnTrayIconDoubleClick(object sender, System.EventArgs e)
        {
            // Double-click and the restore menu do the same thing: hide the tray icon and bring
            // the window back at normal size.
            TrayIcon.Visible = false;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void OnRestoreMenuClick(object sender, System.EventArgs e)
        {
            TrayIcon.Visible = false;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void OnExitClick(object sender, System.EventArgs e)
        {
            // Closes the form the normal way, so any closing handlers still run.
            this.Close();
        }

        // hides the window to the tray once the startup timer fires, if set in preferences
        private void OnMinimizeToTray(object sender, System.EventArgs e)
        {
            // The timer is stopped first so this runs only once after startup.
            StartupTimer.Stop();
            if(HideOnStart)
            {
                // The icon is made visible before the window is hidden, so the app can still be
                // reached.
                TrayIcon.Visible = true;
                this.Hide();
            }
            
        }

        private void OnCastingLinkClick(object sender, System.EventArgs e)
        {
            // Process.Start with a web address opens it in the default browser.
            System.Diagnostics.Process.Start("http://downloads.example/pspcasting.html");
        }
    }
}
