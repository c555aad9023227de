/*
 * Runs a five-step conversion as a chain of external tools, and also backs the profile editor.
 * StartStep launches the tool for the current ConversionState on a new Transcoder: ffmpeg for
 * audio, mencoder for video, MP4Box to mux, ATOMChanger for headers, then ffmpeg with AviSynth.
 * OnTranscoderOutput parses each output line for that step into the labels and progress bars.
 * OnStepCompleted then advances the state and either starts the next step or calls FinishQueue,
 * while OnTranscoderStopped resets the state and deletes the files produced so far. The profile
 * handlers fill the editor from a Profile, check it with ValidateInputs and write it back through
 * PresetList, whose edit mode (1 for a new profile, 2 for a selected one, 0 afterwards) decides
 * how a save is applied.
 */
using System.Drawing;
using System.IO;
using System;
using System.Windows.Forms;

namespace pspVideo9
{
    public partial class MainForm : Form
    {
        // Sorts parse mode and what functions to jump to next.
        private void StartStep()
        {

            // Both values stay empty when the state matches no case; the default branch only
            // clears ConversionState.
            string pAppPath = "";

            string pParameters = "";

            //SET VARIABLES -----------------------
            switch (ConversionState)
            {

                //FFMPEG Audio
                case 1:

                    //Update the Profile 
                    CurrentJob.SetProfile(PresetList.GetProfile(CurrentJob.GetProfileName()));

                    // Status Text
                    StatusLabel.Text = Translate("transTitle9");

                    SetStatusMessage(false, "Encoding Audio");

                    //Audio & Video Position
                    PositionLabel.Text = "Current Audio Position:";

                    // These captions tell the user which figures the output parser writes into
                    // PositionBox and DataBox during this step.
                    DataLabel.Text = "Audio Data:";

                    // Each tool is looked for in an apps folder beside the executable, joined with
                    // a backslash.
                    pAppPath = System.Windows.Forms.Application.StartupPath + "\\apps\\ffmpeg.exe";

                    // BuildEncoderArguments takes the same step number as ConversionState, so each
                    // case asks the job for the command line of its own step.
                    pParameters = CurrentJob.BuildEncoderArguments(1);

                    break;

                //MEncoder Video
                case 2:

                    // Status Text
                    SetStatusMessage(false, "Encoding Video");

                    //Audio & Video Position
                    PositionLabel.Text = "Current Video Position:";

                    DataLabel.Text = "Current Video Frame:";

                    // SpeedLabel is only relabelled here because the video step is the only one
                    // whose parser fills FpsBox.
                    SpeedLabel.Text = "Video Rendering Rate:";

                    pAppPath = System.Windows.Forms.Application.StartupPath + "\\apps\\mencoder.exe";

                    pParameters = CurrentJob.BuildEncoderArguments(2);

                    break;

                //MP4Box MUX
                case 3:

                    // Status Text
                    SetStatusMessage(false, "Mux MP4 A/V - Importing Video");

                    // Progress for this step comes from the percentage MP4Box prints after "| (",
                    // which is parsed in OnTranscoderOutput.
                    pAppPath = System.Windows.Forms.Application.StartupPath + "\\apps\\MP4Box.exe";

                    pParameters = CurrentJob.BuildEncoderArguments(3);

                    break;

                //ATOMChanger MSVF
                case 4:

                    // Status Text
                    SetStatusMessage(false, "Writing MSVF Headers");

                    // The parser for this step only watches for VideoTrack and AudioTrack lines
                    // and sets the step bar to 50 and then 100.
                    pAppPath = System.Windows.Forms.Application.StartupPath + "\\apps\\ATOMChanger.exe";

                    pParameters = CurrentJob.BuildEncoderArguments(4);

                    break;

                //FFMPEG with AviSynth
                case 5:

                    // Status Text
                    SetStatusMessage(false, Translate("transTitle2"));

                    // This last step uses the same ffmpeg binary as step 1; its parser moves the
                    // overall bar from 98 to 100.
                    pAppPath = System.Windows.Forms.Application.StartupPath + "\\apps\\ffmpeg.exe";

                    pParameters = CurrentJob.BuildEncoderArguments(5);

                    break;

                default:
                    ConversionState = 0;
                    break;
            }

            // ------------------------


            // Updates console with message
            AppendLog("### " + pAppPath + " " + pParameters + Environment.NewLine);

            //Run the encoder process
            ActiveTranscoder = new Transcoder(this);

            // A new Transcoder is made for every step, so the handlers attached here belong to
            // this step's process only.
            ActiveTranscoder.ExecutablePath = pAppPath;

            ActiveTranscoder.Arguments = pParameters;

            ActiveTranscoder.OutputReceived += new NotificationHandler(OnTranscoderOutput);

            // Standard error goes to the same parser as standard output. ffmpeg writes its
            // Duration and size= lines to standard error, so without this the audio step would
            // show no progress.
            ActiveTranscoder.ErrorReceived += new NotificationHandler(OnTranscoderOutput);

            // Completed moves the job forward. Cancelled is handled as a stop and cleans up.
            ActiveTranscoder.Completed += new EventHandler(OnStepCompleted);

            ActiveTranscoder.Cancelled += new EventHandler(OnTranscoderStopped);

            // Nothing after Start runs for this step; moving on is left to the Completed handler.
            ActiveTranscoder.Start();

        }

        // Encoder Parse Output
        void OnTranscoderOutput(object sender, StatusArgs args)
        {
            // Progress lines beginning with Pos: or size are kept out of the log because they
            // repeat for every update; every other line is logged whatever the step.
            if (!(args.Text.StartsWith("Pos:") || args.Text.StartsWith("size")))
            {
                AppendLog(args.Text);
            }

            // This works out the size of the file and the relevent percentage

            String line = args.Text;

            // The line is read by the parser of the step that is currently active, chosen by
            // ConversionState.
            switch (ConversionState)
            {
                //Audio Parse
                case 1:

                    // ffmpeg reports the input length once, in a line such as "  Duration:
                    // 00:02:30.50, start: ...", and the prefix check includes the two leading
                    // spaces.
                    if (args.Text.StartsWith("  Duration"))
                    {
                        String[] durationParts = args.Text.Split(',');

                        // Splitting the text before the first comma on ':' gives ["  Duration", "
                        // 00", "02", "30.50"], so index 1 holds hours, 2 minutes and 3 seconds.
                        String[] timeParts = durationParts[0].Split(':');

                        try
                        {

                            // The en-US number format makes the period the decimal point whatever
                            // the user's regional settings, so "30.50" is not misread where a
                            // comma is the decimal separator.
                            System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");

                            System.Globalization.NumberFormatInfo nFI = enUS.NumberFormat;

                            // Worked example: 0 h, 2 min and 30.50 s give (0*3600 + 2*60 + 30.5) *
                            // 1000 = 150500 ms. The stored duration is the denominator for every
                            // later percentage in steps 1 and 2.
                            CurrentJob.SetDurationMs((int)(((double.Parse(timeParts[1].Trim(), nFI) * 60 * 60) + (double.Parse(timeParts[2], nFI) * 60) + (double.Parse(timeParts[3], nFI))) * 1000));

                        }
                        catch (Exception)
                        {
                            AppendLog("Exception: 100001 - The total time could not be read from FFMPEG");
                            // If parsing fails, a fallback of 108000 seconds is stored so the
                            // percentage divisions still have a non-zero denominator; the bars
                            // then move only slowly.
                            CurrentJob.SetDurationMs(108000 * 1000);
                        }

                        // The total is logged in seconds whichever branch set it.
                        AppendLog("Total Seconds: " + CurrentJob.GetDurationSeconds().ToString());
                    }
                    else if (args.Text.StartsWith("size"))
                    {
                        try
                        {
                            //Gets Current Size and displays
                            int startIndex = line.IndexOf("size=") + 5;

                            // A progress line looks like "size=    1024kB time=12.34 bitrate=...".
                            // The size is the text between "size=" and "time=", here "1024kB".
                            int stopIndex = line.IndexOf("time=");

                            string sizeText = line.Substring(startIndex, stopIndex - startIndex).Trim();

                            DataBox.Text = sizeText;

                            //Gets Current Time and displays
                            int startIndex1 = line.IndexOf("time=") + 5;

                            int stopIndex1 = line.IndexOf("bitrate=");

                            // Likewise the time is the text between "time=" and "bitrate=", here
                            // "12.34", read as seconds.
                            string timeText = line.Substring(startIndex1, stopIndex1 - startIndex1).Trim();

                            PositionBox.Text = timeText;

                            System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");

                            System.Globalization.NumberFormatInfo nFI = enUS.NumberFormat;

                            double positionSeconds = Double.Parse(timeText, nFI);

                            // The step bar shows the share of the duration done: 12.34 of 150.5 s
                            // gives 8.
                            StepProgressBar.Value = (int)((positionSeconds / CurrentJob.GetDurationSeconds()) * 100D);

                            // The audio step owns 0 to 20 of the overall bar, so the same 12.34 of
                            // 150.5 s gives 1 overall.
                            SetProgress((int)((positionSeconds / CurrentJob.GetDurationSeconds()) * 20D));
                        }
                        catch (Exception)
                        {

                            // A malformed progress line only adds a short log entry, and only when
                            // logging is enabled; the step keeps running.
                            if (LogEnabledCheckBox.Checked)
                            {
                                LogTextBox.Text = LogTextBox.Text + "Exception: 100000" + Environment.NewLine;

                            }
                        }
                    }
                    break;



                //Video Parse
                case 2:

                    // mencoder progress lines look like "Pos:  12.3s    300f (10%) 25.00fps ...",
                    // and the examples below follow this line.
                    if (args.Text.StartsWith("Pos:"))
                    {
                        // The first progress line replaces any "Starting" status with the job's
                        // status text for this step; after that the check fails and the label is
                        // left alone.
                        if (StatusLabel.Text.StartsWith("Starting"))
                        {
                            StatusLabel.Text = CurrentJob.GetTranscodingStatus(ConversionState);
                        }

                        //Gets Current Size and displays
                        int startIndex = line.IndexOf("s", 4) + 1;

                        // The frame count lies between the first "s" after "Pos:" and the first
                        // "f" in the line, here "300". This relies on no "f" appearing earlier in
                        // the line.
                        int stopIndex = line.IndexOf("f");

                        string frameText = line.Substring(startIndex, stopIndex - startIndex).Trim();

                        DataBox.Text = frameText;

                        //Gets Current Time and displays
                        int startIndex1 = line.IndexOf("Pos:") + 4;

                        int stopIndex1 = line.IndexOf("s", 4);

                        // The position is the text from just after "Pos:" up to that same "s",
                        // here "12.3" seconds.
                        string timeText = line.Substring(startIndex1, stopIndex1 - startIndex1).Trim();

                        PositionBox.Text = timeText;

                        System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");

                        System.Globalization.NumberFormatInfo nFI = enUS.NumberFormat;


                        double positionSeconds = Double.Parse(timeText, nFI);

                        StepProgressBar.Value = (int)((positionSeconds / CurrentJob.GetDurationSeconds()) * 100D);

                        // The video step owns 20 to 90 of the overall bar: 12.3 of 150.5 s gives
                        // 20 + 5 = 25.
                        SetProgress(20 + (int)((positionSeconds / CurrentJob.GetDurationSeconds()) * 70D));



                        // The encoding rate is the text between "%)" and "fps", here "25.00",
                        // shown with an FPS suffix.
                        int startIndex2 = line.IndexOf("%)") + 2;

                        int stopIndex2 = line.IndexOf("fps");

                        string rateText = line.Substring(startIndex2, stopIndex2 - startIndex2).Trim();

                        FpsBox.Text = rateText + " FPS";

                    }

                    break;



                //MP4Box Wrapper Parse
                case 3:
                    // MP4Box prints lines such as "Importing: |=====     | (45/100)". The number
                    // before "/100)" becomes the step bar value, here 45.
                    if (args.Text.StartsWith("Importing:") || args.Text.StartsWith("Writing:"))
                    {
                        // The label switch happens once: when the first Writing line arrives while
                        // the label still holds the exact text set at the start of step 3. The
                        // overall bar then jumps to 94.
                        if (args.Text.StartsWith("Writing:") && (StepStatusLabel.Text == "Mux MP4 A/V - Importing Video"))
                        {
                            StepStatusLabel.Text = "Mux MP4 A/V - Writing Mux File";
                            SetProgress(94);
                        }

                        int startIndex2 = line.IndexOf("| (") + 3;

                        int stopIndex2 = line.IndexOf("/100)");

                        string percentText = line.Substring(startIndex2, stopIndex2 - startIndex2).Trim();

                        StepProgressBar.Value = Int32.Parse(percentText);
                    }

                    break;

                //MP4Box ATOM Wrapper Parse
                case 4:

                    // ATOMChanger output gives no percentage, so the step bar moves in two fixed
                    // jumps as the video and then the audio track lines appear. The overall bar
                    // reaches 96 with the audio track.
                    if (args.Text.StartsWith("VideoTrack"))
                    {
                        StepProgressBar.Value = 50;
                    }

                    if (args.Text.StartsWith("AudioTrack"))
                    {
                        StepProgressBar.Value = 100;

                    }

                    if (args.Text.StartsWith("AudioTrack"))
                    {
                        SetProgress(96);
                    }

                    break;

                //FFMpeg AviSynth Wrapper Parse
                case 5:

                    // The final ffmpeg pass is also tracked by line prefixes only. Output sets the
                    // step bar to 25, frame sets it to 50 and the overall bar to 98, and a line
                    // starting with video sets both to 100.
                    if (args.Text.StartsWith("Output"))
                    {
                        StepProgressBar.Value = 25;
                    }

                    if (args.Text.StartsWith("frame"))
                    {
                        StepProgressBar.Value = 50;

                    }

                    if (args.Text.StartsWith("frame"))
                    {
                        SetProgress(98);
                    }

                    if (args.Text.StartsWith("video"))
                    {
                        StepProgressBar.Value = 100;

                    }

                    if (args.Text.StartsWith("video"))
                    {
                        SetProgress(100);
                    }

                    break;

            }

            //Errors!
            if (args.Text.StartsWith("A>[avs @ 0x410dd0]failed to load Avisynth : Cannot load avisynth.dll"))
            {
                // This check runs whatever the current step and compares the start of the line
                // with a fixed message; it only reports the error.
                SetStatusMessage(true, Translate("transError6"));
            }

            if (args.Text.StartsWith("============ Sorry, this file format is not recognized/supported ============="))
            {
                // On the mencoder unsupported-format banner, the job is marked failed and the
                // running transcoder is cancelled.
                SetStatusMessage(true, "Transcode Failed - MEncoder could not read video format");

                // The null check covers output handled while no transcoder is set.
                if (ActiveTranscoder != null)
                {
                    ActiveTranscoder.Cancel();
                }

            }

        }

        // Moves on to the next step when a step has finished.
        void OnStepCompleted(object sender, EventArgs e)
        {
            // Steps run in the order 1 to 5, and after step 5 the state wraps to 0. A state
            // already at 0 stays 0 and so also finishes the job.
            switch (ConversionState)
            {
                case 1:
                    ConversionState = 2;
                    break;
                case 2:
                    ConversionState = 3;
                    break;
                case 3:
                    ConversionState = 4;
                    break;
                case 4:
                    ConversionState = 5;
                    break;
                case 5:
                    ConversionState = 0;
                    break;
            }

            // State 0 means every step has run, so the job is finalised instead of another tool
            // being launched.
            if (ConversionState == 0)
            {
                FinishQueue();
                return;
            }

            // StartStep reads the new ConversionState to choose the next tool.
            StartStep();
        }

        private void OnTranscoderStopped(object sender, EventArgs e)
        {

            // The state is copied before the reset because it decides below which files exist and
            // must be removed.
            int lastParseMode = ConversionState;

            ConversionState = 0;

            // A status starting with the transTitle8 text is kept; any other status is replaced
            // with the transError1 failure message.
            if (!StatusLabel.Text.StartsWith(Translate("transTitle8")))
            {

                SetStatusMessage(true, Translate("transError1"));

            }

            // Worked example of the cleanup below: a stop during step 3 (lastParseMode 3) deletes
            // the video stream, input, audio stream and mux files, but not the output or
            // thumbnail.
            overallProgress.Value = 0;

            // All deletions share one try block, so the first one that throws skips every later
            // deletion and only that exception is logged. File.Delete does not throw for a path
            // that does not exist.
            try
            {
                // From step 1 on, the video stream path and the input path are removed.
                if (lastParseMode > 0)
                    File.Delete(CurrentJob.GetVideoStreamPath());

                if (lastParseMode > 0)
                    AppendLog("*** Deleting: " + CurrentJob.GetVideoStreamPath());



                if (lastParseMode > 0)
                    File.Delete(CurrentJob.GetInputPath());

                if (lastParseMode > 0)
                    AppendLog("*** Deleting: " + CurrentJob.GetInputPath());



                // Each further threshold adds one file: the audio stream after step 1, the mux
                // file after step 2, the output after step 3 and the thumbnail after step 4.
                if (lastParseMode > 1)
                    File.Delete(CurrentJob.GetAudioStreamPath());

                if (lastParseMode > 1)
                    AppendLog("*** Deleting: " + CurrentJob.GetAudioStreamPath());



                if (lastParseMode > 2)
                    File.Delete(CurrentJob.GetMuxStreamPath());

                if (lastParseMode > 2)
                    AppendLog("*** Deleting: " + CurrentJob.GetMuxStreamPath());



                if (lastParseMode > 3)
                    File.Delete(CurrentJob.GetOutputPath());

                if (lastParseMode > 3)
                    AppendLog("*** Deleting: " + CurrentJob.GetOutputPath());



                if (lastParseMode > 4)
                    File.Delete(CurrentJob.GetThumbnailPath());

                if (lastParseMode > 4)
                    AppendLog("*** Deleting: " + CurrentJob.GetThumbnailPath());


            }
            catch (Exception x)
            {

                AppendLog("EEE Exception raised while deleting: " + Environment.NewLine + x);
            }

            // A stopped job does not halt the queue; the next queued file, if any, is started.
            if (HasQueuedFiles)
            {
                StartNextQueuedFile();
            }
        }

        // Cleans up and tags the file when all steps are done.
        private void FinishQueue()
        {
            // With the state at 0, output lines that still arrive match no step parser.
            ConversionState = 0;

            // Only the intermediate files and the input are removed, and the output file stays. As
            // in OnTranscoderStopped, one failing delete skips the rest.
            try
            {
                File.Delete(CurrentJob.GetAudioStreamPath());

                AppendLog("*** Deleting: " + CurrentJob.GetAudioStreamPath());

                File.Delete(CurrentJob.GetVideoStreamPath());

                AppendLog("*** Deleting: " + CurrentJob.GetVideoStreamPath());

                File.Delete(CurrentJob.GetMuxStreamPath());

                AppendLog("*** Deleting: " + CurrentJob.GetMuxStreamPath());

                File.Delete(CurrentJob.GetInputPath());

                AppendLog("*** Deleting: " + CurrentJob.GetInputPath());
            }
            catch (Exception e)
            {

                AppendLog("EEE Exception raised while deleting: " + Environment.NewLine + e);

            }

            try
            {
                // The finished file is tagged with the job title and an encoder name. Any failure,
                // including opening the file, is swallowed so tagging cannot stop the queue, and
                // the finally block disposes the tagger even when setting a tag throws.
                MsvTagger.MsvTags tags = new MsvTagger.MsvTags(CurrentJob.GetOutputPath());

                try
                {
                    try
                    {
                        tags.SetTagTitle(CurrentJob.GetTitle());

                        tags.SetTagEncoder("PSP Video 9 AVC");
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    tags.Dispose();
                }
            }
            catch (Exception)
            {
            }

            SetStatusMessage(true, Translate("transTitle7"));

            StepStatusLabel.Text = "";

            overallProgress.Value = 0;

            // The file list is refreshed from the output directory label so the new file appears.
            RefreshFileList(0, OutputDirectoryLabel.Text);

            // With auto copy on, this job's output file name is passed for copying before the
            // queue moves on.
            if (AutoCopyCheckBox.Checked)
            {
                CopyFileToDestination(CurrentJob.GetOutputFileName());
            }

            // When more files are queued the next one starts and the tray text is left as it is;
            // otherwise the tray shows that nothing is queued.
            if (HasQueuedFiles)
            {
                StartNextQueuedFile();
                return;
            }

            TrayIcon.Text = "PSP Video 9 - No Jobs Queued";
        }

        // Updates the overall progress and the tray text.
        private void SetProgress(int value)
        {
            // value is a percentage of the whole job; callers pass 0 to 20 for audio, 20 to 90 for
            // video, then 94, 96, 98 and 100.
            overallProgress.Value = value;

            string trayText = string.Concat("Converting: ", CurrentJob.GetTrimmedStem(), " - ", value, "%");

            // The tray text is cut to 63 characters, so a long file stem cannot push it past that
            // length; a 70-character result keeps its first 63.
            TrayIcon.Text = trayText.Length > 63 ? trayText.Substring(0, 63) : trayText;
        }

        private void OnProfileSelected(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, and the editor is then left
            // unchanged.
            string fullname = (string)ExistingProfilesBox.SelectedItem;

            if (fullname == null)
            {
                return;
            }
            else
            {
                Profile profile = PresetList.GetProfile(fullname);

                profileNameBox.Text = profile.getName();

                videoModeBox.Text = profile.GetVideoMode();

                resolutionBox.Text = profile.GetResolution();

                videoBitrateBox.Text = profile.GetVideoBitrate().ToString() + " kbps";

                System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");

                System.Globalization.NumberFormatInfo nFI = enUS.NumberFormat;

                // The frame rate is formatted with en-US so it always uses a period, which matches
                // the invariant-culture parse in ValidateInputs.
                string aFramerate = profile.GetFramerate().ToString(nFI);

                frameRateBox.Text = aFramerate + " fps";

                audioBitrateBox.Text = profile.GetAudioBitrate().ToString() + " kbps";

                // Any channel count other than 1 is shown as Stereo.
                if (profile.GetAudioChannels() == 1)
                {
                    channelsBox.Text = "Mono";
                }
                else
                {
                    channelsBox.Text = "Stereo";
                }

                volumeBox.Text = profile.GetVolume().ToString() + "%";

                // The track bar counts in steps of 20 percent up to 10. Volumes above 200 pin it
                // at 10, and others are divided with integer division, so 150 gives 7.
                if (profile.GetVolume() > 200)
                {
                    volumeTrackBar.Value = 10;
                }
                else
                {
                    volumeTrackBar.Value = profile.GetVolume() / 20;
                }

                sampleRateBox.Text = profile.GetSampleRate() + " Hz";

                extraArgsBox.Text = profile.GetCustomFlags();

                cropCheckBox.Checked = profile.IsCropEnabled();

                // Setting the group here keeps it matched to the checkbox even if Checked did not
                // change and so raised no event.
                cropGroup.Enabled = cropCheckBox.Checked;

                topCropUpDown.Value = profile.GetCropTop();

                bottomCropUpDown.Value = profile.GetCropBottom();

                leftCropUpDown.Value = profile.GetCropLeft();

                rightCropUpDown.Value = profile.GetCropRight();

                aviSynthPathBox.Text = profile.GetAvsFile();

                aspectBox.Text = profile.GetAspect();

                removeProfileButton.Enabled = true;

                // Edit mode 2 tells OnSaveProfileClicked to update this selected profile rather
                // than add a new one.
                PresetList.SetEditMode(2);

            }

        }

        private void OnNewProfileClicked(object sender, EventArgs e)
        {
            // Mode 1 makes the next save build a new Profile; removing is disabled because no
            // stored profile is being edited.
            PresetList.SetEditMode(1);

            removeProfileButton.Enabled = false;

            profileNameBox.Text = "";
        }

        private void OnDeleteProfileClicked(object sender, EventArgs e)
        {
            // This path never removes the last remaining profile; it warns and returns instead.
            if (ExistingProfilesBox.Items.Count == 1)
            {
                MessageBox.Show(Translate("proMsgBoxText1"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult dialogResult = MessageBox.Show(Translate("proMsgBoxText2") + ExistingProfilesBox.SelectedItem, "Confirm Profile Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                removeProfileButton.Enabled = false;

                // The profile is removed by the selected item, and the lists are rebuilt before
                // the edit mode returns to 0.
                PresetList.RemoveProfile(ExistingProfilesBox.SelectedItem);

                RefreshProfileLists();
                PresetList.SetEditMode(0);
            }


        }

        // Saves a profile
        private void OnSaveProfileClicked(object sender, EventArgs e)
        {
            // Nothing is saved unless every field passes ValidateInputs. The edit mode is then
            // kept, so the user can correct the field and save again.
            if (!ValidateInputs()) return;
            // In mode 1 a fresh Profile is filled from the editor fields and added.
            if (PresetList.GetEditMode() == 1)
            {
                Profile newProfile = new Profile();

                newProfile.UpdateFromStrings(profileNameBox.Text, resolutionBox.Text, videoModeBox.Text, videoBitrateBox.Text, frameRateBox.Text, audioBitrateBox.Text, channelsBox.Text, volumeBox.Text, sampleRateBox.Text, cropCheckBox.Checked, topCropUpDown.Text, bottomCropUpDown.Text, leftCropUpDown.Text, rightCropUpDown.Text, extraArgsBox.Text, aviSynthPathBox.Text, aspectBox.Text);

                PresetList.AddOrUpdateProfile(newProfile);

                RefreshProfileLists();

                // Setting the new name as the box text after the rebuild makes it the shown
                // profile.
                ExistingProfilesBox.Text = newProfile.getName();

                removeProfileButton.Enabled = false;
            }
            else if (PresetList.GetEditMode() == 2)
            {

                // In mode 2 the profile is looked up by its old name before anything changes.
                Profile selectedProfile = PresetList.GetProfile(ExistingProfilesBox.SelectedItem);

                ExistingProfilesBox.Items.Remove(ExistingProfilesBox.SelectedItem);

                // A rename removes the entry under the old name and adds it again under the new
                // one, so the list does not keep both names. The other fields are copied
                // afterwards onto the same object.
                if (profileNameBox.Text != selectedProfile.getName())
                {
                    PresetList.RemoveProfile(selectedProfile.getName());

                    selectedProfile.SetName(profileNameBox.Text);

                    PresetList.AddOrUpdateProfile(selectedProfile);
                }

                selectedProfile.UpdateFromStrings(profileNameBox.Text, resolutionBox.Text, videoModeBox.Text, videoBitrateBox.Text, frameRateBox.Text, audioBitrateBox.Text, channelsBox.Text, volumeBox.Text, sampleRateBox.Text, cropCheckBox.Checked, topCropUpDown.Text, bottomCropUpDown.Text, leftCropUpDown.Text, rightCropUpDown.Text, extraArgsBox.Text, aviSynthPathBox.Text, aspectBox.Text);

                // The list is marked changed after an edit in place.
                PresetList.SetDirty(true);

                RefreshProfileLists();

                ExistingProfilesBox.Text = selectedProfile.getName();

                removeProfileButton.Enabled = false;
            }

            // Every save path, including one where no mode was set, ends with the edit mode back
            // at 0.
            PresetList.SetEditMode(0);
        }

        // This method adds or updates the profile lists.
        private void RefreshProfileLists()
        {
            // All four combo boxes are rebuilt from the same list. Each one except
            // ExistingProfilesBox is reset to the default profile name.
            ExistingProfilesBox.Items.Clear();
            // FillPresetList is given the same profile table for each box, so all four show the
            // same entries.
            FillPresetList(ExistingProfilesBox, PresetList.GetProfileTable());

            DefaultProfileBox.Items.Clear();
            FillPresetList(DefaultProfileBox, PresetList.GetProfileTable());
            DefaultProfileBox.Text = AppSettings.GetDefaultProfile();

            JobProfileBox.Items.Clear();
            FillPresetList(JobProfileBox, PresetList.GetProfileTable());
            JobProfileBox.Text = AppSettings.GetDefaultProfile();

            PickerProfileBox.Items.Clear();
            FillPresetList(PickerProfileBox, PresetList.GetProfileTable());
            PickerProfileBox.Text = AppSettings.GetDefaultProfile();
        }

        /// <summary>
        /// This reverses the scaling in OnProfileSelected: track bar value 7 shows 140%.
        /// </summary>
        private void OnVolumeScrolled(object sender, EventArgs e)
        {
            volumeBox.Text = (volumeTrackBar.Value * 20) + "%";
        }

        private void OnCropToggled(object sender, EventArgs e)
        {
            cropGroup.Enabled = cropCheckBox.Checked;
        }

        private void OnBrowseAviSynthClicked(object sender, EventArgs e)
        {
            // Only .avs files are offered, and the chosen path is copied into the editor only when
            // the dialog returns OK.
            OpenFileDialog aviSynthDialog = new OpenFileDialog();

            aviSynthDialog.Filter = "AviSynth Files|*.avs";

            aviSynthDialog.Title = "Select a AviSynth File";

            // Show the Dialog.
            if (aviSynthDialog.ShowDialog() == DialogResult.OK)
            {
                aviSynthPathBox.Text = aviSynthDialog.FileName;
            }
        }

        // VALIDATION TEST for Profiles and Transcodes
        private Boolean ValidateInputs()
        {
            // PASS VALIDATION TEST
            if (profileNameBox.Text == "")
            {

                // Checks stop at the first failing field, show one warning for it and return
                // false.
                MessageBox.Show(Translate("proMsgBoxText3"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // PASS VALIDATION TEST
            if (resolutionBox.Text.Length > 7)
            {

                // Resolution text longer than 7 characters is refused: "480x272" passes and
                // "1920x1080" does not.
                MessageBox.Show(Translate("proMsgBoxText4"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            //PASS VALIDATION TEST
            if (frameRateBox.Text.EndsWith(" fps") == false)
            {
                MessageBox.Show(Translate("proMsgBoxText5"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            try
            {

                // The number before " fps" must parse with the invariant culture, so "29.97 fps"
                // passes and "29,97 fps" fails.
                double.Parse(frameRateBox.Text.Substring(0, frameRateBox.Text.Length - 4), System.Globalization.CultureInfo.InvariantCulture);

            }
            catch (Exception)
            {
                MessageBox.Show(Translate("proMsgBoxText6"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // PASS VALIDATION TEST
            if (videoBitrateBox.Enabled == true)
            {

                // The kbps suffix is only required while the video bitrate box is enabled, but the
                // parse below always removes 5 characters and runs in both cases.
                if (videoBitrateBox.Text.EndsWith(" kbps") == false)
                {
                    MessageBox.Show(Translate("proMsgBoxText7"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
            }

            try
            {

                // int.Parse refuses decimals, so "768 kbps" passes and "768.5 kbps" fails. Text
                // shorter than 5 characters makes Substring throw and lands in the same warning.
                int.Parse(videoBitrateBox.Text.Substring(0, videoBitrateBox.Text.Length - 5));

            }
            catch (Exception)
            {
                MessageBox.Show(Translate("proMsgBoxText8"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            //PASS VALIDATION TEST
            if (audioBitrateBox.Text.EndsWith(" kbps") == false)
            {
                MessageBox.Show(Translate("proMsgBoxText12"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            try
            {

                // The same five-character suffix rule applies to the audio bitrate, for example
                // "128 kbps".
                int.Parse(audioBitrateBox.Text.Substring(0, audioBitrateBox.Text.Length - 5));

            }
            catch (Exception)
            {
                MessageBox.Show(Translate("proMsgBoxText13"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            //PASS VALIDATION TEST
            if (sampleRateBox.Text.EndsWith(" Hz") == false)
            {
                MessageBox.Show(Translate("proMsgBoxText14"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            try
            {

                // " Hz" with its leading space takes 3 characters off the end, for example "44100
                // Hz".
                int.Parse(sampleRateBox.Text.Substring(0, sampleRateBox.Text.Length - 3));

            }
            catch (Exception)
            {
                MessageBox.Show(Translate("proMsgBoxText15"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // PASS VALIDATION TEST
            if (volumeBox.Text.EndsWith("%") == false)
            {
                MessageBox.Show(Translate("proMsgBoxText16"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            try
            {

                // The volume must be a whole number before the percent sign, such as "100%".
                int.Parse(volumeBox.Text.Substring(0, volumeBox.Text.Length - 1));

            }
            catch (Exception)
            {
                MessageBox.Show(Translate("proMsgBoxText17"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // Crop values must be even: 3 is refused and 4 is accepted, and each side has its own
            // warning.
            if (topCropUpDown.Value % 2 == 1)
            {

                MessageBox.Show(Translate("proMsgBoxText18"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;

            }

            if (bottomCropUpDown.Value % 2 == 1)
            {

                MessageBox.Show(Translate("proMsgBoxText19"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;

            }

            if (leftCropUpDown.Value % 2 == 1)
            {

                MessageBox.Show(Translate("proMsgBoxText20"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;

            }

            if (rightCropUpDown.Value % 2 == 1)
            {

                MessageBox.Show(Translate("proMsgBoxText21"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;

            }

            // An empty AviSynth path is allowed; a non-empty one must name a file that exists when
            // validation runs.
            if (aviSynthPathBox.Text != "")
            {
                if (File.Exists(aviSynthPathBox.Text) == false)
                {
                    MessageBox.Show(Translate("proMsgBoxText22"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
            }

            // Reaching this point means every check passed.
            return true;

        }



    }
}
