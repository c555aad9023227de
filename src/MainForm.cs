/*
 * Holds the state of the application's main Windows Forms window: private fields for its tabs,
 * panels, lists, inputs, timers, tray icon and menu items, along with references to a transcoder,
 * the current job, a profile list, settings and a language string table. It also keeps a few flags
 * and counters, imports a Win32 disk-space function, and defines the constructors and Dispose.
 * Both constructors run InitializeComponent first, and the integer overload may then set
 * HideOnStart. Dispose releases the components container before the base Form cleans up.
 */
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace pspVideo9
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// None of these control fields has an initializer, so each one stays null until it is
		/// assigned. Code that reaches one before that point gets a NullReferenceException.
		/// </summary>
		private TabControl mainTabs;
		private TabPage SetupTab1;
		private TabPage SetupTab4;
		private GroupBox ConvertGroup1;
		private Button ConvertButton1;
		private GroupBox EditGroupBox;
		private Button RemoveFromQueueButton;
		private Button ConvertButton2;
		private Button QueueActionButton;
		private Button BrowseOutputButton;
		private Button SetButton4;
		private Label StatusLabel;
		private ProgressBar overallProgress;
		private ComboBox JobProfileBox;
		private Label ConvertText2;
		private ListView QueueListView;
		private Label SetText2;
		private TextBox OutputDirectoryBox;
		private Label SetText3;
		private RichTextBox LogTextBox;
		private ColumnHeader SourceColumnHeader;
		private ColumnHeader ProfileColumnHeader;
		private Label DefaultProfileLabel;
		private ComboBox DefaultProfileBox;
		/// <summary>
		/// This container is the only thing released by name in Dispose. Anything added to it is
		/// disposed together with the form.
		/// </summary>
		private IContainer components;
		private Label SetText4;
		private TextBox JobNumberBox;
		private CheckBox LogEnabledCheckBox;
		private TabPage SetupTab2;
		private Button removeProfileButton;
		private Button ProButton1;
		private Label ProText1;
		private ComboBox ExistingProfilesBox;
		private Button ApplyProfileButton;
		private TextBox profileNameBox;
		private Label ProText2;
		private GroupBox ProGroup2;
		private TrackBar volumeTrackBar;
		private Label ProText12;
		private ComboBox channelsBox;
		private TextBox volumeBox;
		private ComboBox audioBitrateBox;
		private Label volumeLabel;
		private Label ProText11;
		private GroupBox ProGroup1;
		private ComboBox frameRateBox;
		private ComboBox videoBitrateBox;
		private ComboBox resolutionBox;
		private Label ProText4;
		private Label ProText3;
		private PictureBox convertPicture;
		private PictureBox copyPicture;
		private PictureBox setupPicture;
		private PictureBox aboutPicture;
		private Panel topPanel;
		private PictureBox bannerBox;
		private Panel ConvertPanel;
		private Panel SetupPanel;
		private Panel CopyPanel;
		private Panel AboutPanel;
		private GroupBox ConvertGroup2;
		private ColumnHeader PspFileColumnHeader;
		private ColumnHeader PspSizeColumnHeader;
		private ComboBox sampleRateBox;
		private Label ProText13;
		private Button CopyButton4;
		private Button CopyButton6;
		private Button ConButton1;
		private Button CopyButton2;
		private Button CopyButton5;
		private Button CopyButton7;
		private Button CopyButton3;
		private ListView pcFileList;
		private ListView pspFileList;
		private GroupBox CopyGroup1;
		private System.Drawing.PieChart.PieChartControl usageChart;
		private PictureBox pcIcon;
		private PictureBox pspIcon;
		private Label CopyTitle1;
		private Label OutputDirectoryLabel;
		private Label CopyTitle2;
		private Label PspDirectoryLabel;
		private Button RefreshPcButton;
		private Button RefreshPspButton;
		private Panel RightPanel;
		private Panel LeftPanel;
		private ComboBox PspDirectoryBox;
		private Label MsTitle3;
		private Label MsTitle4;
		private Label MsTitle1;
		private Label MsTitle2;
		private Label movieColorLabel;
		private Label otherColorLabel;
		private Label freeColorLabel;
		private ColumnHeader PspTitleColumnHeader;
		private ColumnHeader PspDateColumnHeader;
		/// <summary>
		/// A NotifyIcon puts an icon in the notification area of the taskbar. It stays there until
		/// it is hidden or disposed, even when the form itself is hidden.
		/// </summary>
		private NotifyIcon TrayIcon;
		/// <summary>
		/// ContextMenu and MenuItem are the older WinForms menu types, not ContextMenuStrip and
		/// ToolStripMenuItem, so items of the two families cannot be mixed in one menu.
		/// </summary>
		private ContextMenu trayMenu;
		private MenuItem showMenuItem;
		private MenuItem exitMenuItem;
		private PictureBox zalnetraPicture;
		private GroupBox AboutGroup1;
		private GroupBox AboutGroup2;
		private Label AboutText1;
		private LinkLabel AboutText2;
		private Label descriptionLabel;
		private Label VersionLabel;
		private Label creditsLabel;
		private Label copyrightLabel;
		private Label trademarksLabel;
		private Label SetText5;
		private CheckBox LaunchAtStartupCheckBox;
		private CheckBox AutoCopyCheckBox;
		private Label SetText9;
		private TextBox AutoQueueFolderBox;
		private Button BrowseAutoQueueFolderButton;
		private Label SetText12;
		private TextBox AutoQueueIntervalBox;
		private Label AutoQueueMinutesLabel;
		private Label SetText11;
		private TextBox AutoCopyIntervalBox;
		private Label AutoCopyMinutesLabel;
		private ListBox pendingListBox;
		private Label SetText10;
		private Button SetButton3;
		private CheckBox AutoQueueCheckBox;
		/// <summary>
		/// Only System.Windows.Forms is imported, so Timer means the Forms timer. Its Tick handler
		/// runs on the UI thread and may touch controls directly, but a slow handler blocks the
		/// window.
		/// </summary>
		private Timer AutoCopyTimer;
		private Timer AutoQueueTimer;
		private Timer StartupTimer;
		private GroupBox networkGroup;
		private Label SetText8;
		private Label SetText7;
		private TextBox ZalnetraDirectoryBox;
		private Button BrowseZalnetraButton;
		private Label zalnetraMissingLabel;
		private TextBox extraArgsBox;
		private Button SetButton2;
		private CheckBox cropCheckBox;
		private NumericUpDown leftCropUpDown;
		private NumericUpDown topCropUpDown;
		private NumericUpDown rightCropUpDown;
		private NumericUpDown bottomCropUpDown;
		private GroupBox cropGroup;
		private ColumnHeader PcFileColumnHeader;
		private ColumnHeader PcSizeColumnHeader;
		private ColumnHeader PcTitleColumnHeader;
		private ColumnHeader PcDateColumnHeader;
		private TabPage SetupTab3;
		private Label PickerProfileLabel;
		private Label PicText8;
		private Label PicText9;
		private Label PicText10;
		private Label PicText1;
		private Label PicText2;
		private Label PicText3;
		private Label PicText4;
		private Label PicText5;
		private Label resolutionLabel;
		private Label videoQualityLabel;
		private Label audioQualityLabel;
		private Label totalSizeLabel;
		private Label size23MinutesLabel;
		private Label size30MinutesLabel;
		private Label size43MinutesLabel;
		private Label size1HourLabel;
		private Label size2HoursLabel;
		private Label PicText6;
		private Label PicText7;
		private ComboBox PickerProfileBox;
		private Button PicButton1;
		private Button PicButton2;
		private ComboBox videoBitrateComboBox;
		private ComboBox audioBitrateComboBox;
		private GroupBox PicGroup1;
		private GroupBox PicGroup2;
		private Label ProText8;
		private GroupBox PicGroup3;
		private TextBox durationSecondsTextBox;
		private TextBox durationMinutesTextBox;
		private TextBox durationHoursTextBox;
		private ColumnHeader OutputColumnHeader;
		private TextBox OutputNameBox;
		private Label ConvertText1;
		private Button ConvertButton3;
		private Label SourceFileLabel;
		private TabPage CopyTab1;
		private TabControl subTabs;
		private Button CopyButton8;
		private Button CopyButton9;
		private TabPage CopyTab2;
		private ComboBox LanguageBox;
		private TextBox aviSynthPathBox;
		private Button BrowseAviSynthButton;
		private Label ProText9;
		private Label SetText6;
		private GroupBox CopyGroup2;
		private Label CopyText1;
		private Label CopyText2;
		private PictureBox coverBox;
		private DateTimePicker timePicker;
		private DateTimePicker datePicker;
		private Label runningTimeLabel;
		private Label CopyText4;
		private Button ApplyFileInfoButton;
		private TextBox fileNameTextBox;
		private TextBox fileTitleBox;
		private Label CopyText3;
		/// <summary>
		/// No field initializer or constructor body sets these four references, so they are null
		/// until some code assigns them.
		/// </summary>
		private Transcoder ActiveTranscoder;
		private VideoJob CurrentJob;
		private ProfileList PresetList;
		private Settings AppSettings;
		private ComboBox videoModeBox;
		private Label videoModeLabel;
		private Label ProGroup3;
		private Label PositionLabel;
		private Label DataLabel;
		private Label SpeedLabel;
		private TextBox PositionBox;
		private TextBox DataBox;
		private TextBox FpsBox;
		private Label StepStatusLabel;
		private ProgressBar StepProgressBar;
		private Label aspectRatioLabel;
		private ComboBox aspectBox;
		/// <summary>
		/// The Hashtable is not generic, so each value comes back as object and needs a cast.
		/// Looking up a missing key returns null instead of throwing.
		/// </summary>
		private Hashtable LanguageStrings;
		/// <summary>
		/// This calls the Win32 GetDiskFreeSpaceEx function for the volume that holds the given
		/// directory. It reports the free bytes available to the caller, the total bytes, and the
		/// total free bytes, and it returns false on failure. When it returns false, the out values
		/// should not be trusted.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable, out ulong lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);
		/// <summary>
		/// All four flags start false, and these initializers run before either constructor body.
		/// </summary>
		private bool HasQueuedFiles = false;
		private bool HideOnStart = false;
		private bool pspListPressed = false;
		private bool pcListPressed = false;
		/// <summary>
		/// Both counters start at zero explicitly, which matches the default value an int field
		/// would have anyway.
		/// </summary>
		private int CurrentPanelIndex = 0;
		private int ConversionState = 0;
		/// <summary>
		/// This path leaves HideOnStart at its false initializer.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Only the value 1 hides the window to the tray once it has started; any other value builds
		/// the same form as the parameterless constructor.
		/// </summary>
		public MainForm(int i)
		{
			// The controls are built before the flag is set, so the HideOnStart value has no
			// effect on InitializeComponent.
			this.InitializeComponent();
			// The check is an exact equality test, so MainForm(1) sets HideOnStart to true, while
			// MainForm(0), MainForm(2) or MainForm(-1) leave it false.
			if (i == 1)
			{
				this.HideOnStart = true;
			}
		}
		/// <summary>
		/// This is the standard dispose pattern for a Form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, the call comes from the finalizer and other managed objects
			// must not be touched. The null check covers the case where no container was ever
			// created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base call always runs, even when the container is null, so the form's own handle
			// and child controls are still released.
			base.Dispose(disposing);
		}
	}
}
