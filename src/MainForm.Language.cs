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
			ConvertGroup1.Text = lang.GetElement("convertGroup1").GetData();
			// StatusLabel starts with the first transfer title. The same text is also kept under
			// "transTitle1" below for later updates.
			StatusLabel.Text = lang.GetElement("transTitle1").GetData();
			ConvertButton1.Text = lang.GetElement("convertButton1").GetData();
			ConvertGroup2.Text = lang.GetElement("convertGroup2").GetData();
			ConvertButton2.Text = lang.GetElement("convertButton2").GetData();
			ConvertButton3.Text = lang.GetElement("convertButton3").GetData();
			// Key numbers do not follow control names. ApplyEditButton reads "convertButton4", and
			// QueueActionButton reads "convertButton5".
			ApplyEditButton.Text = lang.GetElement("convertButton4").GetData();
			EditGroupBox.Text = lang.GetElement("convertGroup3").GetData();
			ConvertText1.Text = lang.GetElement("convertText1").GetData();
			ConvertText2.Text = lang.GetElement("convertText2").GetData();
			QueueActionButton.Text = lang.GetElement("convertButton5").GetData();
			SourceColumnHeader.Text = lang.GetElement("convertColumn1").GetData();
			OutputColumnHeader.Text = lang.GetElement("convertColumn2").GetData();
			ProfileColumnHeader.Text = lang.GetElement("convertColumn3").GetData();
			CopyTitle1.Text = lang.GetElement("copyTitle1").GetData();
			CopyTitle2.Text = lang.GetElement("copyTitle2").GetData();
			CopyButton1.Text = lang.GetElement("copyButton1").GetData();
			// Both copy buttons show the same "copyButton1" text. Changing that key changes both.
			CopyButton1Alt.Text = lang.GetElement("copyButton1").GetData();
			StatusColumnHeader.Text = lang.GetElement("copyColumn1").GetData();
			ProgressColumnHeader.Text = lang.GetElement("copyColumn2").GetData();
			ElapsedColumnHeader.Text = lang.GetElement("copyColumn3").GetData();
			EtaColumnHeader.Text = lang.GetElement("copyColumn4").GetData();
			// The second list's four headers reuse the "copyColumn1" to "copyColumn4" keys of the
			// first list, so each pair of columns shows identical captions.
			SettingsColumnHeader.Text = lang.GetElement("copyColumn1").GetData();
			DetailColumnHeader.Text = lang.GetElement("copyColumn2").GetData();
			NoteColumnHeader.Text = lang.GetElement("copyColumn3").GetData();
			LogColumnHeader.Text = lang.GetElement("copyColumn4").GetData();
			CopyTab1.Text = lang.GetElement("copyTab1").GetData();
			CopyTab2.Text = lang.GetElement("copyTab2").GetData();
			CopyButton2.Text = lang.GetElement("copyButton2").GetData();
			CopyButton3.Text = lang.GetElement("copyButton3").GetData();
			CopyButton4.Text = lang.GetElement("copyButton4").GetData();
			CopyButton5.Text = lang.GetElement("copyButton5").GetData();
			CopyButton6.Text = lang.GetElement("copyButton6").GetData();
			CopyButton7.Text = lang.GetElement("copyButton7").GetData();
			CopyGroup1.Text = lang.GetElement("copyGroup1").GetData();
			// The colon is added only for the label. The PresetTable copies of msTitle1 to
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
			CopyText4.Text = lang.GetElement("copyText4").GetData();
			CopyButton10Alt.Text = lang.GetElement("copyButton10").GetData();
			SetupTab1.Text = lang.GetElement("setupTab1").GetData();
			SetupTab2.Text = lang.GetElement("setupTab2").GetData();
			SetupTab3.Text = lang.GetElement("setupTab3").GetData();
			SetupTab4.Text = lang.GetElement("setupTab4").GetData();
			SetText1.Text = lang.GetElement("setText1").GetData();
			SetText2.Text = lang.GetElement("setText2").GetData();
			SetText3.Text = lang.GetElement("setText3").GetData();
			SetText4.Text = lang.GetElement("setText4").GetData();
			SetText5.Text = lang.GetElement("setText5").GetData();
			SetText6.Text = lang.GetElement("setText6").GetData();
			// The setText keys are applied out of numeric order, and "setText13" feeds both
			// SetText13Alt and SetText13. Order does not matter here because each line writes a
			// different control.
			SetText11.Text = lang.GetElement("setText11").GetData();
			SetText13Alt.Text = lang.GetElement("setText13").GetData();
			SetText10.Text = lang.GetElement("setText10").GetData();
			SetText9.Text = lang.GetElement("setText9").GetData();
			SetText12.Text = lang.GetElement("setText12").GetData();
			SetText13.Text = lang.GetElement("setText13").GetData();
			SetText7.Text = lang.GetElement("setText7").GetData();
			SetText8.Text = lang.GetElement("setText8").GetData();
			SetButton1.Text = lang.GetElement("setButton1").GetData();
			SetButton2.Text = lang.GetElement("setButton2").GetData();
			// "setButton1" labels four buttons (SetButton1, SetButton1Second, SetButton1Alt,
			// SetButton1Third), and it is also kept in PresetTable.
			SetButton1Second.Text = lang.GetElement("setButton1").GetData();
			SetButton3.Text = lang.GetElement("setButton3").GetData();
			SetButton1Alt.Text = lang.GetElement("setButton1").GetData();
			SetButton4.Text = lang.GetElement("setButton4").GetData();
			// The checkbox keys cross over: SecondaryTimerCheckBox takes "setCheck1" and
			// PrimaryTimerCheckBox takes "setCheck2".
			SecondaryTimerCheckBox.Text = lang.GetElement("setCheck1").GetData();
			PrimaryTimerCheckBox.Text = lang.GetElement("setCheck2").GetData();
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
			// HintLabel is driven by "proText14", and saveProfileButton below by "proButton2".
			// Renaming keys in the language files must follow these pairs, not the control names.
			HintLabel.Text = lang.GetElement("proText14").GetData();
			ProButton1.Text = lang.GetElement("proButton1").GetData();
			saveProfileButton.Text = lang.GetElement("proButton2").GetData();
			SetButton1Third.Text = lang.GetElement("setButton1").GetData();
			CopyButton10.Text = lang.GetElement("copyButton10").GetData();
			audioOptionsCheck.Text = lang.GetElement("proCheck1").GetData();
			PicGroup1.Text = lang.GetElement("picGroup1").GetData();
			PicGroup2.Text = lang.GetElement("picGroup2").GetData();
			PicGroup3.Text = lang.GetElement("picGroup3").GetData();
			// SetText1Alt repeats the "setText1" caption on another page.
			SetText1Alt.Text = lang.GetElement("setText1").GetData();
			PicText8.Text = lang.GetElement("picText8").GetData();
			PicText9.Text = lang.GetElement("picText9").GetData();
			PicText10.Text = lang.GetElement("picText10").GetData();
			PicText1.Text = lang.GetElement("picText1").GetData();
			PicText2.Text = lang.GetElement("picText2").GetData();
			PicText3.Text = lang.GetElement("picText3").GetData();
			PicText4.Text = lang.GetElement("picText4").GetData();
			PicText5.Text = lang.GetElement("picText5").GetData();
			PicText6.Text = lang.GetElement("picText6").GetData();
			PicText7.Text = lang.GetElement("picText7").GetData();
			PicButton1.Text = lang.GetElement("picButton1").GetData();
			PicButton2.Text = lang.GetElement("picButton2").GetData();
			ConButton1.Text = lang.GetElement("conButton1").GetData();
			LogEnabledCheckBox.Text = lang.GetElement("conCheck1").GetData();

			AboutGroup1.Text = lang.GetElement("aboutGroup1").GetData();
			AboutGroup2.Text = lang.GetElement("aboutGroup2").GetData();
			AboutText1.Text = lang.GetElement("aboutText1").GetData();
			AboutText2.Text = lang.GetElement("aboutText2").GetData();
			// From here on, texts are stored by their own key for use outside this method. The
			// entries are added, not assigned. If PresetTable rejects duplicate keys, as
			// Dictionary and Hashtable do, it has to be emptied before this method runs again.
			PresetTable.Add("transTitle1", lang.GetElement("transTitle1").GetData());
			PresetTable.Add("transTitle2", lang.GetElement("transTitle2").GetData());
			PresetTable.Add("transTitle3", lang.GetElement("transTitle3").GetData());
			PresetTable.Add("transTitle4", lang.GetElement("transTitle4").GetData());
			PresetTable.Add("transTitle5", lang.GetElement("transTitle5").GetData());
			PresetTable.Add("transTitle6", lang.GetElement("transTitle6").GetData());
			PresetTable.Add("transTitle7", lang.GetElement("transTitle7").GetData());
			PresetTable.Add("transError1", lang.GetElement("transError1").GetData());
			PresetTable.Add("transError2", lang.GetElement("transError2").GetData());
			PresetTable.Add("transError3", lang.GetElement("transError3").GetData());
			PresetTable.Add("transError4", lang.GetElement("transError4").GetData());
			PresetTable.Add("transError5", lang.GetElement("transError5").GetData());
			PresetTable.Add("transError6", lang.GetElement("transError6").GetData());
			PresetTable.Add("transStats1", lang.GetElement("transStats1").GetData());
			PresetTable.Add("transStats2", lang.GetElement("transStats2").GetData());
			PresetTable.Add("transStats3", lang.GetElement("transStats3").GetData());
			PresetTable.Add("transStats4", lang.GetElement("transStats4").GetData());
			PresetTable.Add("transStats5", lang.GetElement("transStats5").GetData());
			// "convertGroup3" and "convertButton5" are both shown on controls above and kept here.
			// Later code can read the original texts by key after it has changed those controls.
			PresetTable.Add("convertGroup3", lang.GetElement("convertGroup3").GetData());
			PresetTable.Add("convertGroup4", lang.GetElement("convertGroup4").GetData());
			PresetTable.Add("convertButton5", lang.GetElement("convertButton5").GetData());
			PresetTable.Add("convertButton6", lang.GetElement("convertButton6").GetData());
			PresetTable.Add("convertMsgBoxText1", lang.GetElement("convertMsgBoxText1").GetData());
			PresetTable.Add("convertMsgBoxText2", lang.GetElement("convertMsgBoxText2").GetData());
			PresetTable.Add("convertMsgBoxTitle1", lang.GetElement("convertMsgBoxTitle1").GetData());
			PresetTable.Add("convertMsgBoxTitle2", lang.GetElement("convertMsgBoxTitle2").GetData());
			PresetTable.Add("convertOpenDlgTitle", lang.GetElement("convertOpenDlgTitle").GetData());
			PresetTable.Add("msTitle1", lang.GetElement("msTitle1").GetData());
			PresetTable.Add("msTitle2", lang.GetElement("msTitle2").GetData());
			PresetTable.Add("msTitle3", lang.GetElement("msTitle3").GetData());
			PresetTable.Add("msTitle4", lang.GetElement("msTitle4").GetData());
			// "copyText4" is shown on CopyText4 and also kept here. The table copy does not change
			// if the label text is later changed.
			PresetTable.Add("copyText4", lang.GetElement("copyText4").GetData());
			PresetTable.Add("copyMsgBoxText1", lang.GetElement("copyMsgBoxText1").GetData());
			PresetTable.Add("copyMsgBoxText2", lang.GetElement("copyMsgBoxText2").GetData());
			PresetTable.Add("copyMsgBoxText3", lang.GetElement("copyMsgBoxText3").GetData());
			PresetTable.Add("copyMsgBoxText4", lang.GetElement("copyMsgBoxText4").GetData());
			PresetTable.Add("copyMsgText1", lang.GetElement("copyMsgText1").GetData());
			PresetTable.Add("copyMsgText2", lang.GetElement("copyMsgText2").GetData());
			PresetTable.Add("copyMsgText3", lang.GetElement("copyMsgText3").GetData());
			PresetTable.Add("copyMsgText4", lang.GetElement("copyMsgText4").GetData());
			PresetTable.Add("copyMsgText5", lang.GetElement("copyMsgText5").GetData());
			PresetTable.Add("copyMsgBoxTitle1", lang.GetElement("copyMsgBoxTitle1").GetData());
			PresetTable.Add("setButton1", lang.GetElement("setButton1").GetData());
			PresetTable.Add("setMsgBoxText1", lang.GetElement("setMsgBoxText1").GetData());
			PresetTable.Add("setMsgBoxText2", lang.GetElement("setMsgBoxText2").GetData());
			PresetTable.Add("setMsgBoxText3", lang.GetElement("setMsgBoxText3").GetData());
			PresetTable.Add("setMsgBoxText4", lang.GetElement("setMsgBoxText4").GetData());
			PresetTable.Add("setMsgBoxText5", lang.GetElement("setMsgBoxText5").GetData());
			PresetTable.Add("setMsgBoxText6", lang.GetElement("setMsgBoxText6").GetData());
			PresetTable.Add("setMsgBoxText7", lang.GetElement("setMsgBoxText7").GetData());
			PresetTable.Add("proMsgBoxText1", lang.GetElement("proMsgBoxText1").GetData());
			PresetTable.Add("proMsgBoxText2", lang.GetElement("proMsgBoxText2").GetData());
			PresetTable.Add("proMsgBoxText3", lang.GetElement("proMsgBoxText3").GetData());
			PresetTable.Add("proMsgBoxText4", lang.GetElement("proMsgBoxText4").GetData());
			PresetTable.Add("proMsgBoxText5", lang.GetElement("proMsgBoxText5").GetData());
			PresetTable.Add("proMsgBoxText6", lang.GetElement("proMsgBoxText6").GetData());
			PresetTable.Add("proMsgBoxText7", lang.GetElement("proMsgBoxText7").GetData());
			PresetTable.Add("proMsgBoxText8", lang.GetElement("proMsgBoxText8").GetData());
			PresetTable.Add("proMsgBoxText9", lang.GetElement("proMsgBoxText9").GetData());
			PresetTable.Add("proMsgBoxText10", lang.GetElement("proMsgBoxText10").GetData());
			PresetTable.Add("proMsgBoxText11", lang.GetElement("proMsgBoxText11").GetData());
			PresetTable.Add("proMsgBoxText12", lang.GetElement("proMsgBoxText12").GetData());
			PresetTable.Add("proMsgBoxText13", lang.GetElement("proMsgBoxText13").GetData());
			PresetTable.Add("proMsgBoxText14", lang.GetElement("proMsgBoxText14").GetData());
			PresetTable.Add("proMsgBoxText15", lang.GetElement("proMsgBoxText15").GetData());
			PresetTable.Add("proMsgBoxText16", lang.GetElement("proMsgBoxText16").GetData());
			PresetTable.Add("proMsgBoxText17", lang.GetElement("proMsgBoxText17").GetData());
			PresetTable.Add("proMsgBoxText18", lang.GetElement("proMsgBoxText18").GetData());
			PresetTable.Add("proMsgBoxText19", lang.GetElement("proMsgBoxText19").GetData());
			PresetTable.Add("proMsgBoxText20", lang.GetElement("proMsgBoxText20").GetData());
			PresetTable.Add("proMsgBoxText21", lang.GetElement("proMsgBoxText21").GetData());
			PresetTable.Add("proMsgBoxText22", lang.GetElement("proMsgBoxText22").GetData());
			// "picText3" and "picText4" also label PicText3 and PicText4 above. The table copies
			// are plain texts, not links to those labels.
			PresetTable.Add("picText3", lang.GetElement("picText3").GetData());
			PresetTable.Add("picText4", lang.GetElement("picText4").GetData());
			PresetTable.Add("picText11", lang.GetElement("picText11").GetData());
			PresetTable.Add("picText12", lang.GetElement("picText12").GetData());
			PresetTable.Add("picText13", lang.GetElement("picText13").GetData());
			PresetTable.Add("picText14", lang.GetElement("picText14").GetData());
			PresetTable.Add("picText15", lang.GetElement("picText15").GetData());
			PresetTable.Add("picText16", lang.GetElement("picText16").GetData());
			PresetTable.Add("picText17", lang.GetElement("picText17").GetData());
			PresetTable.Add("picText18", lang.GetElement("picText18").GetData());
			PresetTable.Add("picText19", lang.GetElement("picText19").GetData());
			PresetTable.Add("picText20", lang.GetElement("picText20").GetData());
			PresetTable.Add("picText21", lang.GetElement("picText21").GetData());
			PresetTable.Add("picMsgBoxText1", lang.GetElement("picMsgBoxText1").GetData());
			PresetTable.Add("aboutText3", lang.GetElement("aboutText3").GetData());
			// The pre, fst and about entries below have no control on this form. They exist only
			// as stored texts for other windows and dialogs.
			PresetTable.Add("preTitle1", lang.GetElement("preTitle1").GetData());
			PresetTable.Add("preTitle2", lang.GetElement("preTitle2").GetData());
			PresetTable.Add("preTitle3", lang.GetElement("preTitle3").GetData());
			PresetTable.Add("preGroup1", lang.GetElement("preGroup1").GetData());
			PresetTable.Add("preText1", lang.GetElement("preText1").GetData());
			PresetTable.Add("preText2", lang.GetElement("preText2").GetData());
			PresetTable.Add("preMsgBoxText1", lang.GetElement("preMsgBoxText1").GetData());
			PresetTable.Add("fstText1", lang.GetElement("fstText1").GetData());
			PresetTable.Add("fstText2", lang.GetElement("fstText2").GetData());
			PresetTable.Add("fstText3", lang.GetElement("fstText3").GetData());
			PresetTable.Add("fstTitle1", lang.GetElement("fstTitle1").GetData());
			PresetTable.Add("fstTitle2", lang.GetElement("fstTitle2").GetData());
			PresetTable.Add("fstTitle3", lang.GetElement("fstTitle3").GetData());
			PresetTable.Add("fstTitle4", lang.GetElement("fstTitle4").GetData());
			PresetTable.Add("fstCheck1", lang.GetElement("fstCheck1").GetData());
			PresetTable.Add("fstButton1", lang.GetElement("fstButton1").GetData());
			PresetTable.Add("fstButton2", lang.GetElement("fstButton2").GetData());
		}
	}
}
