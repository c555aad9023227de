/*
 * Picks a language code out of the language box text, loads the matching XML file from the lang
 * folder under the start-up path, and falls back to a TwoDList built from that folder when loading
 * returns null. It then fills the form in two passes over the same lang object. The first pass
 * sets each control's Text from a fixed key, and several keys feed more than one control. The
 * second pass adds texts to the LanguageStrings member under their own keys, so other code can
 * read them after this method returns. The method depends only on LanguageBox.Text, so it can run
 * whenever that selection changes, as long as LanguageStrings can take the keys again.
 */
namespace pspVideo9 {
	using System.Windows.Forms;

	public partial class MainForm : System.Windows.Forms.Form {
		/// <summary>
		/// Puts the chosen language's texts on every labelled control, then copies the texts that
		/// later dialogs and status updates need into LanguageStrings. Each control reads its own
		/// key, so a key missing from one language file affects only the controls and entries that
		/// use it.
		/// </summary>
		private void ApplyLanguage() {
			// Each lookup below goes through this one object, so every control text and stored
			// entry comes from the same file or the same fallback.
			TwoDList lang;
			// Takes the five characters that end one before the last character of the box text.
			// For example, "English (en-US)" has length 15, so the substring starts at index 9 and
			// gives "en-US", which drops the closing parenthesis. Text shorter than six characters
			// makes Substring throw ArgumentOutOfRangeException before any file is read.
			string langCode = LanguageBox.Text.Substring(LanguageBox.Text.Length - 6, 5);
			// The file name is the code plus ".xml", for example "en-US.xml", looked up in the
			// lang folder beside the executable.
			lang = TwoDList.Load(Application.StartupPath + "\\lang", langCode + ".xml");
			// A null result from Load is the only failure handled here. Without this branch, the
			// first GetElement call would throw a NullReferenceException.
			if (lang == null) {
				// The fallback is built from the folder path alone, without a file name. Whatever
				// it returns for each key becomes the text of every control below.
				lang = new TwoDList(Application.StartupPath + "\\lang");
			}
			// Group boxes, buttons and column headers on the convert page each take the key that
			// matches their control name, apart from the pairs noted further down.
			ConvertGroup1.Text = lang.GetElement("convertGroup1").GetData();
			// StatusLabel starts with the "transTitle1" text, and the same key is stored in
			// LanguageStrings in the second pass, so later status code can read that text again by
			// its key.
			StatusLabel.Text = lang.GetElement("transTitle1").GetData();
			ConvertButton1.Text = lang.GetElement("convertButton1").GetData();
			ConvertGroup2.Text = lang.GetElement("convertGroup2").GetData();
			ConvertButton2.Text = lang.GetElement("convertButton2").GetData();
			ConvertButton3.Text = lang.GetElement("convertButton3").GetData();
			// Key numbers do not follow control names. RemoveFromQueueButton reads "convertButton4",
			// and QueueActionButton reads "convertButton5".
			RemoveFromQueueButton.Text = lang.GetElement("convertButton4").GetData();
			// EditGroupBox reads "convertGroup3", and that key is stored again in LanguageStrings
			// next to "convertGroup4", which no control here reads.
			EditGroupBox.Text = lang.GetElement("convertGroup3").GetData();
			ConvertText1.Text = lang.GetElement("convertText1").GetData();
			ConvertText2.Text = lang.GetElement("convertText2").GetData();
			// "convertButton5" is stored in LanguageStrings too, next to "convertButton6", which
			// only the stored list holds.
			QueueActionButton.Text = lang.GetElement("convertButton5").GetData();
			SourceColumnHeader.Text = lang.GetElement("convertColumn1").GetData();
			OutputColumnHeader.Text = lang.GetElement("convertColumn2").GetData();
			ProfileColumnHeader.Text = lang.GetElement("convertColumn3").GetData();
			// The copy page starts here. Its two refresh buttons and its two file lists share
			// keys.
			CopyTitle1.Text = lang.GetElement("copyTitle1").GetData();
			CopyTitle2.Text = lang.GetElement("copyTitle2").GetData();
			RefreshPcButton.Text = lang.GetElement("copyButton1").GetData();
			// Both Refresh buttons show the same "copyButton1" text. Changing that key changes both.
			RefreshPspButton.Text = lang.GetElement("copyButton1").GetData();
			PcFileColumnHeader.Text = lang.GetElement("copyColumn1").GetData();
			PcSizeColumnHeader.Text = lang.GetElement("copyColumn2").GetData();
			PcTitleColumnHeader.Text = lang.GetElement("copyColumn3").GetData();
			PcDateColumnHeader.Text = lang.GetElement("copyColumn4").GetData();
			// The PSP list headers reuse the four "copyColumn" keys of the PC list, so both lists
			// always show the same header texts.
			PspFileColumnHeader.Text = lang.GetElement("copyColumn1").GetData();
			PspSizeColumnHeader.Text = lang.GetElement("copyColumn2").GetData();
			PspTitleColumnHeader.Text = lang.GetElement("copyColumn3").GetData();
			PspDateColumnHeader.Text = lang.GetElement("copyColumn4").GetData();
			CopyTab1.Text = lang.GetElement("copyTab1").GetData();
			CopyTab2.Text = lang.GetElement("copyTab2").GetData();
			CopyButton2.Text = lang.GetElement("copyButton2").GetData();
			CopyButton3.Text = lang.GetElement("copyButton3").GetData();
			CopyButton4.Text = lang.GetElement("copyButton4").GetData();
			CopyButton5.Text = lang.GetElement("copyButton5").GetData();
			CopyButton6.Text = lang.GetElement("copyButton6").GetData();
			CopyButton7.Text = lang.GetElement("copyButton7").GetData();
			CopyGroup1.Text = lang.GetElement("copyGroup1").GetData();
			// The colon is added only for the label. The LanguageStrings copies of msTitle1 to
			// msTitle4 hold the text without it.
			MsTitle1.Text = lang.GetElement("msTitle1").GetData() + ":";
			MsTitle2.Text = lang.GetElement("msTitle2").GetData() + ":";
			MsTitle3.Text = lang.GetElement("msTitle3").GetData() + ":";
			MsTitle4.Text = lang.GetElement("msTitle4").GetData() + ":";
			CopyButton8.Text = lang.GetElement("copyButton8").GetData();
			CopyButton9.Text = lang.GetElement("copyButton9").GetData();
			CopyGroup2.Text = lang.GetElement("copyGroup2").GetData();
			CopyText1.Text = lang.GetElement("copyText1").GetData();
			CopyText2.Text = lang.GetElement("copyText2").GetData();
			CopyText3.Text = lang.GetElement("copyText3").GetData();
			// "copyText4" is the only copyText key that is both shown on a label and stored in
			// LanguageStrings.
			CopyText4.Text = lang.GetElement("copyText4").GetData();
			// ApplyFileInfoButton and ApplyProfileButton, set further down, both read
			// "copyButton10".
			ApplyFileInfoButton.Text = lang.GetElement("copyButton10").GetData();
			SetupTab1.Text = lang.GetElement("setupTab1").GetData();
			SetupTab2.Text = lang.GetElement("setupTab2").GetData();
			SetupTab3.Text = lang.GetElement("setupTab3").GetData();
			SetupTab4.Text = lang.GetElement("setupTab4").GetData();
			// DefaultProfileLabel reads "setText1", and PickerProfileLabel on the picture page
			// reads the same key.
			DefaultProfileLabel.Text = lang.GetElement("setText1").GetData();
			SetText2.Text = lang.GetElement("setText2").GetData();
			SetText3.Text = lang.GetElement("setText3").GetData();
			SetText4.Text = lang.GetElement("setText4").GetData();
			SetText5.Text = lang.GetElement("setText5").GetData();
			SetText6.Text = lang.GetElement("setText6").GetData();
			// The setText keys are applied out of numeric order, and "setText13" feeds both
			// AutoCopyMinutesLabel and AutoQueueMinutesLabel. Order does not matter here because
			// each line writes a different control.
			SetText11.Text = lang.GetElement("setText11").GetData();
			AutoCopyMinutesLabel.Text = lang.GetElement("setText13").GetData();
			SetText10.Text = lang.GetElement("setText10").GetData();
			SetText9.Text = lang.GetElement("setText9").GetData();
			SetText12.Text = lang.GetElement("setText12").GetData();
			AutoQueueMinutesLabel.Text = lang.GetElement("setText13").GetData();
			SetText7.Text = lang.GetElement("setText7").GetData();
			SetText8.Text = lang.GetElement("setText8").GetData();
			BrowseOutputButton.Text = lang.GetElement("setButton1").GetData();
			SetButton2.Text = lang.GetElement("setButton2").GetData();
			// "setButton1" labels the four Browse buttons (BrowseOutputButton, BrowseZalnetraButton,
			// BrowseAutoQueueFolderButton, BrowseAviSynthButton), and it is also kept in
			// LanguageStrings.
			BrowseZalnetraButton.Text = lang.GetElement("setButton1").GetData();
			SetButton3.Text = lang.GetElement("setButton3").GetData();
			BrowseAutoQueueFolderButton.Text = lang.GetElement("setButton1").GetData();
			SetButton4.Text = lang.GetElement("setButton4").GetData();
			// The two check boxes on the settings page read "setCheck1" and "setCheck2" by
			// position, not by the label names near them.
			AutoCopyCheckBox.Text = lang.GetElement("setCheck1").GetData();
			AutoQueueCheckBox.Text = lang.GetElement("setCheck2").GetData();
			// The profile page starts here. ProText keys 5 to 7 and 10 are not read anywhere in
			// this method.
			ProGroup1.Text = lang.GetElement("proGroup1").GetData();
			ProGroup2.Text = lang.GetElement("proGroup2").GetData();
			ProText1.Text = lang.GetElement("proText1").GetData();
			ProText2.Text = lang.GetElement("proText2").GetData();
			ProGroup3.Text = lang.GetElement("proGroup3").GetData();
			ProText3.Text = lang.GetElement("proText3").GetData();
			ProText4.Text = lang.GetElement("proText4").GetData();
			ProText8.Text = lang.GetElement("proText8").GetData();
			ProText9.Text = lang.GetElement("proText9").GetData();
			ProText11.Text = lang.GetElement("proText11").GetData();
			ProText12.Text = lang.GetElement("proText12").GetData();
			ProText13.Text = lang.GetElement("proText13").GetData();
			// volumeLabel is driven by "proText14", and removeProfileButton below by "proButton2".
			// Renaming keys in the language files must follow these pairs, not the control names.
			volumeLabel.Text = lang.GetElement("proText14").GetData();
			ProButton1.Text = lang.GetElement("proButton1").GetData();
			removeProfileButton.Text = lang.GetElement("proButton2").GetData();
			BrowseAviSynthButton.Text = lang.GetElement("setButton1").GetData();
			// This second read of "copyButton10" gives the profile page's apply button the same
			// text as ApplyFileInfoButton on the copy page.
			ApplyProfileButton.Text = lang.GetElement("copyButton10").GetData();
			// cropCheckBox is the only control here that reads a "proCheck" key.
			cropCheckBox.Text = lang.GetElement("proCheck1").GetData();
			PicGroup1.Text = lang.GetElement("picGroup1").GetData();
			PicGroup2.Text = lang.GetElement("picGroup2").GetData();
			PicGroup3.Text = lang.GetElement("picGroup3").GetData();
			// PickerProfileLabel repeats the "setText1" caption on another page.
			PickerProfileLabel.Text = lang.GetElement("setText1").GetData();
			// PicText8 to PicText10 are written before PicText1 to PicText7. Each line writes a
			// separate control, so the order has no effect.
			PicText8.Text = lang.GetElement("picText8").GetData();
			PicText9.Text = lang.GetElement("picText9").GetData();
			PicText10.Text = lang.GetElement("picText10").GetData();
			PicText1.Text = lang.GetElement("picText1").GetData();
			PicText2.Text = lang.GetElement("picText2").GetData();
			// "picText3" and "picText4" are the only picText keys that are both shown here and
			// stored in LanguageStrings.
			PicText3.Text = lang.GetElement("picText3").GetData();
			PicText4.Text = lang.GetElement("picText4").GetData();
			PicText5.Text = lang.GetElement("picText5").GetData();
			PicText6.Text = lang.GetElement("picText6").GetData();
			PicText7.Text = lang.GetElement("picText7").GetData();
			PicButton1.Text = lang.GetElement("picButton1").GetData();
			PicButton2.Text = lang.GetElement("picButton2").GetData();
			// ConButton1 and LogEnabledCheckBox are the only controls here that read "con" keys.
			ConButton1.Text = lang.GetElement("conButton1").GetData();
			LogEnabledCheckBox.Text = lang.GetElement("conCheck1").GetData();

			// AboutText1 and AboutText2 are shown on labels, while "aboutText3" is only stored in
			// LanguageStrings.
			AboutGroup1.Text = lang.GetElement("aboutGroup1").GetData();
			AboutGroup2.Text = lang.GetElement("aboutGroup2").GetData();
			AboutText1.Text = lang.GetElement("aboutText1").GetData();
			AboutText2.Text = lang.GetElement("aboutText2").GetData();
			// From here on, texts are stored by their own key for use outside this method. The
			// entries are added, not assigned. If LanguageStrings rejects duplicate keys, as
			// Dictionary and Hashtable do, it has to be emptied before this method runs again.
			LanguageStrings.Add("transTitle1", lang.GetElement("transTitle1").GetData());
			LanguageStrings.Add("transTitle2", lang.GetElement("transTitle2").GetData());
			LanguageStrings.Add("transTitle3", lang.GetElement("transTitle3").GetData());
			LanguageStrings.Add("transTitle4", lang.GetElement("transTitle4").GetData());
			LanguageStrings.Add("transTitle5", lang.GetElement("transTitle5").GetData());
			LanguageStrings.Add("transTitle6", lang.GetElement("transTitle6").GetData());
			LanguageStrings.Add("transTitle7", lang.GetElement("transTitle7").GetData());
			// Six "transError" keys are stored, numbered 1 to 6. None of them is shown on a
			// control in this method.
			LanguageStrings.Add("transError1", lang.GetElement("transError1").GetData());
			LanguageStrings.Add("transError2", lang.GetElement("transError2").GetData());
			LanguageStrings.Add("transError3", lang.GetElement("transError3").GetData());
			LanguageStrings.Add("transError4", lang.GetElement("transError4").GetData());
			LanguageStrings.Add("transError5", lang.GetElement("transError5").GetData());
			LanguageStrings.Add("transError6", lang.GetElement("transError6").GetData());
			// Five "transStats" keys, numbered 1 to 5, follow. Code that reads them must use these
			// exact key strings, because nothing maps them to other names.
			LanguageStrings.Add("transStats1", lang.GetElement("transStats1").GetData());
			LanguageStrings.Add("transStats2", lang.GetElement("transStats2").GetData());
			LanguageStrings.Add("transStats3", lang.GetElement("transStats3").GetData());
			LanguageStrings.Add("transStats4", lang.GetElement("transStats4").GetData());
			LanguageStrings.Add("transStats5", lang.GetElement("transStats5").GetData());
			LanguageStrings.Add("convertGroup3", lang.GetElement("convertGroup3").GetData());
			LanguageStrings.Add("convertGroup4", lang.GetElement("convertGroup4").GetData());
			LanguageStrings.Add("convertButton5", lang.GetElement("convertButton5").GetData());
			LanguageStrings.Add("convertButton6", lang.GetElement("convertButton6").GetData());
			// The convert page's message box texts and titles, and its open dialog title, are
			// stored only by key, not on controls.
			LanguageStrings.Add("convertMsgBoxText1", lang.GetElement("convertMsgBoxText1").GetData());
			LanguageStrings.Add("convertMsgBoxText2", lang.GetElement("convertMsgBoxText2").GetData());
			LanguageStrings.Add("convertMsgBoxTitle1", lang.GetElement("convertMsgBoxTitle1").GetData());
			LanguageStrings.Add("convertMsgBoxTitle2", lang.GetElement("convertMsgBoxTitle2").GetData());
			LanguageStrings.Add("convertOpenDlgTitle", lang.GetElement("convertOpenDlgTitle").GetData());
			LanguageStrings.Add("msTitle1", lang.GetElement("msTitle1").GetData());
			LanguageStrings.Add("msTitle2", lang.GetElement("msTitle2").GetData());
			LanguageStrings.Add("msTitle3", lang.GetElement("msTitle3").GetData());
			LanguageStrings.Add("msTitle4", lang.GetElement("msTitle4").GetData());
			// The stored copy keys start with "copyText4", followed by four "copyMsgBoxText", five
			// "copyMsgText" and one "copyMsgBoxTitle" entries.
			LanguageStrings.Add("copyText4", lang.GetElement("copyText4").GetData());
			LanguageStrings.Add("copyMsgBoxText1", lang.GetElement("copyMsgBoxText1").GetData());
			LanguageStrings.Add("copyMsgBoxText2", lang.GetElement("copyMsgBoxText2").GetData());
			LanguageStrings.Add("copyMsgBoxText3", lang.GetElement("copyMsgBoxText3").GetData());
			LanguageStrings.Add("copyMsgBoxText4", lang.GetElement("copyMsgBoxText4").GetData());
			LanguageStrings.Add("copyMsgText1", lang.GetElement("copyMsgText1").GetData());
			LanguageStrings.Add("copyMsgText2", lang.GetElement("copyMsgText2").GetData());
			LanguageStrings.Add("copyMsgText3", lang.GetElement("copyMsgText3").GetData());
			LanguageStrings.Add("copyMsgText4", lang.GetElement("copyMsgText4").GetData());
			LanguageStrings.Add("copyMsgText5", lang.GetElement("copyMsgText5").GetData());
			LanguageStrings.Add("copyMsgBoxTitle1", lang.GetElement("copyMsgBoxTitle1").GetData());
			LanguageStrings.Add("setButton1", lang.GetElement("setButton1").GetData());
			// Seven "setMsgBoxText" entries, numbered 1 to 7, are stored in a row.
			LanguageStrings.Add("setMsgBoxText1", lang.GetElement("setMsgBoxText1").GetData());
			LanguageStrings.Add("setMsgBoxText2", lang.GetElement("setMsgBoxText2").GetData());
			LanguageStrings.Add("setMsgBoxText3", lang.GetElement("setMsgBoxText3").GetData());
			LanguageStrings.Add("setMsgBoxText4", lang.GetElement("setMsgBoxText4").GetData());
			LanguageStrings.Add("setMsgBoxText5", lang.GetElement("setMsgBoxText5").GetData());
			LanguageStrings.Add("setMsgBoxText6", lang.GetElement("setMsgBoxText6").GetData());
			LanguageStrings.Add("setMsgBoxText7", lang.GetElement("setMsgBoxText7").GetData());
			// Twenty-two "proMsgBoxText" entries, numbered 1 to 22 with no gaps, are stored from
			// here to the end of the profile block.
			LanguageStrings.Add("proMsgBoxText1", lang.GetElement("proMsgBoxText1").GetData());
			LanguageStrings.Add("proMsgBoxText2", lang.GetElement("proMsgBoxText2").GetData());
			LanguageStrings.Add("proMsgBoxText3", lang.GetElement("proMsgBoxText3").GetData());
			LanguageStrings.Add("proMsgBoxText4", lang.GetElement("proMsgBoxText4").GetData());
			LanguageStrings.Add("proMsgBoxText5", lang.GetElement("proMsgBoxText5").GetData());
			LanguageStrings.Add("proMsgBoxText6", lang.GetElement("proMsgBoxText6").GetData());
			LanguageStrings.Add("proMsgBoxText7", lang.GetElement("proMsgBoxText7").GetData());
			LanguageStrings.Add("proMsgBoxText8", lang.GetElement("proMsgBoxText8").GetData());
			LanguageStrings.Add("proMsgBoxText9", lang.GetElement("proMsgBoxText9").GetData());
			LanguageStrings.Add("proMsgBoxText10", lang.GetElement("proMsgBoxText10").GetData());
			LanguageStrings.Add("proMsgBoxText11", lang.GetElement("proMsgBoxText11").GetData());
			LanguageStrings.Add("proMsgBoxText12", lang.GetElement("proMsgBoxText12").GetData());
			LanguageStrings.Add("proMsgBoxText13", lang.GetElement("proMsgBoxText13").GetData());
			LanguageStrings.Add("proMsgBoxText14", lang.GetElement("proMsgBoxText14").GetData());
			LanguageStrings.Add("proMsgBoxText15", lang.GetElement("proMsgBoxText15").GetData());
			LanguageStrings.Add("proMsgBoxText16", lang.GetElement("proMsgBoxText16").GetData());
			LanguageStrings.Add("proMsgBoxText17", lang.GetElement("proMsgBoxText17").GetData());
			LanguageStrings.Add("proMsgBoxText18", lang.GetElement("proMsgBoxText18").GetData());
			LanguageStrings.Add("proMsgBoxText19", lang.GetElement("proMsgBoxText19").GetData());
			LanguageStrings.Add("proMsgBoxText20", lang.GetElement("proMsgBoxText20").GetData());
			LanguageStrings.Add("proMsgBoxText21", lang.GetElement("proMsgBoxText21").GetData());
			LanguageStrings.Add("proMsgBoxText22", lang.GetElement("proMsgBoxText22").GetData());
			LanguageStrings.Add("picText3", lang.GetElement("picText3").GetData());
			LanguageStrings.Add("picText4", lang.GetElement("picText4").GetData());
			// The stored picText keys jump from 4 to 11 and then run through 21 without gaps. Keys
			// 5 to 10 are used only for labels above.
			LanguageStrings.Add("picText11", lang.GetElement("picText11").GetData());
			LanguageStrings.Add("picText12", lang.GetElement("picText12").GetData());
			LanguageStrings.Add("picText13", lang.GetElement("picText13").GetData());
			LanguageStrings.Add("picText14", lang.GetElement("picText14").GetData());
			LanguageStrings.Add("picText15", lang.GetElement("picText15").GetData());
			LanguageStrings.Add("picText16", lang.GetElement("picText16").GetData());
			LanguageStrings.Add("picText17", lang.GetElement("picText17").GetData());
			LanguageStrings.Add("picText18", lang.GetElement("picText18").GetData());
			LanguageStrings.Add("picText19", lang.GetElement("picText19").GetData());
			LanguageStrings.Add("picText20", lang.GetElement("picText20").GetData());
			LanguageStrings.Add("picText21", lang.GetElement("picText21").GetData());
			// "picMsgBoxText1" is the only message box key stored for the picture page.
			LanguageStrings.Add("picMsgBoxText1", lang.GetElement("picMsgBoxText1").GetData());
			LanguageStrings.Add("aboutText3", lang.GetElement("aboutText3").GetData());
			// The "pre" keys (three titles, one group, two texts and one message box text) are not
			// read by any control in this method. Other code gets them only through
			// LanguageStrings.
			LanguageStrings.Add("preTitle1", lang.GetElement("preTitle1").GetData());
			LanguageStrings.Add("preTitle2", lang.GetElement("preTitle2").GetData());
			LanguageStrings.Add("preTitle3", lang.GetElement("preTitle3").GetData());
			LanguageStrings.Add("preGroup1", lang.GetElement("preGroup1").GetData());
			LanguageStrings.Add("preText1", lang.GetElement("preText1").GetData());
			LanguageStrings.Add("preText2", lang.GetElement("preText2").GetData());
			LanguageStrings.Add("preMsgBoxText1", lang.GetElement("preMsgBoxText1").GetData());
			// The "fst" keys (three texts, four titles, one check box and two buttons) are also
			// stored only. If one is missing from a language file, this method still adds an entry
			// with whatever GetData returns for it.
			LanguageStrings.Add("fstText1", lang.GetElement("fstText1").GetData());
			LanguageStrings.Add("fstText2", lang.GetElement("fstText2").GetData());
			LanguageStrings.Add("fstText3", lang.GetElement("fstText3").GetData());
			LanguageStrings.Add("fstTitle1", lang.GetElement("fstTitle1").GetData());
			LanguageStrings.Add("fstTitle2", lang.GetElement("fstTitle2").GetData());
			LanguageStrings.Add("fstTitle3", lang.GetElement("fstTitle3").GetData());
			LanguageStrings.Add("fstTitle4", lang.GetElement("fstTitle4").GetData());
			LanguageStrings.Add("fstCheck1", lang.GetElement("fstCheck1").GetData());
			LanguageStrings.Add("fstButton1", lang.GetElement("fstButton1").GetData());
			// This is the last entry added. Nothing after it uses lang, so the loaded object is
			// not kept once the method returns.
			LanguageStrings.Add("fstButton2", lang.GetElement("fstButton2").GetData());
		}
	}
}
