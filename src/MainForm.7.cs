namespace pspVideo9 {
	using System.Windows.Forms;

	public partial class MainForm : System.Windows.Forms.Form {
		/// <summary>
		/// Puts the chosen language's texts on every labelled control, then copies the texts that
		/// later dialogs and status updates need into PresetTable. Each control reads its own key,
		/// so a key missing from one language file affects only the controls and entries that use
		/// it.
		/// </summary>
		private void ApplyLanguage() {
			TwoDList lang;
			// The language code is the five characters just before the last character of the
			// entry. For "English (en-US)" (length 15) it reads from index 9 and yields "en-US".
			// An entry shorter than six characters makes Substring throw.
			string langCode = LanguageBox.Text.Substring(LanguageBox.Text.Length - 6, 5);
			// The code picks the file name, such as "en-US.xml", inside the lang folder beside the
			// executable.
			lang = TwoDList.Load(Application.StartupPath + "\\lang", langCode + ".xml");
			// A null result means no usable file for this code was loaded. The default set built
			// from the same folder is used instead, so the lookups below always have a list to
			// read.
			if (lang == null) {
				lang = new TwoDList(Application.StartupPath + "\\lang");
			}
			ConvertGroup1.Text = lang.GetElement("convertGroup1").cv();
			// StatusLabel starts with the first transfer title. The same text is also kept under
			// "transTitle1" below for later updates.
			StatusLabel.Text = lang.GetElement("transTitle1").cv();
			ConvertButton1.Text = lang.GetElement("convertButton1").cv();
			ConvertGroup2.Text = lang.GetElement("convertGroup2").cv();
			ConvertButton2.Text = lang.GetElement("convertButton2").cv();
			ConvertButton3.Text = lang.GetElement("convertButton3").cv();
			// Key numbers do not follow control names. ApplyEditButton reads "convertButton4", and
			// QueueActionButton reads "convertButton5".
			ApplyEditButton.Text = lang.GetElement("convertButton4").cv();
			EditGroupBox.Text = lang.GetElement("convertGroup3").cv();
			ConvertText1.Text = lang.GetElement("convertText1").cv();
			ConvertText2.Text = lang.GetElement("convertText2").cv();
			QueueActionButton.Text = lang.GetElement("convertButton5").cv();
			SourceColumnHeader.Text = lang.GetElement("convertColumn1").cv();
			OutputColumnHeader.Text = lang.GetElement("convertColumn2").cv();
			ProfileColumnHeader.Text = lang.GetElement("convertColumn3").cv();
			CopyTitle1.Text = lang.GetElement("copyTitle1").cv();
			CopyTitle2.Text = lang.GetElement("copyTitle2").cv();
			CopyButton1.Text = lang.GetElement("copyButton1").cv();
			// Both copy buttons show the same "copyButton1" text. Changing that key changes both.
			CopyButton1Alt.Text = lang.GetElement("copyButton1").cv();
			StatusColumnHeader.Text = lang.GetElement("copyColumn1").cv();
			ProgressColumnHeader.Text = lang.GetElement("copyColumn2").cv();
			ElapsedColumnHeader.Text = lang.GetElement("copyColumn3").cv();
			EtaColumnHeader.Text = lang.GetElement("copyColumn4").cv();
			// The second list's four headers reuse the "copyColumn1" to "copyColumn4" keys of the
			// first list, so each pair of columns shows identical captions.
			SettingsColumnHeader.Text = lang.GetElement("copyColumn1").cv();
			DetailColumnHeader.Text = lang.GetElement("copyColumn2").cv();
			NoteColumnHeader.Text = lang.GetElement("copyColumn3").cv();
			LogColumnHeader.Text = lang.GetElement("copyColumn4").cv();
			CopyTab1.Text = lang.GetElement("copyTab1").cv();
			CopyTab2.Text = lang.GetElement("copyTab2").cv();
			CopyButton2.Text = lang.GetElement("copyButton2").cv();
			CopyButton3.Text = lang.GetElement("copyButton3").cv();
			CopyButton4.Text = lang.GetElement("copyButton4").cv();
			CopyButton5.Text = lang.GetElement("copyButton5").cv();
			CopyButton6.Text = lang.GetElement("copyButton6").cv();
			CopyButton7.Text = lang.GetElement("copyButton7").cv();
			CopyGroup1.Text = lang.GetElement("copyGroup1").cv();
			// The colon is added only for the label. The PresetTable copies of msTitle1 to
			// msTitle4 hold the text without it.
			MsTitle1.Text = lang.GetElement("msTitle1").cv() + ":";
			MsTitle2.Text = lang.GetElement("msTitle2").cv() + ":";
			MsTitle3.Text = lang.GetElement("msTitle3").cv() + ":";
			MsTitle4.Text = lang.GetElement("msTitle4").cv() + ":";
			CopyButton8.Text = lang.GetElement("copyButton8").cv();
			CopyButton9.Text = lang.GetElement("copyButton9").cv();
			CopyGroup2.Text = lang.GetElement("copyGroup2").cv();
			CopyText1.Text = lang.GetElement("copyText1").cv();
			CopyText2.Text = lang.GetElement("copyText2").cv();
			CopyText3.Text = lang.GetElement("copyText3").cv();
			CopyText4.Text = lang.GetElement("copyText4").cv();
			CopyButton10Alt.Text = lang.GetElement("copyButton10").cv();
			SetupTab1.Text = lang.GetElement("setupTab1").cv();
			SetupTab2.Text = lang.GetElement("setupTab2").cv();
			SetupTab3.Text = lang.GetElement("setupTab3").cv();
			SetupTab4.Text = lang.GetElement("setupTab4").cv();
			SetText1.Text = lang.GetElement("setText1").cv();
			SetText2.Text = lang.GetElement("setText2").cv();
			SetText3.Text = lang.GetElement("setText3").cv();
			SetText4.Text = lang.GetElement("setText4").cv();
			SetText5.Text = lang.GetElement("setText5").cv();
			SetText6.Text = lang.GetElement("setText6").cv();
			// The setText keys are applied out of numeric order, and "setText13" feeds both
			// SetText13Alt and SetText13. Order does not matter here because each line writes a
			// different control.
			SetText11.Text = lang.GetElement("setText11").cv();
			SetText13Alt.Text = lang.GetElement("setText13").cv();
			SetText10.Text = lang.GetElement("setText10").cv();
			SetText9.Text = lang.GetElement("setText9").cv();
			SetText12.Text = lang.GetElement("setText12").cv();
			SetText13.Text = lang.GetElement("setText13").cv();
			SetText7.Text = lang.GetElement("setText7").cv();
			SetText8.Text = lang.GetElement("setText8").cv();
			SetButton1.Text = lang.GetElement("setButton1").cv();
			SetButton2.Text = lang.GetElement("setButton2").cv();
			// "setButton1" labels four buttons (SetButton1, SetButton1Second, SetButton1Alt,
			// SetButton1Third), and it is also kept in PresetTable.
			SetButton1Second.Text = lang.GetElement("setButton1").cv();
			SetButton3.Text = lang.GetElement("setButton3").cv();
			SetButton1Alt.Text = lang.GetElement("setButton1").cv();
			SetButton4.Text = lang.GetElement("setButton4").cv();
			// The checkbox keys cross over: SecondaryTimerCheckBox takes "setCheck1" and
			// PrimaryTimerCheckBox takes "setCheck2".
			SecondaryTimerCheckBox.Text = lang.GetElement("setCheck1").cv();
			PrimaryTimerCheckBox.Text = lang.GetElement("setCheck2").cv();
			ProGroup1.Text = lang.GetElement("proGroup1").cv();
			ProGroup2.Text = lang.GetElement("proGroup2").cv();
			ProText1.Text = lang.GetElement("proText1").cv();
			ProText2.Text = lang.GetElement("proText2").cv();
			ProGroup3.Text = lang.GetElement("proGroup3").cv();
			ProText3.Text = lang.GetElement("proText3").cv();
			ProText4.Text = lang.GetElement("proText4").cv();
			ProText8.Text = lang.GetElement("proText8").cv();
			ProText9.Text = lang.GetElement("proText9").cv();
			ProText11.Text = lang.GetElement("proText11").cv();
			ProText12.Text = lang.GetElement("proText12").cv();
			ProText13.Text = lang.GetElement("proText13").cv();
			// HintLabel is driven by "proText14", and saveProfileButton below by "proButton2".
			// Renaming keys in the language files must follow these pairs, not the control names.
			HintLabel.Text = lang.GetElement("proText14").cv();
			ProButton1.Text = lang.GetElement("proButton1").cv();
			saveProfileButton.Text = lang.GetElement("proButton2").cv();
			SetButton1Third.Text = lang.GetElement("setButton1").cv();
			CopyButton10.Text = lang.GetElement("copyButton10").cv();
			audioOptionsCheck.Text = lang.GetElement("proCheck1").cv();
			PicGroup1.Text = lang.GetElement("picGroup1").cv();
			PicGroup2.Text = lang.GetElement("picGroup2").cv();
			PicGroup3.Text = lang.GetElement("picGroup3").cv();
			// SetText1Alt repeats the "setText1" caption on another page.
			SetText1Alt.Text = lang.GetElement("setText1").cv();
			PicText8.Text = lang.GetElement("picText8").cv();
			PicText9.Text = lang.GetElement("picText9").cv();
			PicText10.Text = lang.GetElement("picText10").cv();
			PicText1.Text = lang.GetElement("picText1").cv();
			PicText2.Text = lang.GetElement("picText2").cv();
			PicText3.Text = lang.GetElement("picText3").cv();
			PicText4.Text = lang.GetElement("picText4").cv();
			PicText5.Text = lang.GetElement("picText5").cv();
			PicText6.Text = lang.GetElement("picText6").cv();
			PicText7.Text = lang.GetElement("picText7").cv();
			PicButton1.Text = lang.GetElement("picButton1").cv();
			PicButton2.Text = lang.GetElement("picButton2").cv();
			ConButton1.Text = lang.GetElement("conButton1").cv();
			LogEnabledCheckBox.Text = lang.GetElement("conCheck1").cv();

			AboutGroup1.Text = lang.GetElement("aboutGroup1").cv();
			AboutGroup2.Text = lang.GetElement("aboutGroup2").cv();
			AboutText1.Text = lang.GetElement("aboutText1").cv();
			AboutText2.Text = lang.GetElement("aboutText2").cv();
			// From here on, texts are stored by their own key for use outside this method. The
			// entries are added, not assigned. If PresetTable rejects duplicate keys, as
			// Dictionary and Hashtable do, it has to be emptied before this method runs again.
			PresetTable.Add("transTitle1", lang.GetElement("transTitle1").cv());
			PresetTable.Add("transTitle2", lang.GetElement("transTitle2").cv());
			PresetTable.Add("transTitle3", lang.GetElement("transTitle3").cv());
			PresetTable.Add("transTitle4", lang.GetElement("transTitle4").cv());
			PresetTable.Add("transTitle5", lang.GetElement("transTitle5").cv());
			PresetTable.Add("transTitle6", lang.GetElement("transTitle6").cv());
			// "transTitle7" is filled from the "transTitle6" text. Code that reads transTitle7
			// gets the same string as transTitle6.
			PresetTable.Add("transTitle7", lang.GetElement("transTitle6").cv());
			PresetTable.Add("transError1", lang.GetElement("transError1").cv());
			PresetTable.Add("transError2", lang.GetElement("transError2").cv());
			PresetTable.Add("transError3", lang.GetElement("transError3").cv());
			PresetTable.Add("transError4", lang.GetElement("transError4").cv());
			PresetTable.Add("transError5", lang.GetElement("transError5").cv());
			PresetTable.Add("transError6", lang.GetElement("transError6").cv());
			PresetTable.Add("transStats1", lang.GetElement("transStats1").cv());
			PresetTable.Add("transStats2", lang.GetElement("transStats2").cv());
			PresetTable.Add("transStats3", lang.GetElement("transStats3").cv());
			PresetTable.Add("transStats4", lang.GetElement("transStats4").cv());
			PresetTable.Add("transStats5", lang.GetElement("transStats5").cv());
			// "convertGroup3" and "convertButton5" are both shown on controls above and kept here.
			// Later code can read the original texts by key after it has changed those controls.
			PresetTable.Add("convertGroup3", lang.GetElement("convertGroup3").cv());
			PresetTable.Add("convertGroup4", lang.GetElement("convertGroup4").cv());
			PresetTable.Add("convertButton5", lang.GetElement("convertButton5").cv());
			PresetTable.Add("convertButton6", lang.GetElement("convertButton6").cv());
			PresetTable.Add("convertMsgBoxText1", lang.GetElement("convertMsgBoxText1").cv());
			PresetTable.Add("convertMsgBoxText2", lang.GetElement("convertMsgBoxText2").cv());
			PresetTable.Add("convertMsgBoxTitle1", lang.GetElement("convertMsgBoxTitle1").cv());
			PresetTable.Add("convertMsgBoxTitle2", lang.GetElement("convertMsgBoxTitle2").cv());
			PresetTable.Add("convertOpenDlgTitle", lang.GetElement("convertOpenDlgTitle").cv());
			PresetTable.Add("msTitle1", lang.GetElement("msTitle1").cv());
			PresetTable.Add("msTitle2", lang.GetElement("msTitle2").cv());
			PresetTable.Add("msTitle3", lang.GetElement("msTitle3").cv());
			PresetTable.Add("msTitle4", lang.GetElement("msTitle4").cv());
			// "copyText4" is shown on CopyText4 and also kept here. The table copy does not change
			// if the label text is later changed.
			PresetTable.Add("copyText4", lang.GetElement("copyText4").cv());
			PresetTable.Add("copyMsgBoxText1", lang.GetElement("copyMsgBoxText1").cv());
			PresetTable.Add("copyMsgBoxText2", lang.GetElement("copyMsgBoxText2").cv());
			PresetTable.Add("copyMsgBoxText3", lang.GetElement("copyMsgBoxText3").cv());
			PresetTable.Add("copyMsgBoxText4", lang.GetElement("copyMsgBoxText4").cv());
			PresetTable.Add("copyMsgText1", lang.GetElement("copyMsgText1").cv());
			PresetTable.Add("copyMsgText2", lang.GetElement("copyMsgText2").cv());
			PresetTable.Add("copyMsgText3", lang.GetElement("copyMsgText3").cv());
			PresetTable.Add("copyMsgText4", lang.GetElement("copyMsgText4").cv());
			PresetTable.Add("copyMsgText5", lang.GetElement("copyMsgText5").cv());
			PresetTable.Add("copyMsgBoxTitle1", lang.GetElement("copyMsgBoxTitle1").cv());
			PresetTable.Add("setButton1", lang.GetElement("setButton1").cv());
			PresetTable.Add("setMsgBoxText1", lang.GetElement("setMsgBoxText1").cv());
			PresetTable.Add("setMsgBoxText2", lang.GetElement("setMsgBoxText2").cv());
			PresetTable.Add("setMsgBoxText3", lang.GetElement("setMsgBoxText3").cv());
			PresetTable.Add("setMsgBoxText4", lang.GetElement("setMsgBoxText4").cv());
			PresetTable.Add("setMsgBoxText5", lang.GetElement("setMsgBoxText5").cv());
			PresetTable.Add("setMsgBoxText6", lang.GetElement("setMsgBoxText6").cv());
			PresetTable.Add("setMsgBoxText7", lang.GetElement("setMsgBoxText7").cv());
			PresetTable.Add("proMsgBoxText1", lang.GetElement("proMsgBoxText1").cv());
			PresetTable.Add("proMsgBoxText2", lang.GetElement("proMsgBoxText2").cv());
			PresetTable.Add("proMsgBoxText3", lang.GetElement("proMsgBoxText3").cv());
			PresetTable.Add("proMsgBoxText4", lang.GetElement("proMsgBoxText4").cv());
			PresetTable.Add("proMsgBoxText5", lang.GetElement("proMsgBoxText5").cv());
			PresetTable.Add("proMsgBoxText6", lang.GetElement("proMsgBoxText6").cv());
			PresetTable.Add("proMsgBoxText7", lang.GetElement("proMsgBoxText7").cv());
			PresetTable.Add("proMsgBoxText8", lang.GetElement("proMsgBoxText8").cv());
			PresetTable.Add("proMsgBoxText9", lang.GetElement("proMsgBoxText9").cv());
			PresetTable.Add("proMsgBoxText10", lang.GetElement("proMsgBoxText10").cv());
			PresetTable.Add("proMsgBoxText11", lang.GetElement("proMsgBoxText11").cv());
			PresetTable.Add("proMsgBoxText12", lang.GetElement("proMsgBoxText12").cv());
			PresetTable.Add("proMsgBoxText13", lang.GetElement("proMsgBoxText13").cv());
			PresetTable.Add("proMsgBoxText14", lang.GetElement("proMsgBoxText14").cv());
			PresetTable.Add("proMsgBoxText15", lang.GetElement("proMsgBoxText15").cv());
			PresetTable.Add("proMsgBoxText16", lang.GetElement("proMsgBoxText16").cv());
			PresetTable.Add("proMsgBoxText17", lang.GetElement("proMsgBoxText17").cv());
			PresetTable.Add("proMsgBoxText18", lang.GetElement("proMsgBoxText18").cv());
			PresetTable.Add("proMsgBoxText19", lang.GetElement("proMsgBoxText19").cv());
			PresetTable.Add("proMsgBoxText20", lang.GetElement("proMsgBoxText20").cv());
			PresetTable.Add("proMsgBoxText21", lang.GetElement("proMsgBoxText21").cv());
			PresetTable.Add("proMsgBoxText22", lang.GetElement("proMsgBoxText22").cv());
			// "picText3" and "picText4" also label PicText3 and PicText4 above. The table copies
			// are plain texts, not links to those labels.
			PresetTable.Add("picText3", lang.GetElement("picText3").cv());
			PresetTable.Add("picText4", lang.GetElement("picText4").cv());
			PresetTable.Add("picText11", lang.GetElement("picText11").cv());
			PresetTable.Add("picText12", lang.GetElement("picText12").cv());
			PresetTable.Add("picText13", lang.GetElement("picText13").cv());
			PresetTable.Add("picText14", lang.GetElement("picText14").cv());
			PresetTable.Add("picText15", lang.GetElement("picText15").cv());
			PresetTable.Add("picText16", lang.GetElement("picText16").cv());
			PresetTable.Add("picText17", lang.GetElement("picText17").cv());
			PresetTable.Add("picText18", lang.GetElement("picText18").cv());
			PresetTable.Add("picText19", lang.GetElement("picText19").cv());
			PresetTable.Add("picText20", lang.GetElement("picText20").cv());
			PresetTable.Add("picText21", lang.GetElement("picText21").cv());
			PresetTable.Add("picMsgBoxText1", lang.GetElement("picMsgBoxText1").cv());
			PresetTable.Add("aboutText3", lang.GetElement("aboutText3").cv());
			// The pre, fst and about entries below have no control on this form. They exist only
			// as stored texts for other windows and dialogs.
			PresetTable.Add("preTitle1", lang.GetElement("preTitle1").cv());
			PresetTable.Add("preTitle2", lang.GetElement("preTitle2").cv());
			PresetTable.Add("preTitle3", lang.GetElement("preTitle3").cv());
			PresetTable.Add("preGroup1", lang.GetElement("preGroup1").cv());
			PresetTable.Add("preText1", lang.GetElement("preText1").cv());
			PresetTable.Add("preText2", lang.GetElement("preText2").cv());
			PresetTable.Add("preMsgBoxText1", lang.GetElement("preMsgBoxText1").cv());
			PresetTable.Add("fstText1", lang.GetElement("fstText1").cv());
			PresetTable.Add("fstText2", lang.GetElement("fstText2").cv());
			PresetTable.Add("fstText3", lang.GetElement("fstText3").cv());
			PresetTable.Add("fstTitle1", lang.GetElement("fstTitle1").cv());
			PresetTable.Add("fstTitle2", lang.GetElement("fstTitle2").cv());
			PresetTable.Add("fstTitle3", lang.GetElement("fstTitle3").cv());
			PresetTable.Add("fstTitle4", lang.GetElement("fstTitle4").cv());
			PresetTable.Add("fstCheck1", lang.GetElement("fstCheck1").cv());
			PresetTable.Add("fstButton1", lang.GetElement("fstButton1").cv());
			PresetTable.Add("fstButton2", lang.GetElement("fstButton2").cv());
		}
	}
}
