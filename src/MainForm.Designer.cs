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
            this.zalnetraMissingLabel = new Label();
            this.BrowseZalnetraButton = new Button();
            this.ZalnetraDirectoryBox = new TextBox();
            this.SetText7 = new Label();
            this.SetText8 = new Label();
            this.SetButton3 = new Button();
            this.SetText10 = new Label();
            this.pendingListBox = new ListBox();
            this.AutoCopyMinutesLabel = new Label();
            this.AutoCopyIntervalBox = new TextBox();
            this.SetText11 = new Label();
            this.AutoQueueMinutesLabel = new Label();
            this.AutoQueueIntervalBox = new TextBox();
            this.SetText12 = new Label();
            this.BrowseAutoQueueFolderButton = new Button();
            this.AutoQueueFolderBox = new TextBox();
            this.SetText9 = new Label();
            this.AutoCopyCheckBox = new CheckBox();
            this.AutoQueueCheckBox = new CheckBox();
            this.LaunchAtStartupCheckBox = new CheckBox();
            this.SetText5 = new Label();
            this.JobNumberBox = new TextBox();
            this.SetText4 = new Label();
            this.DefaultProfileBox = new ComboBox();
            this.DefaultProfileLabel = new Label();
            this.SetButton4 = new Button();
            this.PspDirectoryBox = new ComboBox();
            this.SetText3 = new Label();
            this.BrowseOutputButton = new Button();
            this.OutputDirectoryBox = new TextBox();
            this.SetText2 = new Label();
            this.SetupTab2 = new TabPage();
            this.ApplyProfileButton = new Button();
            this.removeProfileButton = new Button();
            this.ProButton1 = new Button();
            this.ProText1 = new Label();
            this.ExistingProfilesBox = new ComboBox();
            this.ProText2 = new Label();
            this.profileNameBox = new TextBox();
            this.ProGroup2 = new GroupBox();
            this.ProText13 = new Label();
            this.sampleRateBox = new ComboBox();
            this.volumeTrackBar = new TrackBar();
            this.ProText12 = new Label();
            this.channelsBox = new ComboBox();
            this.volumeBox = new TextBox();
            this.audioBitrateBox = new ComboBox();
            this.volumeLabel = new Label();
            this.ProText11 = new Label();
            this.ProGroup1 = new GroupBox();
            this.aspectBox = new ComboBox();
            this.aspectRatioLabel = new Label();
            this.ProGroup3 = new Label();
            this.videoModeLabel = new Label();
            this.videoModeBox = new ComboBox();
            this.ProText9 = new Label();
            this.BrowseAviSynthButton = new Button();
            this.aviSynthPathBox = new TextBox();
            this.cropGroup = new GroupBox();
            this.bottomCropUpDown = new NumericUpDown();
            this.rightCropUpDown = new NumericUpDown();
            this.topCropUpDown = new NumericUpDown();
            this.leftCropUpDown = new NumericUpDown();
            this.cropCheckBox = new CheckBox();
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
            this.videoBitrateComboBox = new ComboBox();
            this.PicButton2 = new Button();
            this.audioQualityLabel = new Label();
            this.videoQualityLabel = new Label();
            this.PicText10 = new Label();
            this.PicText9 = new Label();
            this.PicText8 = new Label();
            this.resolutionLabel = new Label();
            this.PicGroup2 = new GroupBox();
            this.size2HoursLabel = new Label();
            this.size1HourLabel = new Label();
            this.size43MinutesLabel = new Label();
            this.size30MinutesLabel = new Label();
            this.size23MinutesLabel = new Label();
            this.totalSizeLabel = new Label();
            this.PicText5 = new Label();
            this.durationSecondsTextBox = new TextBox();
            this.PicText4 = new Label();
            this.durationMinutesTextBox = new TextBox();
            this.PicText3 = new Label();
            this.durationHoursTextBox = new TextBox();
            this.PicText2 = new Label();
            this.PicText1 = new Label();
            this.PicButton1 = new Button();
            this.PickerProfileBox = new ComboBox();
            this.PickerProfileLabel = new Label();
            this.SetupTab4 = new TabPage();
            this.ConButton1 = new Button();
            this.LogEnabledCheckBox = new CheckBox();
            this.pcFileList = new ListView();
            this.PcFileColumnHeader = new ColumnHeader();
            this.PcSizeColumnHeader = new ColumnHeader();
            this.PcTitleColumnHeader = new ColumnHeader();
            this.PcDateColumnHeader = new ColumnHeader();
            this.CopyButton4 = new Button();
            this.ConvertGroup1 = new GroupBox();
            this.StepStatusLabel = new Label();
            this.FpsBox = new TextBox();
            this.DataBox = new TextBox();
            this.PositionBox = new TextBox();
            this.SpeedLabel = new Label();
            this.DataLabel = new Label();
            this.PositionLabel = new Label();
            this.StepProgressBar = new ProgressBar();
            this.ConvertButton1 = new Button();
            this.StatusLabel = new Label();
            this.overallProgress = new ProgressBar();
            this.QueueListView = new ListView();
            this.SourceColumnHeader = new ColumnHeader();
            this.OutputColumnHeader = new ColumnHeader();
            this.ProfileColumnHeader = new ColumnHeader();
            this.ConvertButton2 = new Button();
            this.RemoveFromQueueButton = new Button();
            this.EditGroupBox = new GroupBox();
            this.SourceFileLabel = new Label();
            this.ConvertText1 = new Label();
            this.OutputNameBox = new TextBox();
            this.QueueActionButton = new Button();
            this.ConvertText2 = new Label();
            this.JobProfileBox = new ComboBox();
            this.topPanel = new Panel();
            this.aboutPicture = new PictureBox();
            this.setupPicture = new PictureBox();
            this.copyPicture = new PictureBox();
            this.convertPicture = new PictureBox();
            this.bannerBox = new PictureBox();
            this.ConvertPanel = new Panel();
            this.ConvertGroup2 = new GroupBox();
            this.ConvertButton3 = new Button();
            this.SetupPanel = new Panel();
            this.CopyPanel = new Panel();
            this.subTabs = new TabControl();
            this.CopyTab1 = new TabPage();
            this.CopyButton2 = new Button();
            this.CopyButton6 = new Button();
            this.CopyGroup1 = new GroupBox();
            this.freeColorLabel = new Label();
            this.otherColorLabel = new Label();
            this.movieColorLabel = new Label();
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
            this.timePicker = new DateTimePicker();
            this.datePicker = new DateTimePicker();
            this.runningTimeLabel = new Label();
            this.CopyText4 = new Label();
            this.ApplyFileInfoButton = new Button();
            this.fileNameTextBox = new TextBox();
            this.fileTitleBox = new TextBox();
            this.CopyText1 = new Label();
            this.CopyText2 = new Label();
            this.CopyText3 = new Label();
            this.CopyButton9 = new Button();
            this.CopyButton8 = new Button();
            this.coverBox = new PictureBox();
            this.RightPanel = new Panel();
            this.pspIcon = new PictureBox();
            this.CopyTitle2 = new Label();
            this.PspDirectoryLabel = new Label();
            this.RefreshPspButton = new Button();
            this.pspFileList = new ListView();
            this.PspFileColumnHeader = new ColumnHeader();
            this.PspSizeColumnHeader = new ColumnHeader();
            this.PspTitleColumnHeader = new ColumnHeader();
            this.PspDateColumnHeader = new ColumnHeader();
            this.LeftPanel = new Panel();
            this.pcIcon = new PictureBox();
            this.OutputDirectoryLabel = new Label();
            this.CopyTitle1 = new Label();
            this.RefreshPcButton = new Button();
            this.AboutPanel = new Panel();
            this.AboutGroup2 = new GroupBox();
            this.trademarksLabel = new Label();
            this.copyrightLabel = new Label();
            this.creditsLabel = new Label();
            this.VersionLabel = new Label();
            this.descriptionLabel = new Label();
            this.AboutGroup1 = new GroupBox();
            this.AboutText2 = new LinkLabel();
            this.AboutText1 = new Label();
            this.zalnetraPicture = new PictureBox();
            this.TrayIcon = new NotifyIcon(this.components);
            this.trayMenu = new ContextMenu();
            this.showMenuItem = new MenuItem();
            this.exitMenuItem = new MenuItem();
            this.AutoQueueTimer = new System.Windows.Forms.Timer(this.components);
            this.AutoCopyTimer = new System.Windows.Forms.Timer(this.components);
            this.mainTabs.SuspendLayout();
            this.SetupTab1.SuspendLayout();
            this.networkGroup.SuspendLayout();
            this.SetupTab2.SuspendLayout();
            this.ProGroup2.SuspendLayout();
            this.volumeTrackBar.BeginInit();
            this.ProGroup1.SuspendLayout();
            this.cropGroup.SuspendLayout();
            this.bottomCropUpDown.BeginInit();
            this.rightCropUpDown.BeginInit();
            this.topCropUpDown.BeginInit();
            this.leftCropUpDown.BeginInit();
            this.SetupTab3.SuspendLayout();
            this.PicGroup1.SuspendLayout();
            this.PicGroup3.SuspendLayout();
            this.PicGroup2.SuspendLayout();
            this.SetupTab4.SuspendLayout();
            this.ConvertGroup1.SuspendLayout();
            this.EditGroupBox.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.ConvertPanel.SuspendLayout();
            this.ConvertGroup2.SuspendLayout();
            this.SetupPanel.SuspendLayout();
            this.CopyPanel.SuspendLayout();
            this.subTabs.SuspendLayout();
            this.CopyTab1.SuspendLayout();
            this.CopyGroup1.SuspendLayout();
            this.CopyTab2.SuspendLayout();
            this.CopyGroup2.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            this.AboutPanel.SuspendLayout();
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
                          this.LaunchAtStartupCheckBox,
                          this.SetText5,
                          this.JobNumberBox,
                          this.SetText4,
                          this.DefaultProfileBox,
                          this.DefaultProfileLabel,
                          this.SetButton4,
                          this.PspDirectoryBox,
                          this.SetText3,
                          this.BrowseOutputButton,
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
            this.SetButton2.Click += new EventHandler(this.OnFindPspClick);
            //
            // grpPSPCast
            //
            this.networkGroup.Controls.AddRange(new Control[] {
                          this.zalnetraMissingLabel,
                          this.BrowseZalnetraButton,
                          this.ZalnetraDirectoryBox,
                          this.SetText7,
                          this.SetText8,
                          this.SetButton3,
                          this.SetText10,
                          this.pendingListBox,
                          this.AutoCopyMinutesLabel,
                          this.AutoCopyIntervalBox,
                          this.SetText11,
                          this.AutoQueueMinutesLabel,
                          this.AutoQueueIntervalBox,
                          this.SetText12,
                          this.BrowseAutoQueueFolderButton,
                          this.AutoQueueFolderBox,
                          this.SetText9,
                          this.AutoCopyCheckBox,
                          this.AutoQueueCheckBox});
            this.networkGroup.Location = new Point(8, 136);
            this.networkGroup.Name = "grpPSPCast";
            this.networkGroup.Size = new Size(768, 256);
            this.networkGroup.TabIndex = 22;
            this.networkGroup.TabStop = false;
            this.networkGroup.Text = "PSPcasting";
            //
            // lblAuto9
            //
            this.zalnetraMissingLabel.BackColor = Color.Red;
            this.zalnetraMissingLabel.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.zalnetraMissingLabel.ForeColor = Color.White;
            this.zalnetraMissingLabel.Location = new Point(432, 16);
            this.zalnetraMissingLabel.Name = "lblAuto9";
            this.zalnetraMissingLabel.Size = new Size(32, 32);
            this.zalnetraMissingLabel.TabIndex = 23;
            this.zalnetraMissingLabel.Text = "x";
            this.zalnetraMissingLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // cmdZalnetraF
            //
            this.BrowseZalnetraButton.FlatStyle = FlatStyle.System;
            this.BrowseZalnetraButton.Location = new Point(352, 18);
            this.BrowseZalnetraButton.Name = "cmdZalnetraF";
            this.BrowseZalnetraButton.Size = new Size(72, 24);
            this.BrowseZalnetraButton.TabIndex = 22;
            this.BrowseZalnetraButton.Text = "Browse";
            this.BrowseZalnetraButton.Click += new EventHandler(this.BrowseZalnetraFolder);
            //
            // txtZalnetra
            //
            this.ZalnetraDirectoryBox.Location = new Point(112, 20);
            this.ZalnetraDirectoryBox.Name = "txtZalnetra";
            this.ZalnetraDirectoryBox.Size = new Size(232, 20);
            this.ZalnetraDirectoryBox.TabIndex = 21;
            this.ZalnetraDirectoryBox.Text = "";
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
            this.AutoCopyMinutesLabel.Location = new Point(232, 106);
            this.AutoCopyMinutesLabel.Name = "lblAuto2";
            this.AutoCopyMinutesLabel.Size = new Size(96, 16);
            this.AutoCopyMinutesLabel.TabIndex = 15;
            this.AutoCopyMinutesLabel.Text = "minutes";
            //
            // txtAutoMinC
            //
            this.AutoCopyIntervalBox.Enabled = false;
            this.AutoCopyIntervalBox.Location = new Point(184, 104);
            this.AutoCopyIntervalBox.Name = "txtAutoMinC";
            this.AutoCopyIntervalBox.Size = new Size(40, 20);
            this.AutoCopyIntervalBox.TabIndex = 14;
            this.AutoCopyIntervalBox.Text = "";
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
            this.AutoQueueMinutesLabel.Location = new Point(512, 144);
            this.AutoQueueMinutesLabel.Name = "lblAuto6";
            this.AutoQueueMinutesLabel.Size = new Size(96, 16);
            this.AutoQueueMinutesLabel.TabIndex = 12;
            this.AutoQueueMinutesLabel.Text = "minutes";
            //
            // txtAutoMinQ
            //
            this.AutoQueueIntervalBox.Enabled = false;
            this.AutoQueueIntervalBox.Location = new Point(464, 144);
            this.AutoQueueIntervalBox.Name = "txtAutoMinQ";
            this.AutoQueueIntervalBox.Size = new Size(40, 20);
            this.AutoQueueIntervalBox.TabIndex = 11;
            this.AutoQueueIntervalBox.Text = "";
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
            this.BrowseAutoQueueFolderButton.Enabled = false;
            this.BrowseAutoQueueFolderButton.FlatStyle = FlatStyle.System;
            this.BrowseAutoQueueFolderButton.Location = new Point(688, 104);
            this.BrowseAutoQueueFolderButton.Name = "cmdAutoFolder";
            this.BrowseAutoQueueFolderButton.Size = new Size(72, 24);
            this.BrowseAutoQueueFolderButton.TabIndex = 4;
            this.BrowseAutoQueueFolderButton.Text = "Browse";
            this.BrowseAutoQueueFolderButton.Click += new EventHandler(this.BrowseQueueFolder);
            //
            // txtAutoFolder
            //
            this.AutoQueueFolderBox.Enabled = false;
            this.AutoQueueFolderBox.Location = new Point(464, 104);
            this.AutoQueueFolderBox.Name = "txtAutoFolder";
            this.AutoQueueFolderBox.Size = new Size(216, 20);
            this.AutoQueueFolderBox.TabIndex = 3;
            this.AutoQueueFolderBox.Text = "";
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
            this.AutoCopyCheckBox.FlatStyle = FlatStyle.System;
            this.AutoCopyCheckBox.Location = new Point(8, 72);
            this.AutoCopyCheckBox.Name = "chkAutoCopy";
            this.AutoCopyCheckBox.Size = new Size(184, 24);
            this.AutoCopyCheckBox.TabIndex = 1;
            this.AutoCopyCheckBox.Text = "Automatic Copying";
            this.AutoCopyCheckBox.CheckedChanged += new EventHandler(this.OnAutoCopyToggled);
            //
            // chkAutoQueue
            //
            this.AutoQueueCheckBox.FlatStyle = FlatStyle.System;
            this.AutoQueueCheckBox.Location = new Point(352, 72);
            this.AutoQueueCheckBox.Name = "chkAutoQueue";
            this.AutoQueueCheckBox.Size = new Size(184, 24);
            this.AutoQueueCheckBox.TabIndex = 0;
            this.AutoQueueCheckBox.Text = "Automatic Queuing";
            this.AutoQueueCheckBox.CheckedChanged += new EventHandler(this.OnAutoQueueToggled);
            //
            // chkStartup
            //
            this.LaunchAtStartupCheckBox.FlatStyle = FlatStyle.System;
            this.LaunchAtStartupCheckBox.Location = new Point(648, 8);
            this.LaunchAtStartupCheckBox.Name = "chkStartup";
            this.LaunchAtStartupCheckBox.Size = new Size(16, 16);
            this.LaunchAtStartupCheckBox.TabIndex = 21;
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
            this.DefaultProfileBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DefaultProfileBox.Location = new Point(120, 8);
            this.DefaultProfileBox.Name = "cmbDefProf";
            this.DefaultProfileBox.Size = new Size(312, 21);
            this.DefaultProfileBox.Sorted = true;
            this.DefaultProfileBox.TabIndex = 8;
            //
            // lblDefProf
            //
            this.DefaultProfileLabel.Location = new Point(8, 8);
            this.DefaultProfileLabel.Name = "lblDefProf";
            this.DefaultProfileLabel.Size = new Size(112, 16);
            this.DefaultProfileLabel.TabIndex = 7;
            this.DefaultProfileLabel.Text = "Default Profile:";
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
            this.PspDirectoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PspDirectoryBox.Items.AddRange(new object[] {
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
            this.PspDirectoryBox.Location = new Point(120, 72);
            this.PspDirectoryBox.Name = "cmbPspDir";
            this.PspDirectoryBox.Size = new Size(232, 21);
            this.PspDirectoryBox.TabIndex = 4;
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
            this.BrowseOutputButton.FlatStyle = FlatStyle.System;
            this.BrowseOutputButton.Location = new Point(360, 38);
            this.BrowseOutputButton.Name = "cmdSetFolder";
            this.BrowseOutputButton.Size = new Size(72, 24);
            this.BrowseOutputButton.TabIndex = 2;
            this.BrowseOutputButton.Text = "Browse";
            this.BrowseOutputButton.Click += new EventHandler(this.OnBrowseFolderClick);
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
                          this.ApplyProfileButton,
                          this.removeProfileButton,
                          this.ProButton1,
                          this.ProText1,
                          this.ExistingProfilesBox,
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
            this.ApplyProfileButton.FlatStyle = FlatStyle.System;
            this.ApplyProfileButton.Location = new Point(672, 400);
            this.ApplyProfileButton.Name = "cmdSetProf";
            this.ApplyProfileButton.Size = new Size(96, 32);
            this.ApplyProfileButton.TabIndex = 8;
            this.ApplyProfileButton.Text = "Apply";
            this.ApplyProfileButton.Click += new EventHandler(this.OnSaveProfileClicked);
            //
            // cmdDelProf
            //
            this.removeProfileButton.FlatStyle = FlatStyle.System;
            this.removeProfileButton.Location = new Point(672, 8);
            this.removeProfileButton.Name = "cmdDelProf";
            this.removeProfileButton.Size = new Size(96, 32);
            this.removeProfileButton.TabIndex = 14;
            this.removeProfileButton.Text = "Remove Profile";
            this.removeProfileButton.Click += new EventHandler(this.OnDeleteProfileClicked);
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
            this.ExistingProfilesBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ExistingProfilesBox.Location = new Point(136, 16);
            this.ExistingProfilesBox.Name = "cmbProfiles";
            this.ExistingProfilesBox.Size = new Size(304, 21);
            this.ExistingProfilesBox.Sorted = true;
            this.ExistingProfilesBox.TabIndex = 11;
            this.ExistingProfilesBox.SelectedIndexChanged += new EventHandler(this.OnProfileSelected);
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
                          this.volumeTrackBar,
                          this.ProText12,
                          this.channelsBox,
                          this.volumeBox,
                          this.audioBitrateBox,
                          this.volumeLabel,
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
            this.volumeTrackBar.Location = new Point(544, 24);
            this.volumeTrackBar.Name = "tbVolume";
            this.volumeTrackBar.Size = new Size(216, 45);
            this.volumeTrackBar.TabIndex = 14;
            this.volumeTrackBar.Value = 5;
            this.volumeTrackBar.Scroll += new EventHandler(this.OnVolumeScrolled);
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
            this.volumeBox.Location = new Point(488, 16);
            this.volumeBox.Name = "txtASVolume";
            this.volumeBox.Size = new Size(48, 20);
            this.volumeBox.TabIndex = 11;
            this.volumeBox.Text = "100%";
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
            this.volumeLabel.Location = new Point(416, 20);
            this.volumeLabel.Name = "lblVolume";
            this.volumeLabel.Size = new Size(64, 16);
            this.volumeLabel.TabIndex = 1;
            this.volumeLabel.Text = "Volume:";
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
                          this.aspectBox,
                          this.aspectRatioLabel,
                          this.ProGroup3,
                          this.videoModeLabel,
                          this.videoModeBox,
                          this.ProText9,
                          this.BrowseAviSynthButton,
                          this.aviSynthPathBox,
                          this.cropGroup,
                          this.cropCheckBox,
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
            this.aspectBox.Items.AddRange(new object[] {
                          "4:3",
                          "16:9"});
            this.aspectBox.Location = new Point(112, 152);
            this.aspectBox.Name = "cmbVSAspect";
            this.aspectBox.Size = new Size(136, 21);
            this.aspectBox.TabIndex = 32;
            this.aspectBox.Visible = false;
            //
            // lblAspect
            //
            this.aspectRatioLabel.Location = new Point(8, 152);
            this.aspectRatioLabel.Name = "lblAspect";
            this.aspectRatioLabel.Size = new Size(96, 16);
            this.aspectRatioLabel.TabIndex = 31;
            this.aspectRatioLabel.Text = "Aspect Ratio:";
            this.aspectRatioLabel.Visible = false;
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
            this.videoModeLabel.Location = new Point(8, 20);
            this.videoModeLabel.Name = "lblMode";
            this.videoModeLabel.Size = new Size(96, 16);
            this.videoModeLabel.TabIndex = 29;
            this.videoModeLabel.Text = "Mode:";
            //
            // cmbVSMode
            //
            this.videoModeBox.Items.AddRange(new object[] {
                          "ABR"});
            this.videoModeBox.Location = new Point(112, 16);
            this.videoModeBox.Name = "cmbVSMode";
            this.videoModeBox.Size = new Size(136, 21);
            this.videoModeBox.TabIndex = 28;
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
            this.BrowseAviSynthButton.FlatStyle = FlatStyle.System;
            this.BrowseAviSynthButton.Location = new Point(480, 120);
            this.BrowseAviSynthButton.Name = "cmdAVS";
            this.BrowseAviSynthButton.Size = new Size(72, 24);
            this.BrowseAviSynthButton.TabIndex = 26;
            this.BrowseAviSynthButton.Text = "Browse";
            this.BrowseAviSynthButton.Click += new EventHandler(this.OnBrowseAviSynthClicked);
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
            this.cropGroup.Controls.AddRange(new Control[] {
                          this.bottomCropUpDown,
                          this.rightCropUpDown,
                          this.topCropUpDown,
                          this.leftCropUpDown});
            this.cropGroup.Enabled = false;
            this.cropGroup.Location = new Point(592, 40);
            this.cropGroup.Name = "grpCrop";
            this.cropGroup.Size = new Size(144, 112);
            this.cropGroup.TabIndex = 23;
            this.cropGroup.TabStop = false;
            this.cropGroup.Visible = false;
            //
            // nudBottom
            //
            this.bottomCropUpDown.Increment = new Decimal(new int[] {
                          2,
                          0,
                          0,
                          0});
            this.bottomCropUpDown.Location = new Point(48, 80);
            this.bottomCropUpDown.Maximum = new Decimal(new int[] {
                          1000,
                          0,
                          0,
                          0});
            this.bottomCropUpDown.Name = "nudBottom";
            this.bottomCropUpDown.Size = new Size(48, 20);
            this.bottomCropUpDown.TabIndex = 25;
            this.bottomCropUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // nudRight
            //
            this.rightCropUpDown.Increment = new Decimal(new int[] {
                          2,
                          0,
                          0,
                          0});
            this.rightCropUpDown.Location = new Point(88, 48);
            this.rightCropUpDown.Maximum = new Decimal(new int[] {
                          1000,
                          0,
                          0,
                          0});
            this.rightCropUpDown.Name = "nudRight";
            this.rightCropUpDown.Size = new Size(48, 20);
            this.rightCropUpDown.TabIndex = 24;
            this.rightCropUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // nudTop
            //
            this.topCropUpDown.BorderStyle = BorderStyle.FixedSingle;
            this.topCropUpDown.Increment = new Decimal(new int[] {
                          2,
                          0,
                          0,
                          0});
            this.topCropUpDown.Location = new Point(48, 16);
            this.topCropUpDown.Maximum = new Decimal(new int[] {
                          1000,
                          0,
                          0,
                          0});
            this.topCropUpDown.Name = "nudTop";
            this.topCropUpDown.Size = new Size(48, 20);
            this.topCropUpDown.TabIndex = 23;
            this.topCropUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // nudLeft
            //
            this.leftCropUpDown.Increment = new Decimal(new int[] {
                          2,
                          0,
                          0,
                          0});
            this.leftCropUpDown.Location = new Point(8, 48);
            this.leftCropUpDown.Maximum = new Decimal(new int[] {
                          1000,
                          0,
                          0,
                          0});
            this.leftCropUpDown.Name = "nudLeft";
            this.leftCropUpDown.Size = new Size(48, 20);
            this.leftCropUpDown.TabIndex = 22;
            this.leftCropUpDown.TextAlign = HorizontalAlignment.Center;
            //
            // chkCrop
            //
            this.cropCheckBox.FlatStyle = FlatStyle.System;
            this.cropCheckBox.Location = new Point(560, 16);
            this.cropCheckBox.Name = "chkCrop";
            this.cropCheckBox.Size = new Size(200, 24);
            this.cropCheckBox.TabIndex = 21;
            this.cropCheckBox.Text = "Crop Input Video (By pixel)";
            this.cropCheckBox.Visible = false;
            this.cropCheckBox.CheckedChanged += new EventHandler(this.OnCropToggled);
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
                          this.PickerProfileBox,
                          this.PickerProfileLabel});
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
                          this.videoQualityLabel,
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
                          this.videoBitrateComboBox,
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
            this.videoBitrateComboBox.Items.AddRange(new object[] {
                          "128 kbps",
                          "256 kbps",
                          "384 kbps",
                          "512 kbps",
                          "576 kbps",
                          "640 kbps",
                          "768 kbps",
                          "900 kbps",
                          "1500 kbps"});
            this.videoBitrateComboBox.Location = new Point(16, 64);
            this.videoBitrateComboBox.Name = "cmbPPvb";
            this.videoBitrateComboBox.Size = new Size(112, 21);
            this.videoBitrateComboBox.TabIndex = 1;
            //
            // cmdCalcPP
            //
            this.PicButton2.FlatStyle = FlatStyle.System;
            this.PicButton2.Location = new Point(16, 160);
            this.PicButton2.Name = "cmdCalcPP";
            this.PicButton2.Size = new Size(112, 24);
            this.PicButton2.TabIndex = 0;
            this.PicButton2.Text = "Calculate";
            this.PicButton2.Click += new EventHandler(this.OnCalculateClick);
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
            this.videoQualityLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.videoQualityLabel.Location = new Point(200, 40);
            this.videoQualityLabel.Name = "lblPPvid";
            this.videoQualityLabel.Size = new Size(560, 24);
            this.videoQualityLabel.TabIndex = 4;
            this.videoQualityLabel.Text = "High - (Good Framerate)";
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
                          this.size2HoursLabel,
                          this.size1HourLabel,
                          this.size43MinutesLabel,
                          this.size30MinutesLabel,
                          this.size23MinutesLabel,
                          this.totalSizeLabel,
                          this.PicText5,
                          this.durationSecondsTextBox,
                          this.PicText4,
                          this.durationMinutesTextBox,
                          this.PicText3,
                          this.durationHoursTextBox,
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
            this.size2HoursLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.size2HoursLabel.Location = new Point(400, 168);
            this.size2HoursLabel.Name = "lblPPl120";
            this.size2HoursLabel.Size = new Size(192, 23);
            this.size2HoursLabel.TabIndex = 14;
            this.size2HoursLabel.Text = "2 Hours:";
            //
            // lblPPl60
            //
            this.size1HourLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.size1HourLabel.Location = new Point(400, 144);
            this.size1HourLabel.Name = "lblPPl60";
            this.size1HourLabel.Size = new Size(192, 23);
            this.size1HourLabel.TabIndex = 13;
            this.size1HourLabel.Text = "1 Hour: ";
            //
            // lblPPl43
            //
            this.size43MinutesLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.size43MinutesLabel.Location = new Point(400, 120);
            this.size43MinutesLabel.Name = "lblPPl43";
            this.size43MinutesLabel.Size = new Size(192, 23);
            this.size43MinutesLabel.TabIndex = 12;
            this.size43MinutesLabel.Text = "43 Minutes:";
            //
            // lblPPl30
            //
            this.size30MinutesLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.size30MinutesLabel.Location = new Point(400, 96);
            this.size30MinutesLabel.Name = "lblPPl30";
            this.size30MinutesLabel.Size = new Size(192, 23);
            this.size30MinutesLabel.TabIndex = 11;
            this.size30MinutesLabel.Text = "30 Minutes:";
            //
            // lblPPl23
            //
            this.size23MinutesLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.size23MinutesLabel.Location = new Point(400, 72);
            this.size23MinutesLabel.Name = "lblPPl23";
            this.size23MinutesLabel.Size = new Size(192, 23);
            this.size23MinutesLabel.TabIndex = 10;
            this.size23MinutesLabel.Text = "23 Minutes:";
            //
            // lblPPtotal
            //
            this.totalSizeLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.totalSizeLabel.Location = new Point(88, 168);
            this.totalSizeLabel.Name = "lblPPtotal";
            this.totalSizeLabel.Size = new Size(232, 24);
            this.totalSizeLabel.TabIndex = 9;
            this.totalSizeLabel.Text = "Total Size:";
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
            this.durationMinutesTextBox.Location = new Point(128, 96);
            this.durationMinutesTextBox.MaxLength = 2;
            this.durationMinutesTextBox.Name = "txtVlMin";
            this.durationMinutesTextBox.Size = new Size(24, 20);
            this.durationMinutesTextBox.TabIndex = 5;
            this.durationMinutesTextBox.Text = "0";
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
            this.durationHoursTextBox.Location = new Point(128, 72);
            this.durationHoursTextBox.MaxLength = 3;
            this.durationHoursTextBox.Name = "txtVlHour";
            this.durationHoursTextBox.Size = new Size(24, 20);
            this.durationHoursTextBox.TabIndex = 3;
            this.durationHoursTextBox.Text = "0";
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
            this.PicButton1.Click += new EventHandler(this.SaveDefaultProfile);
            //
            // cmbPPprof
            //
            this.PickerProfileBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PickerProfileBox.Location = new Point(232, 8);
            this.PickerProfileBox.Name = "cmbPPprof";
            this.PickerProfileBox.Size = new Size(312, 21);
            this.PickerProfileBox.Sorted = true;
            this.PickerProfileBox.TabIndex = 10;
            this.PickerProfileBox.SelectedIndexChanged += new EventHandler(this.OnProfileChanged);
            //
            // lblPP1
            //
            this.PickerProfileLabel.Location = new Point(48, 12);
            this.PickerProfileLabel.Name = "lblPP1";
            this.PickerProfileLabel.Size = new Size(176, 16);
            this.PickerProfileLabel.TabIndex = 9;
            this.PickerProfileLabel.Text = "Default Profile:";
            this.PickerProfileLabel.TextAlign = ContentAlignment.TopRight;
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
            this.pcFileList.AllowDrop = true;
            this.pcFileList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pcFileList.Columns.AddRange(new ColumnHeader[] {
                          this.PcFileColumnHeader,
                          this.PcSizeColumnHeader,
                          this.PcTitleColumnHeader,
                          this.PcDateColumnHeader});
            this.pcFileList.FullRowSelect = true;
            this.pcFileList.Location = new Point(0, 48);
            this.pcFileList.Name = "lvPCFiles";
            this.pcFileList.Size = new Size(392, 280);
            this.pcFileList.TabIndex = 1;
            this.pcFileList.View = View.Details;
            this.pcFileList.MouseDown += new MouseEventHandler(this.OnPcListMouseDown);
            this.pcFileList.DragDrop += new DragEventHandler(this.OnPcListDragDrop);
            this.pcFileList.DragEnter += new DragEventHandler(this.OnPcListDragEnter);
            this.pcFileList.MouseMove += new MouseEventHandler(this.OnPcListMouseMove);
            this.pcFileList.SelectedIndexChanged += new EventHandler(this.OnLocalSelectionChanged);
            //
            // File
            //
            this.PcFileColumnHeader.Text = "File";
            this.PcFileColumnHeader.Width = 110;
            //
            // Size
            //
            this.PcSizeColumnHeader.Text = "Size";
            this.PcSizeColumnHeader.Width = 70;
            //
            // Title
            //
            this.PcTitleColumnHeader.Text = "Title";
            this.PcTitleColumnHeader.Width = 300;
            //
            // Creation Date
            //
            this.PcDateColumnHeader.Text = "Creation Date";
            this.PcDateColumnHeader.Width = 140;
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
            this.CopyButton4.Click += new EventHandler(this.OnCopyPcToPspClick);
            //
            // grpCurrJob
            //
            this.ConvertGroup1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ConvertGroup1.Controls.AddRange(new Control[] {
                          this.StepStatusLabel,
                          this.FpsBox,
                          this.DataBox,
                          this.PositionBox,
                          this.SpeedLabel,
                          this.DataLabel,
                          this.PositionLabel,
                          this.StepProgressBar,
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
            this.StepStatusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.StepStatusLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.StepStatusLabel.Location = new Point(8, 88);
            this.StepStatusLabel.Name = "lblSubTitle";
            this.StepStatusLabel.Size = new Size(760, 24);
            this.StepStatusLabel.TabIndex = 15;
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
            this.DataBox.Location = new Point(408, 144);
            this.DataBox.Name = "txtData";
            this.DataBox.ReadOnly = true;
            this.DataBox.Size = new Size(96, 20);
            this.DataBox.TabIndex = 13;
            this.DataBox.Text = "";
            //
            // txtFrame
            //
            this.PositionBox.Location = new Point(160, 144);
            this.PositionBox.Name = "txtFrame";
            this.PositionBox.ReadOnly = true;
            this.PositionBox.Size = new Size(96, 20);
            this.PositionBox.TabIndex = 12;
            this.PositionBox.Text = "";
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
            this.DataLabel.Location = new Point(264, 148);
            this.DataLabel.Name = "lblData";
            this.DataLabel.Size = new Size(144, 16);
            this.DataLabel.TabIndex = 10;
            this.DataLabel.TextAlign = ContentAlignment.TopRight;
            //
            // lblFrame
            //
            this.PositionLabel.Location = new Point(16, 148);
            this.PositionLabel.Name = "lblFrame";
            this.PositionLabel.Size = new Size(144, 16);
            this.PositionLabel.TabIndex = 9;
            this.PositionLabel.TextAlign = ContentAlignment.TopRight;
            //
            // pbSub
            //
            this.StepProgressBar.Location = new Point(8, 112);
            this.StepProgressBar.Name = "pbSub";
            this.StepProgressBar.Size = new Size(752, 24);
            this.StepProgressBar.TabIndex = 7;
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
            this.RemoveFromQueueButton.Enabled = false;
            this.RemoveFromQueueButton.FlatStyle = FlatStyle.System;
            this.RemoveFromQueueButton.Location = new Point(8, 56);
            this.RemoveFromQueueButton.Name = "cmdQDel";
            this.RemoveFromQueueButton.Size = new Size(144, 32);
            this.RemoveFromQueueButton.TabIndex = 2;
            this.RemoveFromQueueButton.Text = "Remove Video From Queue";
            this.RemoveFromQueueButton.Click += new EventHandler(this.HandleRemoveClick);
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
                          this.JobProfileBox});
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
            this.JobProfileBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.JobProfileBox.Location = new Point(96, 40);
            this.JobProfileBox.Name = "cmbQEdit";
            this.JobProfileBox.Size = new Size(256, 21);
            this.JobProfileBox.Sorted = true;
            this.JobProfileBox.TabIndex = 4;
            //
            // pnlHeader
            //
            this.topPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.topPanel.BackgroundImage = ((Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.topPanel.Controls.AddRange(new Control[] {
                          this.aboutPicture,
                          this.setupPicture,
                          this.copyPicture,
                          this.convertPicture,
                          this.bannerBox});
            this.topPanel.Name = "pnlHeader";
            this.topPanel.Size = new Size(792, 60);
            this.topPanel.TabIndex = 4;
            //
            // picAbout
            //
            this.aboutPicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.aboutPicture.BackgroundImage = ((Image)(resources.GetObject("picAbout.BackgroundImage")));
            this.aboutPicture.Image = ((Image)(resources.GetObject("picAbout.Image")));
            this.aboutPicture.Location = new Point(692, 0);
            this.aboutPicture.Name = "picAbout";
            this.aboutPicture.Size = new Size(100, 60);
            this.aboutPicture.TabIndex = 4;
            this.aboutPicture.TabStop = false;
            this.aboutPicture.Click += new EventHandler(this.ShowAboutPanel);
            this.aboutPicture.MouseEnter += new EventHandler(this.OnHeaderPictureEnter);
            this.aboutPicture.MouseLeave += new EventHandler(this.OnHeaderPictureLeave);
            //
            // picSetup
            //
            this.setupPicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.setupPicture.BackgroundImage = ((Image)(resources.GetObject("picSetup.BackgroundImage")));
            this.setupPicture.Image = ((Image)(resources.GetObject("picSetup.Image")));
            this.setupPicture.Location = new Point(592, 0);
            this.setupPicture.Name = "picSetup";
            this.setupPicture.Size = new Size(100, 60);
            this.setupPicture.TabIndex = 3;
            this.setupPicture.TabStop = false;
            this.setupPicture.Click += new EventHandler(this.ShowSetupPanel);
            this.setupPicture.MouseEnter += new EventHandler(this.OnHeaderPictureEnter);
            this.setupPicture.MouseLeave += new EventHandler(this.OnHeaderPictureLeave);
            //
            // picCopy
            //
            this.copyPicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.copyPicture.BackgroundImage = ((Image)(resources.GetObject("picCopy.BackgroundImage")));
            this.copyPicture.Image = ((Image)(resources.GetObject("picCopy.Image")));
            this.copyPicture.Location = new Point(492, 0);
            this.copyPicture.Name = "picCopy";
            this.copyPicture.Size = new Size(100, 60);
            this.copyPicture.TabIndex = 2;
            this.copyPicture.TabStop = false;
            this.copyPicture.Click += new EventHandler(this.ShowCopyPanel);
            this.copyPicture.MouseEnter += new EventHandler(this.OnHeaderPictureEnter);
            this.copyPicture.MouseLeave += new EventHandler(this.OnHeaderPictureLeave);
            //
            // picConvert
            //
            this.convertPicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.convertPicture.BackgroundImage = ((Image)(resources.GetObject("picConvert.BackgroundImage")));
            this.convertPicture.Image = ((Image)(resources.GetObject("picConvert.Image")));
            this.convertPicture.Location = new Point(392, 0);
            this.convertPicture.Name = "picConvert";
            this.convertPicture.Size = new Size(100, 60);
            this.convertPicture.TabIndex = 1;
            this.convertPicture.TabStop = false;
            this.convertPicture.Click += new EventHandler(this.ShowConvertPanel);
            this.convertPicture.MouseEnter += new EventHandler(this.OnHeaderPictureEnter);
            this.convertPicture.MouseLeave += new EventHandler(this.OnHeaderPictureLeave);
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
            this.ConvertPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ConvertPanel.Controls.AddRange(new Control[] {
                          this.ConvertGroup2,
                          this.ConvertGroup1});
            this.ConvertPanel.Location = new Point(0, 60);
            this.ConvertPanel.Name = "pnlConvert";
            this.ConvertPanel.Size = new Size(792, 470);
            this.ConvertPanel.TabIndex = 5;
            //
            // grpQueue
            //
            this.ConvertGroup2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ConvertGroup2.Controls.AddRange(new Control[] {
                          this.ConvertButton3,
                          this.QueueListView,
                          this.ConvertButton2,
                          this.RemoveFromQueueButton,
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
            this.SetupPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SetupPanel.BackColor = Color.White;
            this.SetupPanel.Controls.AddRange(new Control[] {
                          this.mainTabs});
            this.SetupPanel.Location = new Point(0, 60);
            this.SetupPanel.Name = "pnlSetup";
            this.SetupPanel.Size = new Size(792, 470);
            this.SetupPanel.TabIndex = 6;
            //
            // pnlCopy
            //
            this.CopyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.CopyPanel.BackColor = Color.White;
            this.CopyPanel.Controls.AddRange(new Control[] {
                          this.subTabs,
                          this.RightPanel,
                          this.LeftPanel});
            this.CopyPanel.Location = new Point(0, 60);
            this.CopyPanel.Name = "pnlCopy";
            this.CopyPanel.Size = new Size(792, 470);
            this.CopyPanel.TabIndex = 6;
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
            this.CopyButton6.Click += new EventHandler(this.OnCopyPspToPcClick);
            //
            // grpMemStick
            //
            this.CopyGroup1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CopyGroup1.Controls.AddRange(new Control[] {
                          this.freeColorLabel,
                          this.otherColorLabel,
                          this.movieColorLabel,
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
            this.freeColorLabel.BackColor = Color.DodgerBlue;
            this.freeColorLabel.Location = new Point(168, 64);
            this.freeColorLabel.Name = "lblPieColor3";
            this.freeColorLabel.Size = new Size(16, 16);
            this.freeColorLabel.TabIndex = 7;
            //
            // lblPieColor2
            //
            this.otherColorLabel.BackColor = Color.DeepSkyBlue;
            this.otherColorLabel.Location = new Point(168, 40);
            this.otherColorLabel.Name = "lblPieColor2";
            this.otherColorLabel.Size = new Size(16, 16);
            this.otherColorLabel.TabIndex = 6;
            //
            // lblPieColor1
            //
            this.movieColorLabel.BackColor = Color.IndianRed;
            this.movieColorLabel.Location = new Point(168, 16);
            this.movieColorLabel.Name = "lblPieColor1";
            this.movieColorLabel.Size = new Size(16, 16);
            this.movieColorLabel.TabIndex = 5;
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
            this.CopyButton7.Click += new EventHandler(this.OnMovePspToPcClick);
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
            this.CopyButton5.Click += new EventHandler(this.OnMovePcToPspClick);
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
                          this.timePicker,
                          this.datePicker,
                          this.runningTimeLabel,
                          this.CopyText4,
                          this.ApplyFileInfoButton,
                          this.fileNameTextBox,
                          this.fileTitleBox,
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
            this.timePicker.Format = DateTimePickerFormat.Time;
            this.timePicker.Location = new Point(232, 64);
            this.timePicker.Name = "dtpPropTime";
            this.timePicker.ShowUpDown = true;
            this.timePicker.Size = new Size(88, 20);
            this.timePicker.TabIndex = 25;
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
            this.runningTimeLabel.Location = new Point(336, 44);
            this.runningTimeLabel.Name = "lblPropTime";
            this.runningTimeLabel.Size = new Size(128, 16);
            this.runningTimeLabel.TabIndex = 23;
            this.runningTimeLabel.Text = "Running Time: 03:34:34";
            this.runningTimeLabel.Visible = false;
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
            this.ApplyFileInfoButton.FlatStyle = FlatStyle.System;
            this.ApplyFileInfoButton.Location = new Point(400, 72);
            this.ApplyFileInfoButton.Name = "cmdProp";
            this.ApplyFileInfoButton.Size = new Size(64, 24);
            this.ApplyFileInfoButton.TabIndex = 21;
            this.ApplyFileInfoButton.Text = "Apply";
            this.ApplyFileInfoButton.Click += new EventHandler(this.ApplyFileChanges);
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
            this.fileTitleBox.Location = new Point(72, 16);
            this.fileTitleBox.Name = "txtPropTitle";
            this.fileTitleBox.Size = new Size(248, 20);
            this.fileTitleBox.TabIndex = 19;
            this.fileTitleBox.Text = "";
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
            this.CopyButton8.Click += new EventHandler(this.OpenThumbnailFromVideo);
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
                          this.pspIcon,
                          this.CopyTitle2,
                          this.PspDirectoryLabel,
                          this.RefreshPspButton,
                          this.pspFileList});
            this.RightPanel.Location = new Point(400, 0);
            this.RightPanel.Name = "pnlPSPcopy";
            this.RightPanel.Size = new Size(392, 328);
            this.RightPanel.TabIndex = 23;
            //
            // picPSP
            //
            this.pspIcon.Image = ((Image)(resources.GetObject("picPSP.Image")));
            this.pspIcon.Location = new Point(8, 6);
            this.pspIcon.Name = "picPSP";
            this.pspIcon.Size = new Size(40, 40);
            this.pspIcon.TabIndex = 15;
            this.pspIcon.TabStop = false;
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
            this.PspDirectoryLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.PspDirectoryLabel.Location = new Point(56, 32);
            this.PspDirectoryLabel.Name = "lblDirPSP";
            this.PspDirectoryLabel.Size = new Size(248, 16);
            this.PspDirectoryLabel.TabIndex = 19;
            //
            // cmdRefreshPSP
            //
            this.RefreshPspButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RefreshPspButton.FlatStyle = FlatStyle.System;
            this.RefreshPspButton.Location = new Point(320, 16);
            this.RefreshPspButton.Name = "cmdRefreshPSP";
            this.RefreshPspButton.Size = new Size(72, 24);
            this.RefreshPspButton.TabIndex = 21;
            this.RefreshPspButton.Text = "Refresh";
            this.RefreshPspButton.Click += new EventHandler(this.OnRefreshPspClick);
            //
            // lvPSPFiles
            //
            this.pspFileList.AllowDrop = true;
            this.pspFileList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pspFileList.Columns.AddRange(new ColumnHeader[] {
                          this.PspFileColumnHeader,
                          this.PspSizeColumnHeader,
                          this.PspTitleColumnHeader,
                          this.PspDateColumnHeader});
            this.pspFileList.FullRowSelect = true;
            this.pspFileList.Location = new Point(0, 48);
            this.pspFileList.Name = "lvPSPFiles";
            this.pspFileList.Size = new Size(392, 280);
            this.pspFileList.TabIndex = 0;
            this.pspFileList.View = View.Details;
            this.pspFileList.MouseDown += new MouseEventHandler(this.OnPspListMouseDown);
            this.pspFileList.DragDrop += new DragEventHandler(this.OnPspListDragDrop);
            this.pspFileList.DragEnter += new DragEventHandler(this.OnPspListDragEnter);
            this.pspFileList.MouseMove += new MouseEventHandler(this.OnPspListMouseMove);
            this.pspFileList.SelectedIndexChanged += new EventHandler(this.OnPspSelectionChanged);
            //
            // File
            //
            this.PspFileColumnHeader.Text = "File";
            this.PspFileColumnHeader.Width = 110;
            //
            // Size
            //
            this.PspSizeColumnHeader.Text = "Size";
            this.PspSizeColumnHeader.Width = 70;
            //
            // Title
            //
            this.PspTitleColumnHeader.Text = "Title";
            this.PspTitleColumnHeader.Width = 300;
            //
            // Creation Date
            //
            this.PspDateColumnHeader.Text = "Creation Date";
            this.PspDateColumnHeader.Width = 140;
            //
            // pnlPCcopy
            //
            this.LeftPanel.Controls.AddRange(new Control[] {
                          this.pcFileList,
                          this.pcIcon,
                          this.OutputDirectoryLabel,
                          this.CopyTitle1,
                          this.RefreshPcButton});
            this.LeftPanel.Name = "pnlPCcopy";
            this.LeftPanel.Size = new Size(392, 328);
            this.LeftPanel.TabIndex = 22;
            //
            // picPC
            //
            this.pcIcon.Image = ((Image)(resources.GetObject("picPC.Image")));
            this.pcIcon.Location = new Point(8, 6);
            this.pcIcon.Name = "picPC";
            this.pcIcon.Size = new Size(40, 40);
            this.pcIcon.TabIndex = 14;
            this.pcIcon.TabStop = false;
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
            this.RefreshPcButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RefreshPcButton.FlatStyle = FlatStyle.System;
            this.RefreshPcButton.Location = new Point(320, 16);
            this.RefreshPcButton.Name = "cmdRefreshPC";
            this.RefreshPcButton.Size = new Size(72, 24);
            this.RefreshPcButton.TabIndex = 20;
            this.RefreshPcButton.Text = "Refresh";
            this.RefreshPcButton.Click += new EventHandler(this.OnRefreshPcClick);
            //
            // pnlAbout
            //
            this.AboutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AboutPanel.BackColor = Color.White;
            this.AboutPanel.Controls.AddRange(new Control[] {
                          this.AboutGroup2,
                          this.AboutGroup1,
                          this.zalnetraPicture});
            this.AboutPanel.Location = new Point(0, 60);
            this.AboutPanel.Name = "pnlAbout";
            this.AboutPanel.Size = new Size(792, 470);
            this.AboutPanel.TabIndex = 6;
            //
            // grpAbout
            //
            this.AboutGroup2.Anchor = AnchorStyles.Top;
            this.AboutGroup2.Controls.AddRange(new Control[] {
                          this.trademarksLabel,
                          this.copyrightLabel,
                          this.creditsLabel,
                          this.VersionLabel,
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
            this.trademarksLabel.Location = new Point(16, 184);
            this.trademarksLabel.Name = "lblAbout3";
            this.trademarksLabel.Size = new Size(360, 16);
            this.trademarksLabel.TabIndex = 9;
            this.trademarksLabel.Text = "All trademarks and copyrights are owned by their respective owners";
            this.trademarksLabel.TextAlign = ContentAlignment.TopCenter;
            //
            // lblCopyright
            //
            this.copyrightLabel.BackColor = Color.Transparent;
            this.copyrightLabel.Location = new Point(16, 200);
            this.copyrightLabel.Name = "lblCopyright";
            this.copyrightLabel.Size = new Size(360, 16);
            this.copyrightLabel.TabIndex = 8;
            this.copyrightLabel.Text = "© 2005 Zalnetra Holdings. All Rights Reserved. ";
            this.copyrightLabel.TextAlign = ContentAlignment.TopCenter;
            //
            // lblAbout2
            //
            this.creditsLabel.Location = new Point(16, 80);
            this.creditsLabel.Name = "lblAbout2";
            this.creditsLabel.Size = new Size(360, 72);
            this.creditsLabel.TabIndex = 2;
            this.creditsLabel.Text = "x264 Team, FAAC Team, MEncoder Team, FFMPEG Team, PocketCoders, Jordan Ellis";
            //
            // lblVersion
            //
            this.VersionLabel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.VersionLabel.Location = new Point(8, 16);
            this.VersionLabel.Name = "lblVersion";
            this.VersionLabel.Size = new Size(368, 24);
            this.VersionLabel.TabIndex = 1;
            this.VersionLabel.Text = "Version";
            this.VersionLabel.TextAlign = ContentAlignment.TopCenter;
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
            this.zalnetraPicture.Anchor = AnchorStyles.Top;
            this.zalnetraPicture.Cursor = Cursors.Hand;
            this.zalnetraPicture.Image = ((Image)(resources.GetObject("picZalnetra.Image")));
            this.zalnetraPicture.Location = new Point(8, 242);
            this.zalnetraPicture.Name = "picZalnetra";
            this.zalnetraPicture.Size = new Size(776, 220);
            this.zalnetraPicture.TabIndex = 0;
            this.zalnetraPicture.TabStop = false;
            this.zalnetraPicture.Click += new EventHandler(this.OnCastingLinkClick);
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
                          this.ConvertPanel,
                          this.topPanel,
                          this.CopyPanel,
                          this.SetupPanel,
                          this.AboutPanel});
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
            this.volumeTrackBar.EndInit();
            this.ProGroup1.ResumeLayout(false);
            this.cropGroup.ResumeLayout(false);
            this.bottomCropUpDown.EndInit();
            this.rightCropUpDown.EndInit();
            this.topCropUpDown.EndInit();
            this.leftCropUpDown.EndInit();
            this.SetupTab3.ResumeLayout(false);
            this.PicGroup1.ResumeLayout(false);
            this.PicGroup3.ResumeLayout(false);
            this.PicGroup2.ResumeLayout(false);
            this.SetupTab4.ResumeLayout(false);
            this.ConvertGroup1.ResumeLayout(false);
            this.EditGroupBox.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.ConvertPanel.ResumeLayout(false);
            this.ConvertGroup2.ResumeLayout(false);
            this.SetupPanel.ResumeLayout(false);
            this.CopyPanel.ResumeLayout(false);
            this.subTabs.ResumeLayout(false);
            this.CopyTab1.ResumeLayout(false);
            this.CopyGroup1.ResumeLayout(false);
            this.CopyTab2.ResumeLayout(false);
            this.CopyGroup2.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.AboutPanel.ResumeLayout(false);
            this.AboutGroup2.ResumeLayout(false);
            this.AboutGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
