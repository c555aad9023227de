namespace pspVideo9
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills PresetTable with the default English text for every interface key. Keys are
        /// grouped by prefix: trans for transcoding status, convert for the job queue, ms and copy
        /// for the handheld's drive, set for settings, pro for profiles, pic for the picture and
        /// size estimator, pre for thumbnails, fst for first-time setup. Each key appears exactly
        /// once here.
        /// </summary>
        private void LoadTranslations()
        {
            PresetTable.Add("transTitle1", "No Jobs Queued");
            PresetTable.Add("transTitle2", "Generating Thumbnail...Please Wait");
            // The leading space on this and the next text lets them be appended to an existing
            // title, e.g. "Starting Job" + " (1st Pass)".
            PresetTable.Add("transTitle3", " (1st Pass)");
            PresetTable.Add("transTitle4", " (2nd Pass)");
            PresetTable.Add("transTitle5", "Starting 1st Pass...Please Wait");
            PresetTable.Add("transTitle6", "Starting 2nd Pass...Please Wait");
            PresetTable.Add("transTitle7", "Transcode Complete");
            PresetTable.Add("transTitle8", "Transcode Failed");
            PresetTable.Add("transTitle9", "Starting Job...Please Wait");
            PresetTable.Add("transError1", "Transcode Canceled");
            PresetTable.Add("transError2", "Transcode Failed - This video codec is not supported");
            PresetTable.Add("transError3", "Transcode Failed - The resolution you specified is too large");
            PresetTable.Add("transError4", "Transcode Failed - Both audio and video streams cannot be found");
            PresetTable.Add("transError5", "Transcode Failed - This video codec is not supported (Can't find headers)");
            PresetTable.Add("transError6", "Transcode Failed - AviSynth not found. Please re-install.");
            PresetTable.Add("transStats1", "Frame:");
            PresetTable.Add("transStats2", "Filesize:");
            PresetTable.Add("transStats3", "Processed:");
            PresetTable.Add("transStats4", "Bitrate:");
            PresetTable.Add("transStats5", "File Location:");
            PresetTable.Add("convertGroup3", "Edit Job");
            PresetTable.Add("convertGroup4", "New Job");
            PresetTable.Add("convertButton5", "Apply");
            PresetTable.Add("convertButton6", "New");
            PresetTable.Add("convertMsgBoxText1", "Are you sure you want to abort the current conversion?");
            // Ends with ": " so the queue item's name can be appended after it; proMsgBoxText2
            // follows the same pattern with the profile name.
            PresetTable.Add("convertMsgBoxText2", "Are you sure you want to remove this item from the queue: ");
            PresetTable.Add("convertMsgBoxTitle1", "Confirm Abort Conversion");
            PresetTable.Add("convertMsgBoxTitle2", "Confirm Queue Remove");
            PresetTable.Add("convertOpenDlgTitle", "Select a Video File");
            PresetTable.Add("msTitle1", "Movie Files");
            PresetTable.Add("msTitle2", "Other Files");
            PresetTable.Add("msTitle3", "Free Space");
            PresetTable.Add("msTitle4", "Total Space");
            PresetTable.Add("copyText4", "File Size");
            PresetTable.Add("copyMsgBoxText1", "Please connect your PSP to your PC");
            PresetTable.Add("copyMsgBoxText2", "Error: Drive not ready or directory does not exist");
            PresetTable.Add("copyMsgBoxText3", "Error: Drive or directory access denied");
            PresetTable.Add("copyMsgBoxText4", "Error");
            // This text and copyMsgText2 are two fragments meant to surround a directory path,
            // giving a message like "Directory X does not exist".
            PresetTable.Add("copyMsgText1", "Directory");
            PresetTable.Add("copyMsgText2", "does not exist");
            PresetTable.Add("copyMsgText3", "Error Copying File");
            PresetTable.Add("copyMsgText4", "Error Moving File");
            PresetTable.Add("copyMsgText5", "Error Deleting File");
            PresetTable.Add("copyMsgBoxTitle1", "PSP not Found");
            PresetTable.Add("setButton1", "Browse");
            PresetTable.Add("setMsgBoxText1", "You must restart PSP Video 9 AVC for the new language settings to take effect");
            PresetTable.Add("setMsgBoxText2", "PSP Video 9 AVC failed to save settings. Please report this error.");
            PresetTable.Add("setMsgBoxText3", "Output Directory could not be automatically created. Please select another directory.");
            // The ranges written in these messages are only text. Changing a limit in the
            // validation code also means editing the wording here to match.
            PresetTable.Add("setMsgBoxText4", "You may only enter a Whole number (10001-99999) for the Video Number.");
            PresetTable.Add("setMsgBoxText5", "You may only enter a Whole number (1-1000000) for the Automatic Copying Minutes.");
            PresetTable.Add("setMsgBoxText6", "You may only enter a Whole number (1-1000000) for the Automatic Queuing Minutes.");
            PresetTable.Add("setMsgBoxText7", "Automatic Queue Directory could not be automatically created. Please select another directory.");
            PresetTable.Add("proMsgBoxText1", "There must be at least 1 profile at all times.");
            PresetTable.Add("proMsgBoxText2", "Are you sure you want to delete profile: ");
            PresetTable.Add("proMsgBoxText3", "You must enter a name for your new profile.");
            // Each # stands for one digit the user is expected to type, so ###x### reads as width
            // x height.
            PresetTable.Add("proMsgBoxText4", "Video Resolution must be in the format: ###x###");
            PresetTable.Add("proMsgBoxText5", "Video Framrate must be in the format: ##.### fps. Note: Decimal place is not required.");
            PresetTable.Add("proMsgBoxText6", "Video Framrate must be a NUMBER in the format: ##.### fps. Note: Decimal place is not required.");
            PresetTable.Add("proMsgBoxText7", "Video Bitrate must be in the format: #### kbps");
            PresetTable.Add("proMsgBoxText8", "Video Bitrate must be a NUMBER in the format: #### kbps");
            PresetTable.Add("proMsgBoxText9", "You may only enter a Whole number (1-2000) for the VBR Min Rate.");
            PresetTable.Add("proMsgBoxText10", "You may only enter a Whole number (1-2000) for the VBR Max Rate.");
            PresetTable.Add("proMsgBoxText11", "You may only enter a Whole number (1-99) for the VBR Qscale.");
            PresetTable.Add("proMsgBoxText12", "Audio Bitrate must be in the format: ### kbps");
            PresetTable.Add("proMsgBoxText13", "Audio Bitrate must be a NUMBER in the format: ### kbps");
            PresetTable.Add("proMsgBoxText14", "Sampling Frequency must be in the format: ##### Hz");
            PresetTable.Add("proMsgBoxText15", "Sampling Frequency must be a NUMBER in the format: ##### Hz");
            PresetTable.Add("proMsgBoxText16", "Volume must be in the format: ###%");
            PresetTable.Add("proMsgBoxText17", "Volume must be a NUMBER in the format: ###%");
            // The four crop messages each state the same divisible-by-2 rule, one per edge.
            PresetTable.Add("proMsgBoxText18", "Number of top pixels to crop must be divisible by 2");
            PresetTable.Add("proMsgBoxText19", "Number of bottom pixels to crop must be divisible by 2");
            PresetTable.Add("proMsgBoxText20", "Number of left pixels to crop must be divisible by 2");
            PresetTable.Add("proMsgBoxText21", "Number of right pixels to crop must be divisible by 2");
            PresetTable.Add("proMsgBoxText22", "Please enter a vaild AviSynth file location");
            PresetTable.Add("picText3", "Hours");
            PresetTable.Add("picText4", "Minutes");
            PresetTable.Add("picText11", "Total Size");
            PresetTable.Add("picText12", "Hour");
            PresetTable.Add("picText13", "Good for 16:9 content (HDTV, PDTV, DS, DVD, Widescreen)");
            // In Windows Forms label text "&&" shows as a single "&". A lone "&" would instead
            // mark the next letter as an access key, so the doubled form keeps "Pan & Scan"
            // readable.
            PresetTable.Add("picText14", "Good for 4:3 content (TV, SDTV, VCD, Pan && Scan)");
            PresetTable.Add("picText15", "Normal");
            PresetTable.Add("picText16", "Medium");
            PresetTable.Add("picText17", "Best");
            PresetTable.Add("picText18", "More Fluid");
            PresetTable.Add("picText19", "Less Fluid");
            PresetTable.Add("picText20", "Stereo");
            PresetTable.Add("picText21", "Mono");
            PresetTable.Add("picMsgBoxText1", "You must enter only whole number for the video length");
            PresetTable.Add("aboutText3", "Version");
            PresetTable.Add("preTitle1", "Create Thumbnail from Video");
            PresetTable.Add("preTitle2", "Creating Thumbnail...Please Wait");
            PresetTable.Add("preTitle3", "Thumbnail Created");
            PresetTable.Add("preGroup1", "Original Source File");
            PresetTable.Add("preText1", "Time Elapsed (sec):");
            PresetTable.Add("preText2", "Make Thumbnail");
            PresetTable.Add("preMsgBoxText1", "You must specify the original source video (NOT THE MP4 FILE).");
            PresetTable.Add("fstText1", "PSP Drive:");
            // The escaped quotes show the button caption as it appears on screen, so the text
            // should match fstButton1 ("Search for PSP").
            PresetTable.Add("fstText2", "Please connect your PSP to your PC or insert your Memory Stick Duo card into your flash reader and click \"Search for PSP\". If you don't have a PSP or don't have your PSP/MS connected to your PC right now, you can still use PSP Video 9 AVC, however you must manually specify what drive to find your PSP/MS.");
            // The doubled backslashes are C# escapes, so the message shows the path
            // X:\MP_ROOT\100ANV01.
            PresetTable.Add("fstText3", "By choosing to manually specify your PSP directory, you are responsible for having the following directory structure on your PSP X:\\MP_ROOT\\100ANV01 (X: being whatever your PSP's drive letter is, will usually be labled \"Removable Disk\" and will have a \"PSP\" directory in it). You will have to create these folders manually or re-run this automatic setup at a later time in order to playback videos on your PSP. ");
            PresetTable.Add("fstTitle1", "Welcome to");
            PresetTable.Add("fstTitle2", "Searching for PSP...");
            PresetTable.Add("fstTitle3", "PSP Found!");
            PresetTable.Add("fstTitle4", "PSP Not Found!");
            PresetTable.Add("fstCheck1", "Manually Specify PSP Directory");
            PresetTable.Add("fstButton1", "Search for PSP");
            PresetTable.Add("fstButton2", "Done");
        }

        /// <summary>
        /// Looks up the text for a key. The "as string" cast returns null rather than throwing when
        /// the stored value is not a string, so callers may receive null.
        /// </summary>
        private string Translate(string key)
        {
            return PresetTable[key] as string;
        }
    }
}
