/*
 * Builds the form's English interface text as key/value pairs and lets the rest of the form fetch
 * any of it by key. LoadTranslations adds the default strings to the shared LanguageStrings
 * collection, and Translate reads one back by the same key, so a key used by a caller must be
 * spelled exactly as it is added here. LoadTranslations has to run before any Translate call, or
 * the lookups find none of these keys. Several values are fragments with leading or trailing
 * spaces, so they read correctly only when joined with other text.
 */
namespace pspVideo9
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills LanguageStrings with the default English text for every interface key. Keys are
        /// grouped by prefix: trans for transcoding status, convert for the job queue, ms and copy
        /// for the handheld's drive, set for settings, pro for profiles, pic for the picture and
        /// size estimator, pre for thumbnails, fst for first-time setup. Each key appears exactly
        /// once here.
        /// </summary>
        private void LoadTranslations()
        {
            // Status-line titles for the transcode in progress. The key number carries no meaning
            // beyond being unique, so changing a number means changing every caller that looks it
            // up.
            LanguageStrings.Add("transTitle1", "No Jobs Queued");
            LanguageStrings.Add("transTitle2", "Generating Thumbnail...Please Wait");
            // This value and the next start with a space, so they read correctly only when
            // appended straight after other text, for example a title giving " ... (1st Pass)".
            // Trimming the space would run the words together.
            LanguageStrings.Add("transTitle3", " (1st Pass)");
            LanguageStrings.Add("transTitle4", " (2nd Pass)");
            LanguageStrings.Add("transTitle5", "Starting 1st Pass...Please Wait");
            LanguageStrings.Add("transTitle6", "Starting 2nd Pass...Please Wait");
            LanguageStrings.Add("transTitle7", "Transcode Complete");
            LanguageStrings.Add("transTitle8", "Transcode Failed");
            LanguageStrings.Add("transTitle9", "Starting Job...Please Wait");
            // Each error key names a different failure cause, so one message can be chosen per
            // cause. transError1 is a cancellation rather than a failure, and its text says so.
            LanguageStrings.Add("transError1", "Transcode Canceled");
            LanguageStrings.Add("transError2", "Transcode Failed - This video codec is not supported");
            LanguageStrings.Add("transError3", "Transcode Failed - The resolution you specified is too large");
            LanguageStrings.Add("transError4", "Transcode Failed - Both audio and video streams cannot be found");
            LanguageStrings.Add("transError5", "Transcode Failed - This video codec is not supported (Can't find headers)");
            LanguageStrings.Add("transError6", "Transcode Failed - AviSynth not found. Please re-install.");
            // The labels end with a colon because each is followed by a value that is filled in
            // separately; the colon is part of the stored text.
            LanguageStrings.Add("transStats1", "Frame:");
            LanguageStrings.Add("transStats2", "Filesize:");
            LanguageStrings.Add("transStats3", "Processed:");
            LanguageStrings.Add("transStats4", "Bitrate:");
            LanguageStrings.Add("transStats5", "File Location:");
            LanguageStrings.Add("convertGroup3", "Edit Job");
            LanguageStrings.Add("convertGroup4", "New Job");
            LanguageStrings.Add("convertButton5", "Apply");
            LanguageStrings.Add("convertButton6", "New");
            LanguageStrings.Add("convertMsgBoxText1", "Are you sure you want to abort the current conversion?");
            // The trailing colon and space let the queued item's name be appended directly after
            // this text. proMsgBoxText2 below uses the same pattern for a profile name.
            LanguageStrings.Add("convertMsgBoxText2", "Are you sure you want to remove this item from the queue: ");
            LanguageStrings.Add("convertMsgBoxTitle1", "Confirm Abort Conversion");
            LanguageStrings.Add("convertMsgBoxTitle2", "Confirm Queue Remove");
            LanguageStrings.Add("convertOpenDlgTitle", "Select a Video File");
            LanguageStrings.Add("msTitle1", "Movie Files");
            LanguageStrings.Add("msTitle2", "Other Files");
            LanguageStrings.Add("msTitle3", "Free Space");
            LanguageStrings.Add("msTitle4", "Total Space");
            LanguageStrings.Add("copyText4", "File Size");
            LanguageStrings.Add("copyMsgBoxText1", "Please connect your PSP to your PC");
            LanguageStrings.Add("copyMsgBoxText2", "Error: Drive not ready or directory does not exist");
            LanguageStrings.Add("copyMsgBoxText3", "Error: Drive or directory access denied");
            LanguageStrings.Add("copyMsgBoxText4", "Error");
            // This value and copyMsgText2 read as one sentence only when a directory path is
            // placed between them, giving "Directory <path> does not exist".
            LanguageStrings.Add("copyMsgText1", "Directory");
            LanguageStrings.Add("copyMsgText2", "does not exist");
            LanguageStrings.Add("copyMsgText3", "Error Copying File");
            LanguageStrings.Add("copyMsgText4", "Error Moving File");
            LanguageStrings.Add("copyMsgText5", "Error Deleting File");
            LanguageStrings.Add("copyMsgBoxTitle1", "PSP not Found");
            LanguageStrings.Add("setButton1", "Browse");
            LanguageStrings.Add("setMsgBoxText1", "You must restart PSP Video 9 AVC for the new language settings to take effect");
            LanguageStrings.Add("setMsgBoxText2", "PSP Video 9 AVC failed to save settings. Please report this error.");
            LanguageStrings.Add("setMsgBoxText3", "Output Directory could not be automatically created. Please select another directory.");
            // The ranges appear only in the wording shown to the user. This method enforces
            // nothing, so if a check elsewhere changes its limits, this text has to be updated by
            // hand to match.
            LanguageStrings.Add("setMsgBoxText4", "You may only enter a Whole number (10001-99999) for the Video Number.");
            LanguageStrings.Add("setMsgBoxText5", "You may only enter a Whole number (1-1000000) for the Automatic Copying Minutes.");
            LanguageStrings.Add("setMsgBoxText6", "You may only enter a Whole number (1-1000000) for the Automatic Queuing Minutes.");
            LanguageStrings.Add("setMsgBoxText7", "Automatic Queue Directory could not be automatically created. Please select another directory.");
            LanguageStrings.Add("proMsgBoxText1", "There must be at least 1 profile at all times.");
            LanguageStrings.Add("proMsgBoxText2", "Are you sure you want to delete profile: ");
            LanguageStrings.Add("proMsgBoxText3", "You must enter a name for your new profile.");
            // In these format hints each # stands for one digit. For example, "###x###" describes
            // a width and height such as 480x272.
            LanguageStrings.Add("proMsgBoxText4", "Video Resolution must be in the format: ###x###");
            LanguageStrings.Add("proMsgBoxText5", "Video Framrate must be in the format: ##.### fps. Note: Decimal place is not required.");
            LanguageStrings.Add("proMsgBoxText6", "Video Framrate must be a NUMBER in the format: ##.### fps. Note: Decimal place is not required.");
            LanguageStrings.Add("proMsgBoxText7", "Video Bitrate must be in the format: #### kbps");
            LanguageStrings.Add("proMsgBoxText8", "Video Bitrate must be a NUMBER in the format: #### kbps");
            LanguageStrings.Add("proMsgBoxText9", "You may only enter a Whole number (1-2000) for the VBR Min Rate.");
            LanguageStrings.Add("proMsgBoxText10", "You may only enter a Whole number (1-2000) for the VBR Max Rate.");
            LanguageStrings.Add("proMsgBoxText11", "You may only enter a Whole number (1-99) for the VBR Qscale.");
            LanguageStrings.Add("proMsgBoxText12", "Audio Bitrate must be in the format: ### kbps");
            LanguageStrings.Add("proMsgBoxText13", "Audio Bitrate must be a NUMBER in the format: ### kbps");
            LanguageStrings.Add("proMsgBoxText14", "Sampling Frequency must be in the format: ##### Hz");
            LanguageStrings.Add("proMsgBoxText15", "Sampling Frequency must be a NUMBER in the format: ##### Hz");
            LanguageStrings.Add("proMsgBoxText16", "Volume must be in the format: ###%");
            LanguageStrings.Add("proMsgBoxText17", "Volume must be a NUMBER in the format: ###%");
            // The four crop messages differ only in the edge they name, so each can be shown on
            // its own for whichever side failed the even-number check.
            LanguageStrings.Add("proMsgBoxText18", "Number of top pixels to crop must be divisible by 2");
            LanguageStrings.Add("proMsgBoxText19", "Number of bottom pixels to crop must be divisible by 2");
            LanguageStrings.Add("proMsgBoxText20", "Number of left pixels to crop must be divisible by 2");
            LanguageStrings.Add("proMsgBoxText21", "Number of right pixels to crop must be divisible by 2");
            LanguageStrings.Add("proMsgBoxText22", "Please enter a vaild AviSynth file location");
            LanguageStrings.Add("picText3", "Hours");
            LanguageStrings.Add("picText4", "Minutes");
            LanguageStrings.Add("picText11", "Total Size");
            LanguageStrings.Add("picText12", "Hour");
            LanguageStrings.Add("picText13", "Good for 16:9 content (HDTV, PDTV, DS, DVD, Widescreen)");
            // The doubled ampersand appears as a single & in Windows Forms controls that treat a
            // lone & as a mnemonic marker. A single & here would underline the next letter and
            // hide the ampersand.
            LanguageStrings.Add("picText14", "Good for 4:3 content (TV, SDTV, VCD, Pan && Scan)");
            LanguageStrings.Add("picText15", "Normal");
            LanguageStrings.Add("picText16", "Medium");
            LanguageStrings.Add("picText17", "Best");
            LanguageStrings.Add("picText18", "More Fluid");
            LanguageStrings.Add("picText19", "Less Fluid");
            LanguageStrings.Add("picText20", "Stereo");
            LanguageStrings.Add("picText21", "Mono");
            LanguageStrings.Add("picMsgBoxText1", "You must enter only whole number for the video length");
            LanguageStrings.Add("aboutText3", "Version");
            LanguageStrings.Add("preTitle1", "Create Thumbnail from Video");
            LanguageStrings.Add("preTitle2", "Creating Thumbnail...Please Wait");
            LanguageStrings.Add("preTitle3", "Thumbnail Created");
            LanguageStrings.Add("preGroup1", "Original Source File");
            LanguageStrings.Add("preText1", "Time Elapsed (sec):");
            LanguageStrings.Add("preText2", "Make Thumbnail");
            // The capitalised wording asks for the original source video rather than the converted
            // MP4, because the thumbnail is taken from the source.
            LanguageStrings.Add("preMsgBoxText1", "You must specify the original source video (NOT THE MP4 FILE).");
            LanguageStrings.Add("fstText1", "PSP Drive:");
            // The escaped quotes put "Search for PSP" in the text, the same wording as fstButton1.
            // If that button's text changes, this instruction has to change with it.
            LanguageStrings.Add("fstText2", "Please connect your PSP to your PC or insert your Memory Stick Duo card into your flash reader and click \"Search for PSP\". If you don't have a PSP or don't have your PSP/MS connected to your PC right now, you can still use PSP Video 9 AVC, however you must manually specify what drive to find your PSP/MS.");
            // Each doubled backslash is a C# escape, so the user sees X:\MP_ROOT\100ANV01. The
            // value also ends with a trailing space, which is kept as part of the stored text.
            LanguageStrings.Add("fstText3", "By choosing to manually specify your PSP directory, you are responsible for having the following directory structure on your PSP X:\\MP_ROOT\\100ANV01 (X: being whatever your PSP's drive letter is, will usually be labled \"Removable Disk\" and will have a \"PSP\" directory in it). You will have to create these folders manually or re-run this automatic setup at a later time in order to playback videos on your PSP. ");
            // "Welcome to" is not a complete title by itself, so it reads correctly only when
            // other text follows it.
            LanguageStrings.Add("fstTitle1", "Welcome to");
            LanguageStrings.Add("fstTitle2", "Searching for PSP...");
            LanguageStrings.Add("fstTitle3", "PSP Found!");
            LanguageStrings.Add("fstTitle4", "PSP Not Found!");
            LanguageStrings.Add("fstCheck1", "Manually Specify PSP Directory");
            LanguageStrings.Add("fstButton1", "Search for PSP");
            LanguageStrings.Add("fstButton2", "Done");
        }

        /// <summary>
        /// Looks up one interface string by key. It returns the stored value only if that value is
        /// a string.
        /// </summary>
        private string Translate(string key)
        {
            // The as-cast returns null rather than throwing when the stored value is not a string,
            // so callers must be able to handle a null result.
            return LanguageStrings[key] as string;
        }
    }
}
