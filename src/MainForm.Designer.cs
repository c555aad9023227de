using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;


namespace pspVideo9
{

    public partial class MainForm : Form
    {
        /// <summary>
        /// Resource keys follow the Name strings, not field names, so rename both together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ResourceManager resources = new ResourceManager(typeof(MainForm));
            this.LogTextBox = new RichTextBox();
            this.mainTabs = new TabControl();
            this.SetupTab1 = new TabPage();
            this.SetText6 = new Label();
            this.LanguageBox = new ComboBox();
            this.SetButton2 = new Button();
            this.networkGroup = new GroupBox();
            this.pspNotFoundHintLabel = new Label();
            this.SetButton1Second = new Button();
            this.EncoderPathBox = new TextBox();
            this.SetText7 = new Label();
            this.SetText8 = new Label();
            this.SetButton3 = new Button();
            this.SetText10 = new Label();
            this.pendingListBox = new ListBox();
            this.SetText13Alt = new Label();
            this.SecondaryIntervalBox = new TextBox();
            this.SetText11 = new Label();
            this.SetText13 = new Label();
            this.PrimaryIntervalBox = new TextBox();
            this.SetText12 = new Label();
            this.SetButton1Alt = new Button();
            this.ExtraOptionsBox = new TextBox();
            this.SetText9 = new Label();
            this.SecondaryTimerCheckBox = new CheckBox();
            this.PrimaryTimerCheckBox = new CheckBox();
            this.ShellIntegrationCheckBox = new CheckBox();
            this.SetText5 = new Label();
            this.JobNumberBox = new TextBox();
            this.SetText4 = new Label();
            this.InputPresetBox = new ComboBox();
            this.SetText1 = new Label();
            this.SetButton4 = new Button();
            this.SecondaryDirectoryBox = new ComboBox();
            this.SetText3 = new Label();
            this.SetButton1 = new Button();
            this.OutputDirectoryBox = new TextBox();
            this.SetText2 = new Label();
            this.SetupTab2 = new TabPage();
            this.CopyButton10 = new Button();
            this.saveProfileButton = new Button();
            this.ProButton1 = new Button();
            this.ProText1 = new Label();
            this.DefaultPresetBox = new ComboBox();
            this.ProText2 = new Label();
            this.profileNameBox = new TextBox();
            this.ProGroup2 = new GroupBox();
            this.ProText13 = new Label();
            this.sampleRateBox = new ComboBox();
            this.qualityTrackBar = new TrackBar();
            this.ProText12 = new Label();
            this.channelsBox = new ComboBox();
            this.qualityPercentBox = new TextBox();
            this.audioBitrateBox = new ComboBox();
            this.HintLabel = new Label();
            this.ProText11 = new Label();
            this.ProGroup1 = new GroupBox();
            this.parametersBox = new ComboBox();
            this.elapsedLabel = new Label();
            this.ProGroup3 = new Label();
            this.themeLabel = new Label();
            this.aspectRatioBox = new ComboBox();
            this.ProText9 = new Label();
            this.SetButton1Third = new Button();
            this.aviSynthPathBox = new TextBox();
            this.audioOptionsGroup = new GroupBox();
            this.heightUpDown = new NumericUpDown();
            this.cropTopUpDown = new NumericUpDown();
            this.widthUpDown = new NumericUpDown();
            this.cropLeftUpDown = new NumericUpDown();
            this.audioOptionsCheck = new CheckBox();
            this.extraArgsBox = new TextBox();
            this.ProText8 = new Label();
            this.frameRateBox = new ComboBox();
            this.resolutionBox = new ComboBox();
            this.ProText4 = new Label();
            this.ProText3 = new Label();
            this.videoBitrateBox = new ComboBox();
            this.SetupTab3 = new TabPage();
            this.PicGroup1 = new GroupBox();
            this.PicGroup3 = new GroupBox();
            this.PicText7 = new Label();
            this.PicText6 = new Label();
            this.audioBitrateComboBox = new ComboBox();
            this.encoderCombo = new ComboBox();
            this.PicButton2 = new Button();
            this.audioQualityLabel = new Label();
            this.aspectLabel = new Label();
            this.PicText10 = new Label();
            this.PicText9 = new Label();
            this.PicText8 = new Label();
            this.resolutionLabel = new Label();
            this.PicGroup2 = new GroupBox();
            this.channelsLabel = new Label();
            this.sampleRateLabel = new Label();
            this.gopLabel = new Label();
            this.framesLabel = new Label();
            this.chapterLabel = new Label();
            this.containerLabel = new Label();
            this.PicText5 = new Label();
            this.durationSecondsTextBox = new TextBox();
            this.PicText4 = new Label();
            this.artistBox = new TextBox();
            this.PicText3 = new Label();
            this.albumBox = new TextBox();
            this.PicText2 = new Label();
            this.PicText1 = new Label();
            this.PicButton1 = new Button();
            this.QueuePresetBox = new ComboBox();
            this.SetText1Alt = new Label();
            this.SetupTab4 = new TabPage();
            this.ConButton1 = new Button();
            this.LogEnabledCheckBox = new CheckBox();
            this.queueList = new ListView();
            this.StatusColumnHeader = new ColumnHeader();
            this.ProgressColumnHeader = new ColumnHeader();
            this.ElapsedColumnHeader = new ColumnHeader();
            this.EtaColumnHeader = new ColumnHeader();
            this.CopyButton4 = new Button();
            this.ConvertGroup1 = new GroupBox();
            this.AlternateStatusLabel = new Label();
            this.FpsBox = new TextBox();
            this.BitrateBox = new TextBox();
            this.FrameCountBox = new TextBox();
            this.SpeedLabel = new Label();
            this.RemainingLabel = new Label();
            this.ElapsedLabel = new Label();
            this.ConversionProgressBar = new ProgressBar();
            this.ConvertButton1 = new Button();
            this.StatusLabel = new Label();
            this.overallProgress = new ProgressBar();
            this.QueueListView = new ListView();
            this.SourceColumnHeader = new ColumnHeader();
            this.OutputColumnHeader = new ColumnHeader();
            this.ProfileColumnHeader = new ColumnHeader();
            this.ConvertButton2 = new Button();
            this.ApplyEditButton = new Button();
            this.EditGroupBox = new GroupBox();
            this.SourceFileLabel = new Label();
            this.ConvertText1 = new Label();
            this.OutputNameBox = new TextBox();
            this.QueueActionButton = new Button();
            this.ConvertText2 = new Label();
            this.TargetPresetBox = new ComboBox();
            this.topPanel = new Panel();
            this.iconBox = new PictureBox();
            this.logoBox = new PictureBox();
            this.previewBox = new PictureBox();
            this.thumbnailBox = new PictureBox();
            this.bannerBox = new PictureBox();
            this.IntroPanel = new Panel();
            this.ConvertGroup2 = new GroupBox();
            this.ConvertButton3 = new Button();
            this.AdvancedPanel = new Panel();
            this.SummaryPanel = new Panel();
            this.subTabs = new TabControl();
            this.CopyTab1 = new TabPage();
            this.CopyButton2 = new Button();
            this.CopyButton6 = new Button();
            this.CopyGroup1 = new GroupBox();
            this.DetailLabel = new Label();
            this.contactLabel = new Label();
            this.licenseLabel = new Label();
            this.MsTitle2 = new Label();
            this.MsTitle1 = new Label();
            this.MsTitle4 = new Label();
            this.MsTitle3 = new Label();
            this.usageChart = new System.Drawing.PieChart.PieChartControl();
            this.CopyButton7 = new Button();
            this.CopyButton5 = new Button();
            this.CopyButton3 = new Button();
            this.CopyTab2 = new TabPage();
            this.CopyGroup2 = new GroupBox();
            this.startDatePicker = new DateTimePicker();
            this.datePicker = new DateTimePicker();
            this.startDateLabel = new Label();
            this.CopyText4 = new Label();
            this.CopyButton10Alt = new Button();
            this.fileNameTextBox = new TextBox();
            this.proxyPortBox = new TextBox();
            this.CopyText1 = new Label();
            this.CopyText2 = new Label();
            this.CopyText3 = new Label();
            this.CopyButton9 = new Button();
            this.CopyButton8 = new Button();
            this.coverBox = new PictureBox();
            this.RightPanel = new Panel();
            this.infoIcon = new PictureBox();
            this.CopyTitle2 = new Label();
            this.SecondaryDirectoryLabel = new Label();
            this.CopyButton1Alt = new Button();
            this.destinationListView = new ListView();
            this.SettingsColumnHeader = new ColumnHeader();
            this.DetailColumnHeader = new ColumnHeader();
            this.NoteColumnHeader = new ColumnHeader();
            this.LogColumnHeader = new ColumnHeader();
            this.LeftPanel = new Panel();
            this.warningIcon = new PictureBox();
            this.OutputDirectoryLabel = new Label();
            this.CopyTitle1 = new Label();
            this.CopyButton1 = new Button();
            this.QueuePanel = new Panel();
            this.AboutGroup2 = new GroupBox();
            this.progressLabel = new Label();
            this.errorLabel = new Label();
            this.warningLabel = new Label();
            this.AboutLabel = new Label();
            this.descriptionLabel = new Label();
            this.AboutGroup1 = new GroupBox();
            this.AboutText2 = new LinkLabel();
            this.AboutText1 = new Label();
            this.splashBox = new PictureBox();
            this.TrayIcon = new NotifyIcon(this.components);
            this.trayMenu = new ContextMenu();
            this.showMenuItem = new MenuItem();
            this.exitMenuItem = new MenuItem();
            this.PrimaryTimer = new System.Windows.Forms.Timer(this.components);
            this.SecondaryTimer = new System.Windows.Forms.Timer(this.components);
            this.mainTabs.SuspendLayout();
            this.SetupTab1.SuspendLayout();
            this.networkGroup.SuspendLayout();
            this.SetupTab2.SuspendLayout();
            this.ProGroup2.SuspendLayout();
            this.qualityTrackBar.BeginInit();
            this.ProGroup1.SuspendLayout();
            this.audioOptionsGroup.SuspendLayout();
            this.heightUpDown.BeginInit();
            this.cropTopUpDown.BeginInit();
            this.widthUpDown.BeginInit();
            this.cropLeftUpDown.BeginInit();
            this.SetupTab3.SuspendLayout();
            this.PicGroup1.SuspendLayout();
            this.PicGroup3.SuspendLayout();
            this.PicGroup2.SuspendLayout();
            this.SetupTab4.SuspendLayout();
            this.ConvertGroup1.SuspendLayout();
            this.EditGroupBox.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.IntroPanel.SuspendLayout();
            this.ConvertGroup2.SuspendLayout();
            this.AdvancedPanel.SuspendLayout();
            this.SummaryPanel.SuspendLayout();
            this.subTabs.SuspendLayout();
            this.CopyTab1.SuspendLayout();
            this.CopyGroup1.SuspendLayout();
            this.CopyTab2.SuspendLayout();
            this.CopyGroup2.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            this.QueuePanel.SuspendLayout();
            this.AboutGroup2.SuspendLayout();
            this.AboutGroup1.SuspendLayout();
            this.SuspendLayout();
            //
            // rtbLog
            //
            this.LogTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LogTextBox.HideSelection = false;
            this.LogTextBox.Location = new Point(8, 48);
            this.LogTextBox.Name = "rtbLog";
            this.LogTextBox.ReadOnly = true;
            this.LogTextBox.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.LogTextBox.Size = new Size(768, 392);
            this.LogTextBox.TabIndex = 0;
            this.LogTextBox.TabStop = false;
            this.LogTextBox.Text = "";
            //
            // tabMain
            //
            this.mainTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mainTabs.Controls.AddRange(new Control[] {
                          this.SetupTab1,
                          this.SetupTab2,
                          this.SetupTab3,
                          this.SetupTab4});
            this.mainTabs.Name = "tabMain";
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new Size(792, 470);
            this.mainTabs.TabIndex = 3;
            //
            // tabSettings
            //
            this.SetupTab1.BackColor = Color.White;
            this.SetupTab1.Controls.AddRange(new Control[] {
                          this.SetText6,
                          this.LanguageBox,
                          this.SetButton2,
                          this.networkGroup,
                          this.ShellIntegrationCheckBox,
                          this.SetText5,
                          this.JobNumberBox,
                          this.SetText4,
                          this.InputPresetBox,
                          this.SetText1,
                          this.SetButton4,
                          this.SecondaryDirectoryBox,
                          this.SetText3,
                          this.SetButton1,
                          this.OutputDirectoryBox,
                          this.SetText2});
            this.SetupTab1.Location = new Point(4, 22);
            this.SetupTab1.Name = "tabSettings";
            this.SetupTab1.Size = new Size(784, 444);
            this.SetupTab1.TabIndex = 1;
            this.SetupTab1.Text = "Settings";
            //
            // lblLang
            //
            this.SetText6.Location = new Point(464, 40);
            this.SetText6.Name = "lblLang";
            this.SetText6.Size = new Size(64, 16);
            this.SetText6.TabIndex = 25;
            this.SetText6.Text = "Language:";
            //
            // cmbLang
            //
            this.LanguageBox.Items.AddRange(new object[] {
                          "Chinese - Taiwan [zh-TW]",
                          "Czech - Czech Republic [cs-CZ]",
                          "Dutch - The Netherlands [nl-NL]",
                          "English - Canada [en-CA]",
                          "English - United States [en-US]",
                          "French - France [fr-FR]",
                          "Italian - Italy [it-IT]",
                          "Portuguese - Brazil [pt-BR]",
                          "Spanish - Venezuela [es-VE]"});
            this.LanguageBox.Location = new Point(528, 40);
            this.LanguageBox.Name = "cmbLang";
            this.LanguageBox.Size = new Size(248, 21);
            this.LanguageBox.TabIndex = 24;
            //
            // cmdPspDrive
            //
            this.SetButton2.FlatStyle = FlatStyle.System;
            this.SetButton2.Location = new Point(360, 72);
            this.SetButton2.Name = "cmdPspDrive";
            this.SetButton2.Size = new Size(72, 24);
            this.SetButton2.TabIndex = 23;
            this.SetButton2.Text = "Auto Find";
            this.SetButton2.Click += new EventHandler(this.OnOpenSettingsClick);
            //
            // grpPSPCast
            //
            this.networkGroup.Controls.AddRange(new Control[] {
                          this.pspNotFoundHintLabel,
                          this.SetButton1Second,
                          this.EncoderPathBox,
                          this.SetText7,
                          this.SetText8,
                          this.SetButton3,
                          this.SetText10,
                          this.pendingListBox,
                          this.SetText13Alt,
                          this.SecondaryIntervalBox,
                          this.SetText11,
                          this.SetText13,
                          this.PrimaryIntervalBox,
                          this.SetText12,
                          this.SetButton1Alt,
                          this.ExtraOptionsBox,
                          this.SetText9,
                          this.SecondaryTimerCheckBox,
                          this.PrimaryTimerCheckBox});
            this.networkGroup.Location = new Point(8, 136);
            this.networkGroup.Name = "grpPSPCast";
            this.networkGroup.Size = new Size(768, 256);
            this.networkGroup.TabIndex = 22;
            this.networkGroup.TabStop = false;
            this.networkGroup.Text = "PSPcasting";
            //
            // lblAuto9
            //
            this.pspNotFoundHintLabel.BackColor = Color.Red;
            this.pspNotFoundHintLabel.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.pspNotFoundHintLabel.ForeColor = Color.White;
            this.pspNotFoundHintLabel.Location = new Point(432, 16);
            this.pspNotFoundHintLabel.Name = "lblAuto9";
            this.pspNotFoundHintLabel.Size = new Size(32, 32);
            this.pspNotFoundHintLabel.TabIndex = 23;
            this.pspNotFoundHintLabel.Text = "x";
            this.pspNotFoundHintLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // cmdZalnetraF
            //
            this.SetButton1Second.FlatStyle = FlatStyle.System;
            this.SetButton1Second.Location = new Point(352, 18);
            this.SetButton1Second.Name = "cmdZalnetraF";
            this.SetButton1Second.Size = new Size(72, 24);
            this.SetButton1Second.TabIndex = 22;
            this.SetButton1Second.Text = "Browse";
            this.SetButton1Second.Click += new EventHandler(this.BrowsePspFolder);
            //
            // txtZalnetra
            //
            this.EncoderPathBox.Location = new Point(112, 20);
            this.EncoderPathBox.Name = "txtZalnetra";
            this.EncoderPathBox.Size = new Size(232, 20);
            this.EncoderPathBox.TabIndex = 21;
            this.EncoderPathBox.Text = "";
            //
            // lblAuto7
            //
            this.SetText7.Location = new Point(8, 16);
            this.SetText7.Name = "lblAuto7";
            this.SetText7.Size = new Size(104, 40);
            this.SetText7.TabIndex = 20;
            this.SetText7.Text = "Zalnetra Install Directory:";
            //
            // lblAuto8
            //
            this.SetText8.Location = new Point(480, 16);
            this.SetText8.Name = "lblAuto8";
            this.SetText8.Size = new Size(280, 56);
            this.SetText8.TabIndex = 19;
            this.SetText8.Text = "You must have Zalnetra installed to use the PSPcasting feature. Click image in the About section for more details.";
            //
            // cmdCQDel
            //
            this.SetButton3.Enabled = false;
            this.SetButton3.FlatStyle = FlatStyle.System;
            this.SetButton3.Location = new Point(232, 136);
            this.SetButton3.Name = "cmdCQDel";
            this.SetButton3.Size = new Size(72, 24);
            this.SetButton3.TabIndex = 18;
            this.SetButton3.Text = "Remove";
            this.SetButton3.Click += new EventHandler(this.RemoveSelectedPending);
            //
            // lblAuto3
            //
            this.SetText10.Location = new Point(8, 136);
            this.SetText10.Name = "lblAuto3";
            this.SetText10.Size = new Size(72, 40);
            this.SetText10.TabIndex = 17;
            this.SetText10.Text = "Copy Queue:";
            //
            // lbxCopyQ
            //
            this.pendingListBox.Enabled = false;
            this.pendingListBox.Location = new Point(80, 136);
            this.pendingListBox.Name = "lbxCopyQ";
            this.pendingListBox.Size = new Size(144, 95);
            this.pendingListBox.TabIndex = 16;
            //
            // lblAuto2
            //
            this.SetText13Alt.Location = new Point(232, 106);
            this.SetText13Alt.Name = "lblAuto2";
            this.SetText13Alt.Size = new Size(96, 16);
            this.SetText13Alt.TabIndex = 15;
            this.SetText13Alt.Text = "minutes";
            //
            // txtAutoMinC
            //
            this.SecondaryIntervalBox.Enabled = false;
            this.SecondaryIntervalBox.Location = new Point(184, 104);
            this.SecondaryIntervalBox.Name = "txtAutoMinC";
            this.SecondaryIntervalBox.Size = new Size(40, 20);
            this.SecondaryIntervalBox.TabIndex = 14;
            this.SecondaryIntervalBox.Text = "";
            //
            // lblAuto1
            //
            this.SetText11.Location = new Point(8, 106);
            this.SetText11.Name = "lblAuto1";
            this.SetText11.Size = new Size(168, 16);
            this.SetText11.TabIndex = 13;
            this.SetText11.Text = "Check for PSP every";
            this.SetText11.TextAlign = ContentAlignment.TopRight;
            //
            // lblAuto6
            //
            this.SetText13.Location = new Point(512, 144);
            this.SetText13.Name = "lblAuto6";
            this.SetText13.Size = new Size(96, 16);
            this.SetText13.TabIndex = 12;
            this.SetText13.Text = "minutes";
            //
            // txtAutoMinQ
            //
            this.PrimaryIntervalBox.Enabled = false;
            this.PrimaryIntervalBox.Location = new Point(464, 144);
            this.PrimaryIntervalBox.Name = "txtAutoMinQ";
            this.PrimaryIntervalBox.Size = new Size(40, 20);
            this.PrimaryIntervalBox.TabIndex = 11;
            this.PrimaryIntervalBox.Text = "";
            //
            // lblAuto5
            //
            this.SetText12.Location = new Point(352, 144);
            this.SetText12.Name = "lblAuto5";
            this.SetText12.Size = new Size(104, 44);
            this.SetText12.TabIndex = 5;
            this.SetText12.Text = "Check above folder every";
            //
            // cmdAutoFolder
            //
            this.SetButton1Alt.Enabled = false;
            this.SetButton1Alt.FlatStyle = FlatStyle.System;
            this.SetButton1Alt.Location = new Point(688, 104);
            this.SetButton1Alt.Name = "cmdAutoFolder";
            this.SetButton1Alt.Size = new Size(72, 24);
            this.SetButton1Alt.TabIndex = 4;
            this.SetButton1Alt.Text = "Browse";
            this.SetButton1Alt.Click += new EventHandler(this.BrowseQueueFolder);
            //
            // txtAutoFolder
            //
            this.ExtraOptionsBox.Enabled = false;
            this.ExtraOptionsBox.Location = new Point(464, 104);
            this.ExtraOptionsBox.Name = "txtAutoFolder";
            this.ExtraOptionsBox.Size = new Size(216, 20);
            this.ExtraOptionsBox.TabIndex = 3;
            this.ExtraOptionsBox.Text = "";
            //
            // lblAuto4
            //
            this.SetText9.Location = new Point(352, 112);
            this.SetText9.Name = "lblAuto4";
            this.SetText9.Size = new Size(104, 16);
            this.SetText9.TabIndex = 2;
            this.SetText9.Text = "Folder to check:";
            //
            // chkAutoCopy
            //
            this.SecondaryTimerCheckBox.FlatStyle = FlatStyle.System;
            this.SecondaryTimerCheckBox.Location = new Point(8, 72);
            this.SecondaryTimerCheckBox.Name = "chkAutoCopy";
            this.SecondaryTimerCheckBox.Size = new Size(184, 24);
            this.SecondaryTimerCheckBox.TabIndex = 1;
            this.SecondaryTimerCheckBox.Text = "Automatic Copying";
            this.SecondaryTimerCheckBox.CheckedChanged += new EventHandler(this.OnAutoQueueCheckedChanged);
            //
            // chkAutoQueue
            //
            this.PrimaryTimerCheckBox.FlatStyle = FlatStyle.System;
            this.PrimaryTimerCheckBox.Location = new Point(352, 72);
            this.PrimaryTimerCheckBox.Name = "chkAutoQueue";
            this.PrimaryTimerCheckBox.Size = new Size(184, 24);
            this.PrimaryTimerCheckBox.TabIndex = 0;
            this.PrimaryTimerCheckBox.Text = "Automatic Queuing";
            this.PrimaryTimerCheckBox.CheckedChanged += new EventHandler(this.OnAutoCopyCheckedChanged);
            //
            // chkStartup
            //
            this.ShellIntegrationCheckBox.FlatStyle = FlatStyle.System;
            this.ShellIntegrationCheckBox.Location = new Point(648, 8);
            this.ShellIntegrationCheckBox.Name = "chkStartup";
            this.ShellIntegrationCheckBox.Size = new Size(16, 16);
            this.ShellIntegrationCheckBox.TabIndex = 21;
            //
            // lblSettingsS
            //
            this.SetText5.Location = new Point(464, 8);
            this.SetText5.Name = "lblSettingsS";
            this.SetText5.Size = new Size(192, 16);
            this.SetText5.TabIndex = 20;
            this.SetText5.Text = "Launch PSP Video 9 during Startup:";
            //
            // txtVidNum
            //
            this.JobNumberBox.Location = new Point(120, 104);
            this.JobNumberBox.MaxLength = 5;
            this.JobNumberBox.Name = "txtVidNum";
            this.JobNumberBox.Size = new Size(40, 20);
            this.JobNumberBox.TabIndex = 10;
            this.JobNumberBox.Text = "10001";
            //
            // lblVidNum
            //
            this.SetText4.Location = new Point(8, 104);
            this.SetText4.Name = "lblVidNum";
            this.SetText4.Size = new Size(112, 16);
            this.SetText4.TabIndex = 9;
            this.SetText4.Text = "Video Number:";
            //
            // cmbDefProf
            //
            this.InputPresetBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.InputPresetBox.Location = new Point(120, 8);
            this.InputPresetBox.Name = "cmbDefProf";
            this.InputPresetBox.Size = new Size(312, 21);
            this.InputPresetBox.Sorted = true;
            this.InputPresetBox.TabIndex = 8;
            //
            // lblDefProf
            //
            this.SetText1.Location = new Point(8, 8);
            this.SetText1.Name = "lblDefProf";
            this.SetText1.Size = new Size(112, 16);
            this.SetText1.TabIndex = 7;
            this.SetText1.Text = "Default Profile:";
            //
            // cmdSetSave
            //
            this.SetButton4.FlatStyle = FlatStyle.System;
            this.SetButton4.Location = new Point(672, 400);
            this.SetButton4.Name = "cmdSetSave";
            this.SetButton4.Size = new Size(96, 32);
            this.SetButton4.TabIndex = 6;
            this.SetButton4.Text = "Save";
            this.SetButton4.Click += new EventHandler(this.OnSaveClick);
            //
            // cmbPspDir
            //
            this.SecondaryDirectoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SecondaryDirectoryBox.Items.AddRange(new object[] {
                          "A:\\MP_ROOT\\100ANV01",
                          "B:\\MP_ROOT\\100ANV01",
                          "C:\\MP_ROOT\\100ANV01",
                          "D:\\MP_ROOT\\100ANV01",
                          "E:\\MP_ROOT\\100ANV01",
                          "F:\\MP_ROOT\\100ANV01",
                          "G:\\MP_ROOT\\100ANV01",
                          "H:\\MP_ROOT\\100ANV01",
                          "I:\\MP_ROOT\\100ANV01",
                          "J:\\MP_ROOT\\100ANV01",
                          "K:\\MP_ROOT\\100ANV01",
                          "L:\\MP_ROOT\\100ANV01",
                          "M:\\MP_ROOT\\100ANV01",
                          "N:\\MP_ROOT\\100ANV01",
                          "O:\\MP_ROOT\\100ANV01",
                          "P:\\MP_ROOT\\100ANV01",
                          "Q:\\MP_ROOT\\100ANV01",
                          "R:\\MP_ROOT\\100ANV01",
                          "S:\\MP_ROOT\\100ANV01",
                          "T:\\MP_ROOT\\100ANV01",
                          "U:\\MP_ROOT\\100ANV01",
                          "V:\\MP_ROOT\\100ANV01",
                          "W:\\MP_ROOT\\100ANV01",
                          "X:\\MP_ROOT\\100ANV01",
                          "Y:\\MP_ROOT\\100ANV01",
                          "Z:\\MP_ROOT\\100ANV01"});
            this.SecondaryDirectoryBox.Location = new Point(120, 72);
            this.SecondaryDirectoryBox.Name = "cmbPspDir";
            this.SecondaryDirectoryBox.Size = new Size(232, 21);
            this.SecondaryDirectoryBox.TabIndex = 4;
            //
            // lblPSPDrive
            //
            this.SetText3.Location = new Point(8, 72);
            this.SetText3.Name = "lblPSPDrive";
            this.SetText3.Size = new Size(112, 16);
            this.SetText3.TabIndex = 3;
            this.SetText3.Text = "PSP Drive";
            //
            // cmdSetFolder
            //
            this.SetButton1.FlatStyle = FlatStyle.System;
            this.SetButton1.Location = new Point(360, 38);
            this.SetButton1.Name = "cmdSetFolder";
            this.SetButton1.Size = new Size(72, 24);
            this.SetButton1.TabIndex = 2;
            this.SetButton1.Text = "Browse";
            this.SetButton1.Click += new EventHandler(this.OnBrowseFolderClick);
            //
            // txtOutput
            //
            this.OutputDirectoryBox.Location = new Point(120, 40);
            this.OutputDirectoryBox.Name = "txtOutput";
            this.OutputDirectoryBox.Size = new Size(232, 20);
            this.OutputDirectoryBox.TabIndex = 1;
            this.OutputDirectoryBox.Text = "";
            //
            // lblOutput
            //
            this.SetText2.Location = new Point(8, 40);
            this.SetText2.Name = "lblOutput";
            this.SetText2.Size = new Size(112, 32);
            this.SetText2.TabIndex = 0;
            this.SetText2.Text = "Output Videos to:";
            //
            // tabProfiles
            //
            this.SetupTab2.BackColor = Color.White;
            this.SetupTab2.Controls.AddRange(new Control[] {
                          this.CopyButton10,
                          this.saveProfileButton,
                          this.ProButton1,
                          this.ProText1,
                          this.DefaultPresetBox,
                          this.ProText2,
                          this.profileNameBox,
                          this.ProGroup2,
                          this.ProGroup1});
            this.SetupTab2.Location = new Point(4, 22);
            this.SetupTab2.Name = "tabProfiles";
            this.SetupTab2.Size = new Size(784, 444);
            this.SetupTab2.TabIndex = 5;
            this.SetupTab2.Text = "Profiles";
            //
            // cmdSetProf
            //
            this.CopyButton10.FlatStyle = FlatStyle.System;
            this.CopyButton10.Location = new Point(672, 400);
            this.CopyButton10.Name = "cmdSetProf";
            this.CopyButton10.Size = new Size(96, 32);
            this.CopyButton10.TabIndex = 8;
            this.CopyButton10.Text = "Apply";
            this.CopyButton10.Click += new EventHandler(this.OnSaveProfileClicked);
            //
            // cmdDelProf
            //
            this.saveProfileButton.FlatStyle = FlatStyle.System;
            this.saveProfileButton.Location = new Point(672, 8);
            this.saveProfileButton.Name = "cmdDelProf";
            this.saveProfileButton.Size = new Size(96, 32);
            this.saveProfileButton.TabIndex = 14;
            this.saveProfileButton.Text = "Remove Profile";
            this.saveProfileButton.Click += new EventHandler(this.OnDeleteProfileClicked);
            //
            // cmdNewProf
            //
            this.ProButton1.FlatStyle = FlatStyle.System;
            this.ProButton1.Location = new Point(544, 8);
            this.ProButton1.Name = "cmdNewProf";
            this.ProButton1.Size = new Size(96, 32);
            this.ProButton1.TabIndex = 13;
            this.ProButton1.Text = "New Profile";
            this.ProButton1.Click += new EventHandler(this.OnNewProfileClicked);
            //
            // lblProfiles
            //
            this.ProText1.Location = new Point(8, 16);
            this.ProText1.Name = "lblProfiles";
            this.ProText1.Size = new Size(128, 16);
            this.ProText1.TabIndex = 12;
            this.ProText1.Text = "Existing Quality Profiles:";
            //
            // cmbProfiles
            //
            this.DefaultPresetBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DefaultPresetBox.Location = new Point(136, 16);
            this.DefaultPresetBox.Name = "cmbProfiles";
            this.DefaultPresetBox.Size = new Size(304, 21);
            this.DefaultPresetBox.Sorted = true;
            this.DefaultPresetBox.TabIndex = 11;
            this.DefaultPresetBox.SelectedIndexChanged += new EventHandler(this.OnProfileSelected);
            //
            // lblProfileName
            //
            this.ProText2.Location = new Point(8, 48);
            this.ProText2.Name = "lblProfileName";
            this.ProText2.Size = new Size(128, 16);
            this.ProText2.TabIndex = 6;
            this.ProText2.Text = "Profile Name:";
            //
            // txtProfile
            //
            this.profileNameBox.Location = new Point(136, 48);
            this.profileNameBox.Name = "txtProfile";
            this.profileNameBox.Size = new Size(304, 20);
            this.profileNameBox.TabIndex = 7;
            this.profileNameBox.Text = "";
            //
            // grpAudSet
            //
            this.ProGroup2.Controls.AddRange(new Control[] {
                          this.ProText13,
                          this.sampleRateBox,
                          this.qualityTrackBar,
                          this.ProText12,
                          this.channelsBox,
                          this.qualityPercentBox,
                          this.audioBitrateBox,
                          this.HintLabel,
                          this.ProText11});
            this.ProGroup2.Location = new Point(8, 272);
            this.ProGroup2.Name = "grpAudSet";
            this.ProGroup2.Size = new Size(768, 80);
            this.ProGroup2.TabIndex = 5;
            this.ProGroup2.TabStop = false;
            this.ProGroup2.Text = "Audio Settings";
            //
            // lblSample
            //
            this.ProText13.Location = new Point(200, 52);
            this.ProText13.Name = "lblSample";
            this.ProText13.Size = new Size(104, 16);
            this.ProText13.TabIndex = 16;
            this.ProText13.Text = "Sample Rate:";
            //
            // cmbSample
            //
            this.sampleRateBox.Items.AddRange(new object[] {
                          "48000 Hz"});
            this.sampleRateBox.Location = new Point(304, 48);
            this.sampleRateBox.Name = "cmbSample";
            this.sampleRateBox.Size = new Size(96, 21);
            this.sampleRateBox.TabIndex = 15;
            //
            // tbVolume
            //
            this.qualityTrackBar.Location = new Point(544, 24);
            this.qualityTrackBar.Name = "tbVolume";
            this.qualityTrackBar.Size = new Size(216, 45);
            this.qualityTrackBar.TabIndex = 14;
            this.qualityTrackBar.Value = 5;
            this.qualityTrackBar.Scroll += new EventHandler(this.OnQualityScrolled);
            //
            // lblChannels
            //
            this.ProText12.Location = new Point(200, 20);
            this.ProText12.Name = "lblChannels";
            this.ProText12.Size = new Size(104, 16);
            this.ProText12.TabIndex = 13;
            this.ProText12.Text = "Channels:";
            //
            // cmbASChan
            //
            this.channelsBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.channelsBox.Items.AddRange(new object[] {
                          "Mono",
                          "Stereo"});
            this.channelsBox.Location = new Point(304, 16);
            this.channelsBox.Name = "cmbASChan";
            this.channelsBox.Size = new Size(96, 21);
            this.channelsBox.TabIndex = 12;
            //
            // txtASVolume
            //
            this.qualityPercentBox.Location = new Point(488, 16);
            this.qualityPercentBox.Name = "txtASVolume";
            this.qualityPercentBox.Size = new Size(48, 20);
            this.qualityPercentBox.TabIndex = 11;
            this.qualityPercentBox.Text = "100%";
            //
            // cmbASBitrate
            //
            this.audioBitrateBox.Items.AddRange(new object[] {
                          "32 kbps",
                          "48 kbps",
                          "64 kbps",
                          "80 kbps",
                          "96 kbps",
                          "112 kbps",
                          "128 kbps"});
            this.audioBitrateBox.Location = new Point(80, 16);
            this.audioBitrateBox.Name = "cmbASBitrate";
            this.audioBitrateBox.Size = new Size(96, 21);
            this.audioBitrateBox.TabIndex = 10;
            //
            // lblVolume
            //
            this.HintLabel.Location = new Point(416, 20);
            this.HintLabel.Name = "lblVolume";
            this.HintLabel.Size = new Size(64, 16);
            this.HintLabel.TabIndex = 1;
            this.HintLabel.Text = "Volume:";
            //
            // lblAudioBR
            //
            this.ProText11.Location = new Point(8, 20);
            this.ProText11.Name = "lblAudioBR";
            this.ProText11.Size = new Size(72, 16);
            this.ProText11.TabIndex = 0;
            this.ProText11.Text = "Bitrate:";
            //
            // grpVidSet
            //
            this.ProGroup1.Controls.AddRange(new Control[] {
                          this.parametersBox,
                          this.elapsedLabel,
                          this.ProGroup3,
                          this.themeLabel,
                          this.aspectRatioBox,
                          this.ProText9,
                          this.SetButton1Third,
                          this.aviSynthPathBox,
                          this.audioOptionsGroup,
                          this.audioOptionsCheck,
                          this.extraArgsBox,
                          this.ProText8,
                          this.frameRateBox,
                          this.resolutionBox,
                          this.ProText4,
                          this.ProText3,
                          this.videoBitrateBox});
            this.ProGroup1.Location = new Point(8, 80);
            this.ProGroup1.Name = "grpVidSet";
            this.ProGroup1.Size = new Size(768, 184);
            this.ProGroup1.TabIndex = 4;
            this.ProGroup1.TabStop = false;
            this.ProGroup1.Text = "Video Settings";
            //
            // cmbVSAspect
            //
            this.parametersBox.Items.AddRange(new object[] {
                          "4:3",
                          "16:9"});
            this.parametersBox.Location = new Point(112, 152);
            this.parametersBox.Name = "cmbVSAspect";
            this.parametersBox.Size = new Size(136, 21);
            this.parametersBox.TabIndex = 32;
            this.parametersBox.Visible = false;
            //
            // lblAspect
            //
            this.elapsedLabel.Location = new Point(8, 152);
            this.elapsedLabel.Name = "lblAspect";
            this.elapsedLabel.Size = new Size(96, 16);
            this.elapsedLabel.TabIndex = 31;
            this.elapsedLabel.Text = "Aspect Ratio:";
            this.elapsedLabel.Visible = false;
            //
            // lblVBitrate
            //
            this.ProGroup3.Location = new Point(304, 16);
            this.ProGroup3.Name = "lblVBitrate";
            this.ProGroup3.Size = new Size(104, 18);
            this.ProGroup3.TabIndex = 30;
            this.ProGroup3.Text = "Bitrate:";
            //
            // lblMode
            //
            this.themeLabel.Location = new Point(8, 20);
            this.themeLabel.Name = "lblMode";
            this.themeLabel.Size = new Size(96, 16);
            this.themeLabel.TabIndex = 29;
            this.themeLabel.Text = "Mode:";
            //
            // cmbVSMode
            //
            this.aspectRatioBox.Items.AddRange(new object[] {
                          "ABR"});
            this.aspectRatioBox.Location = new Point(112, 16);
            this.aspectRatioBox.Name = "cmbVSMode";
            this.aspectRatioBox.Size = new Size(136, 21);
            this.aspectRatioBox.TabIndex = 28;
            //
            // lblAVS
            //
            this.ProText9.Location = new Point(8, 120);
            this.ProText9.Name = "lblAVS";
            this.ProText9.Size = new Size(128, 16);
            this.ProText9.TabIndex = 27;
            this.ProText9.Text = "AVS Script:";
            //
            // cmdAVS
            //
            this.SetButton1Third.FlatStyle = FlatStyle.System;
            this.SetButton1Third.Location = new Point(480, 120);
            this.SetButton1Third.Name = "cmdAVS";
            this.SetButton1Third.Size = new Size(72, 24);
            this.SetButton1Third.TabIndex = 26;
            this.SetButton1Third.Text = "Browse";
            this.SetButton1Third.Click += new EventHandler(this.OnBrowseAviSynthClicked);
            //
            // txtVSavs
            //
            this.aviSynthPathBox.Location = new Point(184, 120);
            this.aviSynthPathBox.Name = "txtVSavs";
            this.aviSynthPathBox.Size = new Size(288, 20);
            this.aviSynthPathBox.TabIndex = 25;
            this.aviSynthPathBox.Text = "";
            //
            // grpCrop
            //
            this.audioOptionsGroup.Controls.AddRange(new Control[] {
                          this.heightUpDown,
                          this.cropTopUpDown,
                          this.widthUpDown,
                          this.cropLeftUpDown});
            this.audioOptionsGroup.Enabled = false;
            this.audioOptionsGroup.Location = new Point(592, 40);
            this.audioOptionsGroup.Name = "grpCrop";
            this.audioOptionsGroup.Size = new Size(144, 112);
            this.audioOptionsGroup.TabIndex = 23;
            this.audioOptionsGroup.TabStop = false;
            this.audioOptionsGroup.Visible = false;
            //
            // nudBottom
            //
            this.heightUpDown.Increment = new Decimal(new int[] {
                          2,
                          0,
                          0,
                          0});
            this.heightUpDown.Location = new Point(48, 80);
            this.heightUpDown.Maximum = new Decimal(new int[] {
                          1000,
                          0,
                          0,
                          0});
            this.heightUpDown.Name = "nudBottom";
            this.heightUpDown.Size = new Size(48, 20);
            this.heightUpDown.TabIndex = 25;
            this.heightUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // nudRight
            //
            this.cropTopUpDown.Increment = new Decimal(new int[] {
                          2,
                          0,
                          0,
                          0});
            this.cropTopUpDown.Location = new Point(88, 48);
            this.cropTopUpDown.Maximum = new Decimal(new int[] {
                          1000,
                          0,
                          0,
                          0});
            this.cropTopUpDown.Name = "nudRight";
            this.cropTopUpDown.Size = new Size(48, 20);
            this.cropTopUpDown.TabIndex = 24;
            this.cropTopUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // nudTop
            //
            this.widthUpDown.BorderStyle = BorderStyle.FixedSingle;
            this.widthUpDown.Increment = new Decimal(new int[] {
                          2,
                          0,
                          0,
                          0});
            this.widthUpDown.Location = new Point(48, 16);
            this.widthUpDown.Maximum = new Decimal(new int[] {
                          1000,
                          0,
                          0,
                          0});
            this.widthUpDown.Name = "nudTop";
            this.widthUpDown.Size = new Size(48, 20);
            this.widthUpDown.TabIndex = 23;
            this.widthUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // nudLeft
            //
            this.cropLeftUpDown.Increment = new Decimal(new int[] {
                          2,
                          0,
                          0,
                          0});
            this.cropLeftUpDown.Location = new Point(8, 48);
            this.cropLeftUpDown.Maximum = new Decimal(new int[] {
                          1000,
                          0,
                          0,
                          0});
            this.cropLeftUpDown.Name = "nudLeft";
            this.cropLeftUpDown.Size = new Size(48, 20);
            this.cropLeftUpDown.TabIndex = 22;
            this.cropLeftUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // chkCrop
            //
            this.audioOptionsCheck.FlatStyle = FlatStyle.System;
            this.audioOptionsCheck.Location = new Point(560, 16);
            this.audioOptionsCheck.Name = "chkCrop";
            this.audioOptionsCheck.Size = new Size(200, 24);
            this.audioOptionsCheck.TabIndex = 21;
            this.audioOptionsCheck.Text = "Crop Input Video (By pixel)";
            this.audioOptionsCheck.Visible = false;
            this.audioOptionsCheck.CheckedChanged += new EventHandler(this.OnAudioOptionsToggled);
            //
            // txtVSFlags
            //
            this.extraArgsBox.Location = new Point(184, 88);
            this.extraArgsBox.Name = "txtVSFlags";
            this.extraArgsBox.Size = new Size(368, 20);
            this.extraArgsBox.TabIndex = 20;
            this.extraArgsBox.Text = "";
            this.extraArgsBox.Visible = false;
            //
            // lblFlags
            //
            this.ProText8.Location = new Point(8, 88);
            this.ProText8.Name = "lblFlags";
            this.ProText8.Size = new Size(176, 24);
            this.ProText8.TabIndex = 19;
            this.ProText8.Text = "Custom MEncoder Flags:";
            this.ProText8.Visible = false;
            //
            // cmbVSFrame
            //
            this.frameRateBox.Items.AddRange(new object[] {
                          "29.97 fps"});
            this.frameRateBox.Location = new Point(416, 56);
            this.frameRateBox.Name = "cmbVSFrame";
            this.frameRateBox.Size = new Size(136, 21);
            this.frameRateBox.TabIndex = 9;
            //
            // cmbVSRes
            //
            this.resolutionBox.Items.AddRange(new object[] {
                          "320x240"});
            this.resolutionBox.Location = new Point(112, 56);
            this.resolutionBox.Name = "cmbVSRes";
            this.resolutionBox.Size = new Size(136, 21);
            this.resolutionBox.TabIndex = 7;
            //
            // lblFramerate
            //
            this.ProText4.Location = new Point(296, 56);
            this.ProText4.Name = "lblFramerate";
            this.ProText4.Size = new Size(112, 16);
            this.ProText4.TabIndex = 5;
            this.ProText4.Text = "Framerate:";
            //
            // lblRes
            //
            this.ProText3.Location = new Point(8, 56);
            this.ProText3.Name = "lblRes";
            this.ProText3.Size = new Size(96, 16);
            this.ProText3.TabIndex = 1;
            this.ProText3.Text = "Resolution:";
            //
            // cmbVSBitrate
            //
            this.videoBitrateBox.Items.AddRange(new object[] {
                          "384 kbps",
                          "768 kbps"});
            this.videoBitrateBox.Location = new Point(416, 16);
            this.videoBitrateBox.Name = "cmbVSBitrate";
            this.videoBitrateBox.Size = new Size(136, 21);
            this.videoBitrateBox.TabIndex = 8;
            //
            // tabPicker
            //
            this.SetupTab3.BackColor = Color.White;
            this.SetupTab3.Controls.AddRange(new Control[] {
                          this.PicGroup1,
                          this.PicButton1,
                          this.QueuePresetBox,
                          this.SetText1Alt});
            this.SetupTab3.Location = new Point(4, 22);
            this.SetupTab3.Name = "tabPicker";
            this.SetupTab3.Size = new Size(784, 444);
            this.SetupTab3.TabIndex = 6;
            this.SetupTab3.Text = "Profile Picker";
            //
            // grpPPabout
            //
            this.PicGroup1.Controls.AddRange(new Control[] {
                          this.PicGroup3,
                          this.audioQualityLabel,
                          this.aspectLabel,
                          this.PicText10,
                          this.PicText9,
                          this.PicText8,
                          this.resolutionLabel,
                          this.PicGroup2});
            this.PicGroup1.Location = new Point(8, 40);
            this.PicGroup1.Name = "grpPPabout";
            this.PicGroup1.Size = new Size(768, 304);
            this.PicGroup1.TabIndex = 12;
            this.PicGroup1.TabStop = false;
            this.PicGroup1.Text = "About Profile";
            //
            // grpPPbit
            //
            this.PicGroup3.Controls.AddRange(new Control[] {
                          this.PicText7,
                          this.PicText6,
                          this.audioBitrateComboBox,
                          this.encoderCombo,
                          this.PicButton2});
            this.PicGroup3.Location = new Point(616, 96);
            this.PicGroup3.Name = "grpPPbit";
            this.PicGroup3.Size = new Size(144, 200);
            this.PicGroup3.TabIndex = 14;
            this.PicGroup3.TabStop = false;
            this.PicGroup3.Text = "Custom Bitrate";
            //
            // lblPP11
            //
            this.PicText7.Location = new Point(8, 104);
            this.PicText7.Name = "lblPP11";
            this.PicText7.Size = new Size(128, 16);
            this.PicText7.TabIndex = 4;
            this.PicText7.Text = "Audio";
            this.PicText7.TextAlign = ContentAlignment.TopCenter;
            //
            // lblPP10
            //
            this.PicText6.Location = new Point(8, 40);
            this.PicText6.Name = "lblPP10";
            this.PicText6.Size = new Size(128, 16);
            this.PicText6.TabIndex = 3;
            this.PicText6.Text = "Video";
            this.PicText6.TextAlign = ContentAlignment.TopCenter;
            //
            // cmbPPab
            //
            this.audioBitrateComboBox.Items.AddRange(new object[] {
                          "32 kbps",
                          "48 kbps",
                          "64 kbps",
                          "80 kbps",
                          "96 kbps",
                          "112 kbps",
                          "128 kbps"});
            this.audioBitrateComboBox.Location = new Point(16, 128);
            this.audioBitrateComboBox.Name = "cmbPPab";
            this.audioBitrateComboBox.Size = new Size(112, 21);
            this.audioBitrateComboBox.TabIndex = 2;
            //
            // cmbPPvb
            //
            this.encoderCombo.Items.AddRange(new object[] {
                          "128 kbps",
                          "256 kbps",
                          "384 kbps",
                          "512 kbps",
                          "576 kbps",
                          "640 kbps",
                          "768 kbps",
                          "900 kbps",
                          "1500 kbps"});
            this.encoderCombo.Location = new Point(16, 64);
            this.encoderCombo.Name = "cmbPPvb";
            this.encoderCombo.Size = new Size(112, 21);
            this.encoderCombo.TabIndex = 1;
            //
            // cmdCalcPP
            //
            this.PicButton2.FlatStyle = FlatStyle.System;
            this.PicButton2.Location = new Point(16, 160);
            this.PicButton2.Name = "cmdCalcPP";
            this.PicButton2.Size = new Size(112, 24);
            this.PicButton2.TabIndex = 0;
            this.PicButton2.Text = "Calculate";
            this.PicButton2.Click += new EventHandler(this.OnBitrateChanged);
            //
            // lblPPaud
            //
            this.audioQualityLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.audioQualityLabel.Location = new Point(200, 64);
            this.audioQualityLabel.Name = "lblPPaud";
            this.audioQualityLabel.Size = new Size(560, 24);
            this.audioQualityLabel.TabIndex = 5;
            this.audioQualityLabel.Text = "Medium - Stereo";
            //
            // lblPPvid
            //
            this.aspectLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.aspectLabel.Location = new Point(200, 40);
            this.aspectLabel.Name = "lblPPvid";
            this.aspectLabel.Size = new Size(560, 24);
            this.aspectLabel.TabIndex = 4;
            this.aspectLabel.Text = "High - (Good Framerate)";
            //
            // lblPP4
            //
            this.PicText10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.PicText10.Location = new Point(8, 64);
            this.PicText10.Name = "lblPP4";
            this.PicText10.Size = new Size(192, 24);
            this.PicText10.TabIndex = 3;
            this.PicText10.Text = "Audio Quality:";
            //
            // lblPP3
            //
            this.PicText9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.PicText9.Location = new Point(8, 40);
            this.PicText9.Name = "lblPP3";
            this.PicText9.Size = new Size(192, 24);
            this.PicText9.TabIndex = 2;
            this.PicText9.Text = "Video Quality:";
            //
            // lblPP2
            //
            this.PicText8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.PicText8.Location = new Point(8, 16);
            this.PicText8.Name = "lblPP2";
            this.PicText8.Size = new Size(192, 24);
            this.PicText8.TabIndex = 1;
            this.PicText8.Text = "Resolution:";
            //
            // lblPPres
            //
            this.resolutionLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.resolutionLabel.Location = new Point(200, 16);
            this.resolutionLabel.Name = "lblPPres";
            this.resolutionLabel.Size = new Size(560, 24);
            this.resolutionLabel.TabIndex = 0;
            this.resolutionLabel.Text = "Good for 16:9 content (HDTV, PDTV, DS, DVD, Widescreen)";
            //
            // grpPPsize
            //
            this.PicGroup2.Controls.AddRange(new Control[] {
                          this.channelsLabel,
                          this.sampleRateLabel,
                          this.gopLabel,
                          this.framesLabel,
                          this.chapterLabel,
                          this.containerLabel,
                          this.PicText5,
                          this.durationSecondsTextBox,
                          this.PicText4,
                          this.artistBox,
                          this.PicText3,
                          this.albumBox,
                          this.PicText2,
                          this.PicText1});
            this.PicGroup2.Location = new Point(8, 96);
            this.PicGroup2.Name = "grpPPsize";
            this.PicGroup2.Size = new Size(600, 200);
            this.PicGroup2.TabIndex = 13;
            this.PicGroup2.TabStop = false;
            this.PicGroup2.Text = "Output Filesize Estimate";
            //
            // lblPPl120
            //
            this.channelsLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.channelsLabel.Location = new Point(400, 168);
            this.channelsLabel.Name = "lblPPl120";
            this.channelsLabel.Size = new Size(192, 23);
            this.channelsLabel.TabIndex = 14;
            this.channelsLabel.Text = "2 Hours:";
            //
            // lblPPl60
            //
            this.sampleRateLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.sampleRateLabel.Location = new Point(400, 144);
            this.sampleRateLabel.Name = "lblPPl60";
            this.sampleRateLabel.Size = new Size(192, 23);
            this.sampleRateLabel.TabIndex = 13;
            this.sampleRateLabel.Text = "1 Hour: ";
            //
            // lblPPl43
            //
            this.gopLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.gopLabel.Location = new Point(400, 120);
            this.gopLabel.Name = "lblPPl43";
            this.gopLabel.Size = new Size(192, 23);
            this.gopLabel.TabIndex = 12;
            this.gopLabel.Text = "43 Minutes:";
            //
            // lblPPl30
            //
            this.framesLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.framesLabel.Location = new Point(400, 96);
            this.framesLabel.Name = "lblPPl30";
            this.framesLabel.Size = new Size(192, 23);
            this.framesLabel.TabIndex = 11;
            this.framesLabel.Text = "30 Minutes:";
            //
            // lblPPl23
            //
            this.chapterLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.chapterLabel.Location = new Point(400, 72);
            this.chapterLabel.Name = "lblPPl23";
            this.chapterLabel.Size = new Size(192, 23);
            this.chapterLabel.TabIndex = 10;
            this.chapterLabel.Text = "23 Minutes:";
            //
            // lblPPtotal
            //
            this.containerLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.containerLabel.Location = new Point(88, 168);
            this.containerLabel.Name = "lblPPtotal";
            this.containerLabel.Size = new Size(232, 24);
            this.containerLabel.TabIndex = 9;
            this.containerLabel.Text = "Total Size:";
            //
            // lblPP9
            //
            this.PicText5.Location = new Point(160, 124);
            this.PicText5.Name = "lblPP9";
            this.PicText5.Size = new Size(72, 16);
            this.PicText5.TabIndex = 8;
            this.PicText5.Text = "Seconds";
            //
            // txtVlSec
            //
            this.durationSecondsTextBox.Location = new Point(128, 120);
            this.durationSecondsTextBox.MaxLength = 2;
            this.durationSecondsTextBox.Name = "txtVlSec";
            this.durationSecondsTextBox.Size = new Size(24, 20);
            this.durationSecondsTextBox.TabIndex = 7;
            this.durationSecondsTextBox.Text = "0";
            //
            // lblPP8
            //
            this.PicText4.Location = new Point(160, 100);
            this.PicText4.Name = "lblPP8";
            this.PicText4.Size = new Size(72, 16);
            this.PicText4.TabIndex = 6;
            this.PicText4.Text = "Minutes";
            //
            // txtVlMin
            //
            this.artistBox.Location = new Point(128, 96);
            this.artistBox.MaxLength = 2;
            this.artistBox.Name = "txtVlMin";
            this.artistBox.Size = new Size(24, 20);
            this.artistBox.TabIndex = 5;
            this.artistBox.Text = "0";
            //
            // lblPP7
            //
            this.PicText3.Location = new Point(160, 76);
            this.PicText3.Name = "lblPP7";
            this.PicText3.Size = new Size(72, 16);
            this.PicText3.TabIndex = 4;
            this.PicText3.Text = "Hours";
            //
            // txtVlHour
            //
            this.albumBox.Location = new Point(128, 72);
            this.albumBox.MaxLength = 3;
            this.albumBox.Name = "txtVlHour";
            this.albumBox.Size = new Size(24, 20);
            this.albumBox.TabIndex = 3;
            this.albumBox.Text = "0";
            //
            // lblPP6
            //
            this.PicText2.Location = new Point(8, 72);
            this.PicText2.Name = "lblPP6";
            this.PicText2.Size = new Size(120, 32);
            this.PicText2.TabIndex = 2;
            this.PicText2.Text = "Video Length:";
            //
            // lblPP5
            //
            this.PicText1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.PicText1.Location = new Point(8, 16);
            this.PicText1.Name = "lblPP5";
            this.PicText1.Size = new Size(576, 48);
            this.PicText1.TabIndex = 1;
            this.PicText1.Text = "These are ESTIMATES. Actual size may be a bit larger or smaller.";
            //
            // cmdSetPP
            //
            this.PicButton1.FlatStyle = FlatStyle.System;
            this.PicButton1.Location = new Point(560, 8);
            this.PicButton1.Name = "cmdSetPP";
            this.PicButton1.Size = new Size(80, 24);
            this.PicButton1.TabIndex = 11;
            this.PicButton1.Text = "Save";
            this.PicButton1.Click += new EventHandler(this.ApplyProfileSettings);
            //
            // cmbPPprof
            //
            this.QueuePresetBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.QueuePresetBox.Location = new Point(232, 8);
            this.QueuePresetBox.Name = "cmbPPprof";
            this.QueuePresetBox.Size = new Size(312, 21);
            this.QueuePresetBox.Sorted = true;
            this.QueuePresetBox.TabIndex = 10;
            this.QueuePresetBox.SelectedIndexChanged += new EventHandler(this.OnProfileChanged);
            //
            // lblPP1
            //
            this.SetText1Alt.Location = new Point(48, 12);
            this.SetText1Alt.Name = "lblPP1";
            this.SetText1Alt.Size = new Size(176, 16);
            this.SetText1Alt.TabIndex = 9;
            this.SetText1Alt.Text = "Default Profile:";
            this.SetText1Alt.TextAlign = ContentAlignment.TopRight;
            //
            // tabLog
            //
            this.SetupTab4.BackColor = Color.White;
            this.SetupTab4.Controls.AddRange(new Control[] {
                          this.ConButton1,
                          this.LogEnabledCheckBox,
                          this.LogTextBox});
            this.SetupTab4.Location = new Point(4, 22);
            this.SetupTab4.Name = "tabLog";
            this.SetupTab4.Size = new Size(784, 444);
            this.SetupTab4.TabIndex = 3;
            this.SetupTab4.Text = "Console";
            //
            // cmdClear
            //
            this.ConButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ConButton1.FlatStyle = FlatStyle.System;
            this.ConButton1.Location = new Point(672, 8);
            this.ConButton1.Name = "cmdClear";
            this.ConButton1.Size = new Size(96, 32);
            this.ConButton1.TabIndex = 2;
            this.ConButton1.Text = "Clear Console";
            this.ConButton1.Click += new EventHandler(this.OnClearTextClick);
            //
            // chkLogging
            //
            this.LogEnabledCheckBox.FlatStyle = FlatStyle.System;
            this.LogEnabledCheckBox.Location = new Point(16, 8);
            this.LogEnabledCheckBox.Name = "chkLogging";
            this.LogEnabledCheckBox.Size = new Size(240, 24);
            this.LogEnabledCheckBox.TabIndex = 1;
            this.LogEnabledCheckBox.Text = "Enable Debug Console";
            //
            // lvPCFiles
            //
            this.queueList.AllowDrop = true;
            this.queueList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.queueList.Columns.AddRange(new ColumnHeader[] {
                          this.StatusColumnHeader,
                          this.ProgressColumnHeader,
                          this.ElapsedColumnHeader,
                          this.EtaColumnHeader});
            this.queueList.FullRowSelect = true;
            this.queueList.Location = new Point(0, 48);
            this.queueList.Name = "lvPCFiles";
            this.queueList.Size = new Size(392, 280);
            this.queueList.TabIndex = 1;
            this.queueList.View = View.Details;
            this.queueList.MouseDown += new MouseEventHandler(this.OnPcListMouseDown);
            this.queueList.DragDrop += new DragEventHandler(this.OnPcListDragDrop);
            this.queueList.DragEnter += new DragEventHandler(this.OnPcListDragEnter);
            this.queueList.MouseMove += new MouseEventHandler(this.OnPcListMouseMove);
            this.queueList.SelectedIndexChanged += new EventHandler(this.OnLocalSelectionChanged);
            //
            // File
            //
            this.StatusColumnHeader.Text = "File";
            this.StatusColumnHeader.Width = 110;
            //
            // Size
            //
            this.ProgressColumnHeader.Text = "Size";
            this.ProgressColumnHeader.Width = 70;
            //
            // Title
            //
            this.ElapsedColumnHeader.Text = "Title";
            this.ElapsedColumnHeader.Width = 300;
            //
            // Creation Date
            //
            this.EtaColumnHeader.Text = "Creation Date";
            this.EtaColumnHeader.Width = 140;
            //
            // cmdCopyPSP
            //
            this.CopyButton4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CopyButton4.Enabled = false;
            this.CopyButton4.FlatStyle = FlatStyle.System;
            this.CopyButton4.Location = new Point(136, 16);
            this.CopyButton4.Name = "cmdCopyPSP";
            this.CopyButton4.Size = new Size(112, 32);
            this.CopyButton4.TabIndex = 6;
            this.CopyButton4.Text = "Copy Video to PSP";
            this.CopyButton4.Click += new EventHandler(this.OnCopyToPcClick);
            //
            // grpCurrJob
            //
            this.ConvertGroup1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ConvertGroup1.Controls.AddRange(new Control[] {
                          this.AlternateStatusLabel,
                          this.FpsBox,
                          this.BitrateBox,
                          this.FrameCountBox,
                          this.SpeedLabel,
                          this.RemainingLabel,
                          this.ElapsedLabel,
                          this.ConversionProgressBar,
                          this.ConvertButton1,
                          this.StatusLabel,
                          this.overallProgress});
            this.ConvertGroup1.Location = new Point(8, 8);
            this.ConvertGroup1.Name = "grpCurrJob";
            this.ConvertGroup1.Size = new Size(776, 176);
            this.ConvertGroup1.TabIndex = 3;
            this.ConvertGroup1.TabStop = false;
            this.ConvertGroup1.Text = "Current Job";
            //
            // lblSubTitle
            //
            this.AlternateStatusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.AlternateStatusLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.AlternateStatusLabel.Location = new Point(8, 88);
            this.AlternateStatusLabel.Name = "lblSubTitle";
            this.AlternateStatusLabel.Size = new Size(760, 24);
            this.AlternateStatusLabel.TabIndex = 15;
            //
            // txtRate
            //
            this.FpsBox.Location = new Point(656, 144);
            this.FpsBox.Name = "txtRate";
            this.FpsBox.ReadOnly = true;
            this.FpsBox.Size = new Size(96, 20);
            this.FpsBox.TabIndex = 14;
            this.FpsBox.Text = "";
            //
            // txtData
            //
            this.BitrateBox.Location = new Point(408, 144);
            this.BitrateBox.Name = "txtData";
            this.BitrateBox.ReadOnly = true;
            this.BitrateBox.Size = new Size(96, 20);
            this.BitrateBox.TabIndex = 13;
            this.BitrateBox.Text = "";
            //
            // txtFrame
            //
            this.FrameCountBox.Location = new Point(160, 144);
            this.FrameCountBox.Name = "txtFrame";
            this.FrameCountBox.ReadOnly = true;
            this.FrameCountBox.Size = new Size(96, 20);
            this.FrameCountBox.TabIndex = 12;
            this.FrameCountBox.Text = "";
            //
            // lblRate
            //
            this.SpeedLabel.Location = new Point(512, 148);
            this.SpeedLabel.Name = "lblRate";
            this.SpeedLabel.Size = new Size(144, 16);
            this.SpeedLabel.TabIndex = 11;
            this.SpeedLabel.TextAlign = ContentAlignment.TopRight;
            //
            // lblData
            //
            this.RemainingLabel.Location = new Point(264, 148);
            this.RemainingLabel.Name = "lblData";
            this.RemainingLabel.Size = new Size(144, 16);
            this.RemainingLabel.TabIndex = 10;
            this.RemainingLabel.TextAlign = ContentAlignment.TopRight;
            //
            // lblFrame
            //
            this.ElapsedLabel.Location = new Point(16, 148);
            this.ElapsedLabel.Name = "lblFrame";
            this.ElapsedLabel.Size = new Size(144, 16);
            this.ElapsedLabel.TabIndex = 9;
            this.ElapsedLabel.TextAlign = ContentAlignment.TopRight;
            //
            // pbSub
            //
            this.ConversionProgressBar.Location = new Point(8, 112);
            this.ConversionProgressBar.Name = "pbSub";
            this.ConversionProgressBar.Size = new Size(752, 24);
            this.ConversionProgressBar.TabIndex = 7;
            //
            // cmdAbort
            //
            this.ConvertButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ConvertButton1.FlatStyle = FlatStyle.System;
            this.ConvertButton1.Location = new Point(656, 48);
            this.ConvertButton1.Name = "cmdAbort";
            this.ConvertButton1.Size = new Size(112, 32);
            this.ConvertButton1.TabIndex = 6;
            this.ConvertButton1.Text = "Abort";
            this.ConvertButton1.Click += new EventHandler(this.HandleCancelClick);
            //
            // lblTrans
            //
            this.StatusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.StatusLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.StatusLabel.Location = new Point(8, 16);
            this.StatusLabel.Name = "lblTrans";
            this.StatusLabel.Size = new Size(760, 32);
            this.StatusLabel.TabIndex = 1;
            this.StatusLabel.Text = "No Jobs Queued";
            //
            // pbTrans
            //
            this.overallProgress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.overallProgress.Location = new Point(8, 48);
            this.overallProgress.Name = "pbTrans";
            this.overallProgress.Size = new Size(640, 32);
            this.overallProgress.TabIndex = 0;
            //
            // lvQJob
            //
            this.QueueListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.QueueListView.Columns.AddRange(new ColumnHeader[] {
                          this.SourceColumnHeader,
                          this.OutputColumnHeader,
                          this.ProfileColumnHeader});
            this.QueueListView.FullRowSelect = true;
            this.QueueListView.Location = new Point(8, 96);
            this.QueueListView.Name = "lvQJob";
            this.QueueListView.Size = new Size(760, 168);
            this.QueueListView.TabIndex = 0;
            this.QueueListView.View = View.Details;
            this.QueueListView.SelectedIndexChanged += new EventHandler(this.HandleQueueSelectionChanged);
            //
            // File
            //
            this.SourceColumnHeader.Text = "File";
            this.SourceColumnHeader.Width = 300;
            //
            // Title
            //
            this.OutputColumnHeader.Text = "Title";
            this.OutputColumnHeader.Width = 232;
            //
            // Profile
            //
            this.ProfileColumnHeader.Text = "Profile";
            this.ProfileColumnHeader.Width = 224;
            //
            // cmdQAdd
            //
            this.ConvertButton2.FlatStyle = FlatStyle.System;
            this.ConvertButton2.Location = new Point(8, 16);
            this.ConvertButton2.Name = "cmdQAdd";
            this.ConvertButton2.Size = new Size(144, 32);
            this.ConvertButton2.TabIndex = 1;
            this.ConvertButton2.Text = "Convert New Video";
            this.ConvertButton2.Click += new EventHandler(this.HandleAddFilesClick);
            //
            // cmdQDel
            //
            this.ApplyEditButton.Enabled = false;
            this.ApplyEditButton.FlatStyle = FlatStyle.System;
            this.ApplyEditButton.Location = new Point(8, 56);
            this.ApplyEditButton.Name = "cmdQDel";
            this.ApplyEditButton.Size = new Size(144, 32);
            this.ApplyEditButton.TabIndex = 2;
            this.ApplyEditButton.Text = "Remove Video From Queue";
            this.ApplyEditButton.Click += new EventHandler(this.HandleRemoveClick);
            //
            // grpEditJob
            //
            this.EditGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.EditGroupBox.Controls.AddRange(new Control[] {
                          this.SourceFileLabel,
                          this.ConvertText1,
                          this.OutputNameBox,
                          this.QueueActionButton,
                          this.ConvertText2,
                          this.TargetPresetBox});
            this.EditGroupBox.Enabled = false;
            this.EditGroupBox.Location = new Point(320, 16);
            this.EditGroupBox.Name = "grpEditJob";
            this.EditGroupBox.Size = new Size(448, 72);
            this.EditGroupBox.TabIndex = 5;
            this.EditGroupBox.TabStop = false;
            this.EditGroupBox.Text = "Edit Job";
            //
            // lblQFilename
            //
            this.SourceFileLabel.Location = new Point(360, 16);
            this.SourceFileLabel.Name = "lblQFilename";
            this.SourceFileLabel.Size = new Size(80, 16);
            this.SourceFileLabel.TabIndex = 8;
            this.SourceFileLabel.Visible = false;
            //
            // lblQTitle
            //
            this.ConvertText1.Location = new Point(8, 20);
            this.ConvertText1.Name = "lblQTitle";
            this.ConvertText1.Size = new Size(88, 16);
            this.ConvertText1.TabIndex = 7;
            this.ConvertText1.Text = "Title:";
            this.ConvertText1.TextAlign = ContentAlignment.TopRight;
            //
            // txtQTitle
            //
            this.OutputNameBox.Location = new Point(96, 16);
            this.OutputNameBox.Name = "txtQTitle";
            this.OutputNameBox.Size = new Size(256, 20);
            this.OutputNameBox.TabIndex = 6;
            this.OutputNameBox.Text = "";
            //
            // cmdQEdit
            //
            this.QueueActionButton.FlatStyle = FlatStyle.System;
            this.QueueActionButton.Location = new Point(360, 40);
            this.QueueActionButton.Name = "cmdQEdit";
            this.QueueActionButton.Size = new Size(80, 24);
            this.QueueActionButton.TabIndex = 5;
            this.QueueActionButton.Text = "Apply";
            this.QueueActionButton.Click += new EventHandler(this.HandleActionButtonClick);
            //
            // lblQProfile
            //
            this.ConvertText2.Location = new Point(8, 44);
            this.ConvertText2.Name = "lblQProfile";
            this.ConvertText2.Size = new Size(88, 16);
            this.ConvertText2.TabIndex = 3;
            this.ConvertText2.Text = "Quality Profile:";
            this.ConvertText2.TextAlign = ContentAlignment.TopRight;
            //
            // cmbQEdit
            //
            this.TargetPresetBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TargetPresetBox.Location = new Point(96, 40);
            this.TargetPresetBox.Name = "cmbQEdit";
            this.TargetPresetBox.Size = new Size(256, 21);
            this.TargetPresetBox.Sorted = true;
            this.TargetPresetBox.TabIndex = 4;
            //
            // pnlHeader
            //
            this.topPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.topPanel.BackgroundImage = ((Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.topPanel.Controls.AddRange(new Control[] {
                          this.iconBox,
                          this.logoBox,
                          this.previewBox,
                          this.thumbnailBox,
                          this.bannerBox});
            this.topPanel.Name = "pnlHeader";
            this.topPanel.Size = new Size(792, 60);
            this.topPanel.TabIndex = 4;
            //
            // picAbout
            //
            this.iconBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.iconBox.BackgroundImage = ((Image)(resources.GetObject("picAbout.BackgroundImage")));
            this.iconBox.Image = ((Image)(resources.GetObject("picAbout.Image")));
            this.iconBox.Location = new Point(692, 0);
            this.iconBox.Name = "picAbout";
            this.iconBox.Size = new Size(100, 60);
            this.iconBox.TabIndex = 4;
            this.iconBox.TabStop = false;
            this.iconBox.Click += new EventHandler(this.ShowQueuePanel);
            this.iconBox.MouseEnter += new EventHandler(this.ToggleLogoImage);
            this.iconBox.MouseLeave += new EventHandler(this.ToggleBannerImage);
            //
            // picSetup
            //
            this.logoBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.logoBox.BackgroundImage = ((Image)(resources.GetObject("picSetup.BackgroundImage")));
            this.logoBox.Image = ((Image)(resources.GetObject("picSetup.Image")));
            this.logoBox.Location = new Point(592, 0);
            this.logoBox.Name = "picSetup";
            this.logoBox.Size = new Size(100, 60);
            this.logoBox.TabIndex = 3;
            this.logoBox.TabStop = false;
            this.logoBox.Click += new EventHandler(this.ShowAdvancedPanel);
            this.logoBox.MouseEnter += new EventHandler(this.ToggleLogoImage);
            this.logoBox.MouseLeave += new EventHandler(this.ToggleBannerImage);
            //
            // picCopy
            //
            this.previewBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.previewBox.BackgroundImage = ((Image)(resources.GetObject("picCopy.BackgroundImage")));
            this.previewBox.Image = ((Image)(resources.GetObject("picCopy.Image")));
            this.previewBox.Location = new Point(492, 0);
            this.previewBox.Name = "picCopy";
            this.previewBox.Size = new Size(100, 60);
            this.previewBox.TabIndex = 2;
            this.previewBox.TabStop = false;
            this.previewBox.Click += new EventHandler(this.ShowSummaryPanel);
            this.previewBox.MouseEnter += new EventHandler(this.ToggleLogoImage);
            this.previewBox.MouseLeave += new EventHandler(this.ToggleBannerImage);
            //
            // picConvert
            //
            this.thumbnailBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.thumbnailBox.BackgroundImage = ((Image)(resources.GetObject("picConvert.BackgroundImage")));
            this.thumbnailBox.Image = ((Image)(resources.GetObject("picConvert.Image")));
            this.thumbnailBox.Location = new Point(392, 0);
            this.thumbnailBox.Name = "picConvert";
            this.thumbnailBox.Size = new Size(100, 60);
            this.thumbnailBox.TabIndex = 1;
            this.thumbnailBox.TabStop = false;
            this.thumbnailBox.Click += new EventHandler(this.ShowIntroPanel);
            this.thumbnailBox.MouseEnter += new EventHandler(this.ToggleLogoImage);
            this.thumbnailBox.MouseLeave += new EventHandler(this.ToggleBannerImage);
            //
            // picLogo
            //
            this.bannerBox.Image = ((Image)(resources.GetObject("picLogo.Image")));
            this.bannerBox.Name = "picLogo";
            this.bannerBox.Size = new Size(300, 60);
            this.bannerBox.TabIndex = 0;
            this.bannerBox.TabStop = false;
            //
            // pnlConvert
            //
            this.IntroPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.IntroPanel.Controls.AddRange(new Control[] {
                          this.ConvertGroup2,
                          this.ConvertGroup1});
            this.IntroPanel.Location = new Point(0, 60);
            this.IntroPanel.Name = "pnlConvert";
            this.IntroPanel.Size = new Size(792, 470);
            this.IntroPanel.TabIndex = 5;
            //
            // grpQueue
            //
            this.ConvertGroup2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ConvertGroup2.Controls.AddRange(new Control[] {
                          this.ConvertButton3,
                          this.QueueListView,
                          this.ConvertButton2,
                          this.ApplyEditButton,
                          this.EditGroupBox});
            this.ConvertGroup2.Location = new Point(8, 192);
            this.ConvertGroup2.Name = "grpQueue";
            this.ConvertGroup2.Size = new Size(776, 272);
            this.ConvertGroup2.TabIndex = 6;
            this.ConvertGroup2.TabStop = false;
            this.ConvertGroup2.Text = "Queue";
            //
            // cmdQNewJob
            //
            this.ConvertButton3.FlatStyle = FlatStyle.System;
            this.ConvertButton3.Location = new Point(168, 16);
            this.ConvertButton3.Name = "cmdQNewJob";
            this.ConvertButton3.Size = new Size(144, 32);
            this.ConvertButton3.TabIndex = 6;
            this.ConvertButton3.Text = "New Job";
            this.ConvertButton3.Click += new EventHandler(this.HandleEditBrowseClick);
            //
            // pnlSetup
            //
            this.AdvancedPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AdvancedPanel.BackColor = Color.White;
            this.AdvancedPanel.Controls.AddRange(new Control[] {
                          this.mainTabs});
            this.AdvancedPanel.Location = new Point(0, 60);
            this.AdvancedPanel.Name = "pnlSetup";
            this.AdvancedPanel.Size = new Size(792, 470);
            this.AdvancedPanel.TabIndex = 6;
            //
            // pnlCopy
            //
            this.SummaryPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SummaryPanel.BackColor = Color.White;
            this.SummaryPanel.Controls.AddRange(new Control[] {
                          this.subTabs,
                          this.RightPanel,
                          this.LeftPanel});
            this.SummaryPanel.Location = new Point(0, 60);
            this.SummaryPanel.Name = "pnlCopy";
            this.SummaryPanel.Size = new Size(792, 470);
            this.SummaryPanel.TabIndex = 6;
            //
            // tabCopy
            //
            this.subTabs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.subTabs.Controls.AddRange(new Control[] {
                          this.CopyTab1,
                          this.CopyTab2});
            this.subTabs.Location = new Point(0, 328);
            this.subTabs.Name = "tabCopy";
            this.subTabs.SelectedIndex = 0;
            this.subTabs.Size = new Size(792, 144);
            this.subTabs.TabIndex = 24;
            //
            // tabCopyMain
            //
            this.CopyTab1.BackColor = Color.White;
            this.CopyTab1.Controls.AddRange(new Control[] {
                          this.CopyButton2,
                          this.CopyButton4,
                          this.CopyButton6,
                          this.CopyGroup1,
                          this.CopyButton7,
                          this.CopyButton5,
                          this.CopyButton3});
            this.CopyTab1.Location = new Point(4, 22);
            this.CopyTab1.Name = "tabCopyMain";
            this.CopyTab1.Size = new Size(784, 118);
            this.CopyTab1.TabIndex = 0;
            this.CopyTab1.Text = "Main";
            //
            // cmdPlayVid
            //
            this.CopyButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CopyButton2.Enabled = false;
            this.CopyButton2.FlatStyle = FlatStyle.System;
            this.CopyButton2.Location = new Point(8, 16);
            this.CopyButton2.Name = "cmdPlayVid";
            this.CopyButton2.Size = new Size(112, 32);
            this.CopyButton2.TabIndex = 12;
            this.CopyButton2.Text = "Play Video on PC";
            this.CopyButton2.Click += new EventHandler(this.OnOpenFileClick);
            //
            // cmdCopyPC
            //
            this.CopyButton6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CopyButton6.Enabled = false;
            this.CopyButton6.FlatStyle = FlatStyle.System;
            this.CopyButton6.Location = new Point(264, 16);
            this.CopyButton6.Name = "cmdCopyPC";
            this.CopyButton6.Size = new Size(112, 32);
            this.CopyButton6.TabIndex = 9;
            this.CopyButton6.Text = "Copy Video to PC";
            this.CopyButton6.Click += new EventHandler(this.OnImportFromPspClick);
            //
            // grpMemStick
            //
            this.CopyGroup1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CopyGroup1.Controls.AddRange(new Control[] {
                          this.DetailLabel,
                          this.contactLabel,
                          this.licenseLabel,
                          this.MsTitle2,
                          this.MsTitle1,
                          this.MsTitle4,
                          this.MsTitle3,
                          this.usageChart});
            this.CopyGroup1.Location = new Point(392, 4);
            this.CopyGroup1.Name = "grpMemStick";
            this.CopyGroup1.Size = new Size(384, 110);
            this.CopyGroup1.TabIndex = 8;
            this.CopyGroup1.TabStop = false;
            this.CopyGroup1.Text = "PSP Disk Space";
            //
            // lblPieColor3
            //
            this.DetailLabel.BackColor = Color.DodgerBlue;
            this.DetailLabel.Location = new Point(168, 64);
            this.DetailLabel.Name = "lblPieColor3";
            this.DetailLabel.Size = new Size(16, 16);
            this.DetailLabel.TabIndex = 7;
            //
            // lblPieColor2
            //
            this.contactLabel.BackColor = Color.DeepSkyBlue;
            this.contactLabel.Location = new Point(168, 40);
            this.contactLabel.Name = "lblPieColor2";
            this.contactLabel.Size = new Size(16, 16);
            this.contactLabel.TabIndex = 6;
            //
            // lblPieColor1
            //
            this.licenseLabel.BackColor = Color.IndianRed;
            this.licenseLabel.Location = new Point(168, 16);
            this.licenseLabel.Name = "lblPieColor1";
            this.licenseLabel.Size = new Size(16, 16);
            this.licenseLabel.TabIndex = 5;
            //
            // lblMSOther
            //
            this.MsTitle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.MsTitle2.Location = new Point(200, 40);
            this.MsTitle2.Name = "lblMSOther";
            this.MsTitle2.Size = new Size(176, 16);
            this.MsTitle2.TabIndex = 4;
            this.MsTitle2.Text = "Other Files:";
            //
            // lblMSMovies
            //
            this.MsTitle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.MsTitle1.Location = new Point(200, 16);
            this.MsTitle1.Name = "lblMSMovies";
            this.MsTitle1.Size = new Size(176, 16);
            this.MsTitle1.TabIndex = 3;
            this.MsTitle1.Text = "Movies Files:";
            //
            // lblMSTotal
            //
            this.MsTitle4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.MsTitle4.Location = new Point(200, 88);
            this.MsTitle4.Name = "lblMSTotal";
            this.MsTitle4.Size = new Size(176, 16);
            this.MsTitle4.TabIndex = 2;
            this.MsTitle4.Text = "Total Space:";
            //
            // lblMSFree
            //
            this.MsTitle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.MsTitle3.Location = new Point(200, 64);
            this.MsTitle3.Name = "lblMSFree";
            this.MsTitle3.Size = new Size(176, 16);
            this.MsTitle3.TabIndex = 1;
            this.MsTitle3.Text = "Free Space:";
            //
            // pieChart
            //
            this.usageChart.Location = new Point(8, 16);
            this.usageChart.Name = "pieChart";
            this.usageChart.Size = new Size(144, 88);
            this.usageChart.TabIndex = 0;
            this.usageChart.ToolTips = null;
            //
            // cmdMovePC
            //
            this.CopyButton7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CopyButton7.Enabled = false;
            this.CopyButton7.FlatStyle = FlatStyle.System;
            this.CopyButton7.Location = new Point(264, 64);
            this.CopyButton7.Name = "cmdMovePC";
            this.CopyButton7.Size = new Size(112, 32);
            this.CopyButton7.TabIndex = 11;
            this.CopyButton7.Text = "Move Video to PC";
            this.CopyButton7.Click += new EventHandler(this.OnMoveToPspClick);
            //
            // cmdMovePSP
            //
            this.CopyButton5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CopyButton5.Enabled = false;
            this.CopyButton5.FlatStyle = FlatStyle.System;
            this.CopyButton5.Location = new Point(136, 64);
            this.CopyButton5.Name = "cmdMovePSP";
            this.CopyButton5.Size = new Size(112, 32);
            this.CopyButton5.TabIndex = 10;
            this.CopyButton5.Text = "Move Video to PSP";
            this.CopyButton5.Click += new EventHandler(this.OnCopyToPspClick);
            //
            // cmdDelVid
            //
            this.CopyButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CopyButton3.Enabled = false;
            this.CopyButton3.FlatStyle = FlatStyle.System;
            this.CopyButton3.Location = new Point(8, 64);
            this.CopyButton3.Name = "cmdDelVid";
            this.CopyButton3.Size = new Size(112, 32);
            this.CopyButton3.TabIndex = 13;
            this.CopyButton3.Text = "Delete Video";
            this.CopyButton3.Click += new EventHandler(this.OnDeleteSelectedClick);
            //
            // tabCopyFile
            //
            this.CopyTab2.BackColor = Color.White;
            this.CopyTab2.Controls.AddRange(new Control[] {
                          this.CopyGroup2,
                          this.CopyButton9,
                          this.CopyButton8,
                          this.coverBox});
            this.CopyTab2.Location = new Point(4, 22);
            this.CopyTab2.Name = "tabCopyFile";
            this.CopyTab2.Size = new Size(784, 118);
            this.CopyTab2.TabIndex = 1;
            this.CopyTab2.Text = "File Info";
            //
            // grpFileProp
            //
            this.CopyGroup2.Controls.AddRange(new Control[] {
                          this.startDatePicker,
                          this.datePicker,
                          this.startDateLabel,
                          this.CopyText4,
                          this.CopyButton10Alt,
                          this.fileNameTextBox,
                          this.proxyPortBox,
                          this.CopyText1,
                          this.CopyText2,
                          this.CopyText3});
            this.CopyGroup2.Location = new Point(304, 8);
            this.CopyGroup2.Name = "grpFileProp";
            this.CopyGroup2.Size = new Size(472, 106);
            this.CopyGroup2.TabIndex = 19;
            this.CopyGroup2.TabStop = false;
            this.CopyGroup2.Text = "File Properties";
            //
            // dtpPropTime
            //
            this.startDatePicker.Format = DateTimePickerFormat.Time;
            this.startDatePicker.Location = new Point(232, 64);
            this.startDatePicker.Name = "dtpPropTime";
            this.startDatePicker.ShowUpDown = true;
            this.startDatePicker.Size = new Size(88, 20);
            this.startDatePicker.TabIndex = 25;
            //
            // dtpPropDate
            //
            this.datePicker.CustomFormat = "";
            this.datePicker.Format = DateTimePickerFormat.Short;
            this.datePicker.Location = new Point(72, 64);
            this.datePicker.Name = "dtpPropDate";
            this.datePicker.Size = new Size(96, 20);
            this.datePicker.TabIndex = 24;
            //
            // lblPropTime
            //
            this.startDateLabel.Location = new Point(336, 44);
            this.startDateLabel.Name = "lblPropTime";
            this.startDateLabel.Size = new Size(128, 16);
            this.startDateLabel.TabIndex = 23;
            this.startDateLabel.Text = "Running Time: 03:34:34";
            this.startDateLabel.Visible = false;
            //
            // lblPropSize
            //
            this.CopyText4.Location = new Point(336, 20);
            this.CopyText4.Name = "lblPropSize";
            this.CopyText4.Size = new Size(128, 16);
            this.CopyText4.TabIndex = 22;
            this.CopyText4.Text = "File Size:";
            //
            // cmdProp
            //
            this.CopyButton10Alt.FlatStyle = FlatStyle.System;
            this.CopyButton10Alt.Location = new Point(400, 72);
            this.CopyButton10Alt.Name = "cmdProp";
            this.CopyButton10Alt.Size = new Size(64, 24);
            this.CopyButton10Alt.TabIndex = 21;
            this.CopyButton10Alt.Text = "Apply";
            this.CopyButton10Alt.Click += new EventHandler(this.ApplyFileChanges);
            //
            // txtPropFile
            //
            this.fileNameTextBox.Location = new Point(72, 40);
            this.fileNameTextBox.Name = "txtPropFile";
            this.fileNameTextBox.Size = new Size(248, 20);
            this.fileNameTextBox.TabIndex = 20;
            this.fileNameTextBox.Text = "";
            //
            // txtPropTitle
            //
            this.proxyPortBox.Location = new Point(72, 16);
            this.proxyPortBox.Name = "txtPropTitle";
            this.proxyPortBox.Size = new Size(248, 20);
            this.proxyPortBox.TabIndex = 19;
            this.proxyPortBox.Text = "";
            //
            // lblProp1
            //
            this.CopyText1.Location = new Point(8, 20);
            this.CopyText1.Name = "lblProp1";
            this.CopyText1.Size = new Size(56, 16);
            this.CopyText1.TabIndex = 15;
            this.CopyText1.Text = "Title:";
            //
            // lblProp2
            //
            this.CopyText2.Location = new Point(8, 44);
            this.CopyText2.Name = "lblProp2";
            this.CopyText2.Size = new Size(56, 16);
            this.CopyText2.TabIndex = 16;
            this.CopyText2.Text = "Filename:";
            //
            // lblProp3
            //
            this.CopyText3.Location = new Point(8, 68);
            this.CopyText3.Name = "lblProp3";
            this.CopyText3.Size = new Size(56, 16);
            this.CopyText3.TabIndex = 17;
            this.CopyText3.Text = "Date:";
            //
            // cmdThmFile
            //
            this.CopyButton9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CopyButton9.Enabled = false;
            this.CopyButton9.FlatStyle = FlatStyle.System;
            this.CopyButton9.Location = new Point(8, 64);
            this.CopyButton9.Name = "cmdThmFile";
            this.CopyButton9.Size = new Size(112, 32);
            this.CopyButton9.TabIndex = 14;
            this.CopyButton9.Text = "Thumbnail from File";
            this.CopyButton9.Click += new EventHandler(this.ChooseThumbnail);
            //
            // cmdThmVid
            //
            this.CopyButton8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CopyButton8.Enabled = false;
            this.CopyButton8.FlatStyle = FlatStyle.System;
            this.CopyButton8.Location = new Point(8, 16);
            this.CopyButton8.Name = "cmdThmVid";
            this.CopyButton8.Size = new Size(112, 32);
            this.CopyButton8.TabIndex = 13;
            this.CopyButton8.Text = "Thumbnail from Video";
            this.CopyButton8.Click += new EventHandler(this.OpenVideoEditor);
            //
            // picThm
            //
            this.coverBox.Location = new Point(144, 8);
            this.coverBox.Name = "picThm";
            this.coverBox.Size = new Size(144, 104);
            this.coverBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.coverBox.TabIndex = 0;
            this.coverBox.TabStop = false;
            //
            // pnlPSPcopy
            //
            this.RightPanel.Controls.AddRange(new Control[] {
                          this.infoIcon,
                          this.CopyTitle2,
                          this.SecondaryDirectoryLabel,
                          this.CopyButton1Alt,
                          this.destinationListView});
            this.RightPanel.Location = new Point(400, 0);
            this.RightPanel.Name = "pnlPSPcopy";
            this.RightPanel.Size = new Size(392, 328);
            this.RightPanel.TabIndex = 23;
            //
            // picPSP
            //
            this.infoIcon.Image = ((Image)(resources.GetObject("picPSP.Image")));
            this.infoIcon.Location = new Point(8, 6);
            this.infoIcon.Name = "picPSP";
            this.infoIcon.Size = new Size(40, 40);
            this.infoIcon.TabIndex = 15;
            this.infoIcon.TabStop = false;
            //
            // lblMyPSP
            //
            this.CopyTitle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.CopyTitle2.Location = new Point(48, 8);
            this.CopyTitle2.Name = "lblMyPSP";
            this.CopyTitle2.Size = new Size(112, 24);
            this.CopyTitle2.TabIndex = 18;
            this.CopyTitle2.Text = "My PSP";
            //
            // lblDirPSP
            //
            this.SecondaryDirectoryLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SecondaryDirectoryLabel.Location = new Point(56, 32);
            this.SecondaryDirectoryLabel.Name = "lblDirPSP";
            this.SecondaryDirectoryLabel.Size = new Size(248, 16);
            this.SecondaryDirectoryLabel.TabIndex = 19;
            //
            // cmdRefreshPSP
            //
            this.CopyButton1Alt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CopyButton1Alt.FlatStyle = FlatStyle.System;
            this.CopyButton1Alt.Location = new Point(320, 16);
            this.CopyButton1Alt.Name = "cmdRefreshPSP";
            this.CopyButton1Alt.Size = new Size(72, 24);
            this.CopyButton1Alt.TabIndex = 21;
            this.CopyButton1Alt.Text = "Refresh";
            this.CopyButton1Alt.Click += new EventHandler(this.OnRefreshPspClick);
            //
            // lvPSPFiles
            //
            this.destinationListView.AllowDrop = true;
            this.destinationListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.destinationListView.Columns.AddRange(new ColumnHeader[] {
                          this.SettingsColumnHeader,
                          this.DetailColumnHeader,
                          this.NoteColumnHeader,
                          this.LogColumnHeader});
            this.destinationListView.FullRowSelect = true;
            this.destinationListView.Location = new Point(0, 48);
            this.destinationListView.Name = "lvPSPFiles";
            this.destinationListView.Size = new Size(392, 280);
            this.destinationListView.TabIndex = 0;
            this.destinationListView.View = View.Details;
            this.destinationListView.MouseDown += new MouseEventHandler(this.OnPspListMouseDown);
            this.destinationListView.DragDrop += new DragEventHandler(this.OnPspListDragDrop);
            this.destinationListView.DragEnter += new DragEventHandler(this.OnPspListDragEnter);
            this.destinationListView.MouseMove += new MouseEventHandler(this.OnPspListMouseMove);
            this.destinationListView.SelectedIndexChanged += new EventHandler(this.OnPspSelectionChanged);
            //
            // File
            //
            this.SettingsColumnHeader.Text = "File";
            this.SettingsColumnHeader.Width = 110;
            //
            // Size
            //
            this.DetailColumnHeader.Text = "Size";
            this.DetailColumnHeader.Width = 70;
            //
            // Title
            //
            this.NoteColumnHeader.Text = "Title";
            this.NoteColumnHeader.Width = 300;
            //
            // Creation Date
            //
            this.LogColumnHeader.Text = "Creation Date";
            this.LogColumnHeader.Width = 140;
            //
            // pnlPCcopy
            //
            this.LeftPanel.Controls.AddRange(new Control[] {
                          this.queueList,
                          this.warningIcon,
                          this.OutputDirectoryLabel,
                          this.CopyTitle1,
                          this.CopyButton1});
            this.LeftPanel.Name = "pnlPCcopy";
            this.LeftPanel.Size = new Size(392, 328);
            this.LeftPanel.TabIndex = 22;
            //
            // picPC
            //
            this.warningIcon.Image = ((Image)(resources.GetObject("picPC.Image")));
            this.warningIcon.Location = new Point(8, 6);
            this.warningIcon.Name = "picPC";
            this.warningIcon.Size = new Size(40, 40);
            this.warningIcon.TabIndex = 14;
            this.warningIcon.TabStop = false;
            //
            // lblDirPC
            //
            this.OutputDirectoryLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.OutputDirectoryLabel.Location = new Point(64, 32);
            this.OutputDirectoryLabel.Name = "lblDirPC";
            this.OutputDirectoryLabel.Size = new Size(248, 16);
            this.OutputDirectoryLabel.TabIndex = 17;
            //
            // lblMyPC
            //
            this.CopyTitle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.CopyTitle1.Location = new Point(56, 8);
            this.CopyTitle1.Name = "lblMyPC";
            this.CopyTitle1.Size = new Size(112, 24);
            this.CopyTitle1.TabIndex = 16;
            this.CopyTitle1.Text = "My Computer";
            //
            // cmdRefreshPC
            //
            this.CopyButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CopyButton1.FlatStyle = FlatStyle.System;
            this.CopyButton1.Location = new Point(320, 16);
            this.CopyButton1.Name = "cmdRefreshPC";
            this.CopyButton1.Size = new Size(72, 24);
            this.CopyButton1.TabIndex = 20;
            this.CopyButton1.Text = "Refresh";
            this.CopyButton1.Click += new EventHandler(this.OnRefreshPcClick);
            //
            // pnlAbout
            //
            this.QueuePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.QueuePanel.BackColor = Color.White;
            this.QueuePanel.Controls.AddRange(new Control[] {
                          this.AboutGroup2,
                          this.AboutGroup1,
                          this.splashBox});
            this.QueuePanel.Location = new Point(0, 60);
            this.QueuePanel.Name = "pnlAbout";
            this.QueuePanel.Size = new Size(792, 470);
            this.QueuePanel.TabIndex = 6;
            //
            // grpAbout
            //
            this.AboutGroup2.Anchor = AnchorStyles.Top;
            this.AboutGroup2.Controls.AddRange(new Control[] {
                          this.progressLabel,
                          this.errorLabel,
                          this.warningLabel,
                          this.AboutLabel,
                          this.descriptionLabel});
            this.AboutGroup2.Location = new Point(400, 8);
            this.AboutGroup2.Name = "grpAbout";
            this.AboutGroup2.Size = new Size(384, 224);
            this.AboutGroup2.TabIndex = 2;
            this.AboutGroup2.TabStop = false;
            this.AboutGroup2.Text = "About";
            //
            // lblAbout3
            //
            this.progressLabel.Location = new Point(16, 184);
            this.progressLabel.Name = "lblAbout3";
            this.progressLabel.Size = new Size(360, 16);
            this.progressLabel.TabIndex = 9;
            this.progressLabel.Text = "All trademarks and copyrights are owned by their respective owners";
            this.progressLabel.TextAlign = ContentAlignment.TopCenter;
            //
            // lblCopyright
            //
            this.errorLabel.BackColor = Color.Transparent;
            this.errorLabel.Location = new Point(16, 200);
            this.errorLabel.Name = "lblCopyright";
            this.errorLabel.Size = new Size(360, 16);
            this.errorLabel.TabIndex = 8;
            this.errorLabel.Text = "© 2005 Zalnetra Holdings. All Rights Reserved. ";
            this.errorLabel.TextAlign = ContentAlignment.TopCenter;
            //
            // lblAbout2
            //
            this.warningLabel.Location = new Point(16, 80);
            this.warningLabel.Name = "lblAbout2";
            this.warningLabel.Size = new Size(360, 72);
            this.warningLabel.TabIndex = 2;
            this.warningLabel.Text = "x264 Team, FAAC Team, MEncoder Team, FFMPEG Team, PocketCoders, Jordan Ellis";
            //
            // lblVersion
            //
            this.AboutLabel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.AboutLabel.Location = new Point(8, 16);
            this.AboutLabel.Name = "lblVersion";
            this.AboutLabel.Size = new Size(368, 24);
            this.AboutLabel.TabIndex = 1;
            this.AboutLabel.Text = "Version";
            this.AboutLabel.TextAlign = ContentAlignment.TopCenter;
            //
            // lblAbout1
            //
            this.descriptionLabel.Location = new Point(16, 48);
            this.descriptionLabel.Name = "lblAbout1";
            this.descriptionLabel.Size = new Size(360, 32);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = "PSP Video 9 AVC was developed by Alex Morgan. He'd like to thank following individuals/groups:";
            //
            // grpDonate
            //
            this.AboutGroup1.Anchor = AnchorStyles.Top;
            this.AboutGroup1.Controls.AddRange(new Control[] {
                          this.AboutText2,
                          this.AboutText1});
            this.AboutGroup1.Location = new Point(8, 8);
            this.AboutGroup1.Name = "grpDonate";
            this.AboutGroup1.Size = new Size(384, 224);
            this.AboutGroup1.TabIndex = 1;
            this.AboutGroup1.TabStop = false;
            this.AboutGroup1.Text = "Donations";
            //
            // llDonate1
            //
            this.AboutText2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.AboutText2.Location = new Point(8, 104);
            this.AboutText2.Name = "llDonate1";
            this.AboutText2.Size = new Size(368, 32);
            this.AboutText2.TabIndex = 1;
            this.AboutText2.TabStop = true;
            this.AboutText2.Text = "Click Here to Donate";
            this.AboutText2.TextAlign = ContentAlignment.TopCenter;
            this.AboutText2.VisitedLinkColor = Color.Blue;
            this.AboutText2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OpenDonatePage);
            //
            // lblDonate1
            //
            this.AboutText1.Location = new Point(16, 16);
            this.AboutText1.Name = "lblDonate1";
            this.AboutText1.Size = new Size(360, 48);
            this.AboutText1.TabIndex = 0;
            this.AboutText1.Text = "PSP Video 9 AVC is freeware. If you enjoy using PSP Video 9 AVC and would like to help support its development, please consider making a donation.";
            //
            // picZalnetra
            //
            this.splashBox.Anchor = AnchorStyles.Top;
            this.splashBox.Cursor = Cursors.Hand;
            this.splashBox.Image = ((Image)(resources.GetObject("picZalnetra.Image")));
            this.splashBox.Location = new Point(8, 242);
            this.splashBox.Name = "picZalnetra";
            this.splashBox.Size = new Size(776, 220);
            this.splashBox.TabIndex = 0;
            this.splashBox.TabStop = false;
            this.splashBox.Click += new EventHandler(this.OnCastingLinkClick);
            //
            // trayIcon
            //
            this.TrayIcon.ContextMenu = this.trayMenu;
            this.TrayIcon.Icon = ((Icon)(resources.GetObject("trayIcon.Icon")));
            this.TrayIcon.Text = "PSP Video 9";
            this.TrayIcon.DoubleClick += new EventHandler(this.OnTrayIconDoubleClick);
            //
            // ctxTray
            //
            this.trayMenu.MenuItems.AddRange(new MenuItem[] {
                          this.showMenuItem,
                          this.exitMenuItem});
            //
            // mnuOpen
            //
            this.showMenuItem.Index = 0;
            this.showMenuItem.Text = "Open PSP Video 9";
            this.showMenuItem.Click += new EventHandler(this.OnRestoreMenuClick);
            //
            // mnuExit
            //
            this.exitMenuItem.Index = 1;
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new EventHandler(this.OnExitClick);
            //
            // pspVideo9
            //
            this.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.White;
            this.ClientSize = new Size(792, 530);
            this.Controls.AddRange(new Control[] {
                          this.IntroPanel,
                          this.topPanel,
                          this.SummaryPanel,
                          this.AdvancedPanel,
                          this.QueuePanel});
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "pspVideo9";
            this.Text = "PSP Video 9 AVC";
            this.Resize += new EventHandler(this.HandleResize);
            this.Closing += new CancelEventHandler(this.HandleFormClosing);
            this.Load += new EventHandler(this.HandleFormLoad);
            this.mainTabs.ResumeLayout(false);
            this.SetupTab1.ResumeLayout(false);
            this.networkGroup.ResumeLayout(false);
            this.SetupTab2.ResumeLayout(false);
            this.ProGroup2.ResumeLayout(false);
            this.qualityTrackBar.EndInit();
            this.ProGroup1.ResumeLayout(false);
            this.audioOptionsGroup.ResumeLayout(false);
            this.heightUpDown.EndInit();
            this.cropTopUpDown.EndInit();
            this.widthUpDown.EndInit();
            this.cropLeftUpDown.EndInit();
            this.SetupTab3.ResumeLayout(false);
            this.PicGroup1.ResumeLayout(false);
            this.PicGroup3.ResumeLayout(false);
            this.PicGroup2.ResumeLayout(false);
            this.SetupTab4.ResumeLayout(false);
            this.ConvertGroup1.ResumeLayout(false);
            this.EditGroupBox.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.IntroPanel.ResumeLayout(false);
            this.ConvertGroup2.ResumeLayout(false);
            this.AdvancedPanel.ResumeLayout(false);
            this.SummaryPanel.ResumeLayout(false);
            this.subTabs.ResumeLayout(false);
            this.CopyTab1.ResumeLayout(false);
            this.CopyGroup1.ResumeLayout(false);
            this.CopyTab2.ResumeLayout(false);
            this.CopyGroup2.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.QueuePanel.ResumeLayout(false);
            this.AboutGroup2.ResumeLayout(false);
            this.AboutGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
