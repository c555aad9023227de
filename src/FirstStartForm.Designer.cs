namespace pspVideo9
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public class FirstStartForm : Form
    {
        private PictureBox picLogo;
        private Panel pnlHeader;
        private ComboBox cmbPspDir;
        private Label lblFirst1;
        private CheckBox chkManual;
        private Button cmdDone;
        private Label lblFirst3;
        private Label lblFirst2;
        private PictureBox picManual;
        private Button cmdSearch;
        private Label lblSearch;
        private Panel pnlPspDrive;
        private MainForm mainForm;
        private Hashtable strings;
        private Label lblPspDir;
        private IContainer components = null;

        public FirstStartForm(MainForm mainForm, Hashtable langStrings)
        {
            this.InitializeComponent();

            this.mainForm = mainForm;
            this.strings = langStrings;

            this.Text = this.GetString("fstTitle1") + " PSP Video 9 AVC";
            this.lblFirst1.Text = this.GetString("fstTitle1") + " PSP Video 9 AVC";
            this.lblFirst2.Text = this.GetString("fstText2");
            this.lblFirst3.Text = this.GetString("fstText3");
            this.lblSearch.Text = this.GetString("fstTitle2");
            this.lblPspDir.Text = this.GetString("fstText1");
            this.cmdSearch.Text = this.GetString("fstButton1");
            this.cmdDone.Text = this.GetString("fstButton2");
            this.chkManual.Text = this.GetString("fstCheck1");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(FirstStartForm));
            this.picLogo = new PictureBox();
            this.pnlHeader = new Panel();
            this.lblFirst1 = new Label();
            this.lblFirst2 = new Label();
            this.chkManual = new CheckBox();
            this.cmdDone = new Button();
            this.pnlPspDrive = new Panel();
            this.lblPspDir = new Label();
            this.lblFirst3 = new Label();
            this.cmbPspDir = new ComboBox();
            this.picManual = new PictureBox();
            this.cmdSearch = new Button();
            this.lblSearch = new Label();
            this.pnlHeader.SuspendLayout();
            this.pnlPspDrive.SuspendLayout();
            base.SuspendLayout();
            this.picLogo.Image = (Image) resources.GetObject("picLogo.Image");
            this.picLogo.Location = new Point(140, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(220, 60);
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            this.pnlHeader.BackColor = Color.Black;
            this.pnlHeader.BackgroundImage = (Image) resources.GetObject("pnlHeader.BackgroundImage");
            this.pnlHeader.Controls.AddRange(new Control[] { this.picLogo });
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(500, 60);
            this.pnlHeader.TabIndex = 1;
            this.lblFirst1.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFirst1.Location = new Point(8, 72);
            this.lblFirst1.Name = "lblFirst1";
            this.lblFirst1.Size = new Size(480, 24);
            this.lblFirst1.TabIndex = 2;
            this.lblFirst1.Text = "Welcome to PSP Video 9 AVC";
            this.lblFirst2.Location = new Point(8, 104);
            this.lblFirst2.Name = "lblFirst2";
            this.lblFirst2.Size = new Size(480, 72);
            this.lblFirst2.TabIndex = 3;
            this.lblFirst2.Text = "Please connect your PSP to your PC or insert your Memory Stick Duo card into your flash reader and click \"Search for PSP\". If you don't have a PSP or don't have your PSP/MS connected to your PC right now, you can still use PSP Video 9, however you must manually specify what drive to find your PSP/MS.";
            this.chkManual.Location = new Point(8, 224);
            this.chkManual.Name = "chkManual";
            this.chkManual.Size = new Size(320, 24);
            this.chkManual.TabIndex = 4;
            this.chkManual.Text = "Manually Specify PSP Directory";
            this.chkManual.CheckedChanged += new EventHandler(this.chkManual_CheckedChanged);
            this.cmdDone.Enabled = false;
            this.cmdDone.FlatStyle = FlatStyle.System;
            this.cmdDone.Location = new Point(368, 424);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new Size(112, 32);
            this.cmdDone.TabIndex = 5;
            this.cmdDone.Text = "Done";
            this.cmdDone.Click += new EventHandler(this.cmdDone_Click);
            this.pnlPspDrive.Controls.AddRange(new Control[] { this.lblPspDir, this.lblFirst3, this.cmbPspDir });
            this.pnlPspDrive.Enabled = false;
            this.pnlPspDrive.Location = new Point(8, 256);
            this.pnlPspDrive.Name = "pnlPspDrive";
            this.pnlPspDrive.Size = new Size(320, 168);
            this.pnlPspDrive.TabIndex = 6;
            this.lblPspDir.Location = new Point(8, 132);
            this.lblPspDir.Name = "lblPspDir";
            this.lblPspDir.Size = new Size(96, 28);
            this.lblPspDir.TabIndex = 1;
            this.lblPspDir.Text = "PSP Drive:";
            this.lblFirst3.Location = new Point(8, 8);
            this.lblFirst3.Name = "lblFirst3";
            this.lblFirst3.Size = new Size(304, 120);
            this.lblFirst3.TabIndex = 0;
            this.lblFirst3.Text = "By choosing to manually specify your PSP directory, you are responsible for having the following directory structure on your PSP X:\\MP_ROOT\\100ANV01 (X: being whatever your PSP's drive letter is, will usually be labled \"Removable Disk\" and will have a \"PSP\" directory in it). You will have to create these folders manually or re-run this automatic setup at a later time in order to playback videos on your PSP. ";
            this.cmbPspDir.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPspDir.Items.AddRange(new object[] { 
                "A:\\MP_ROOT\\100ANV01", "B:\\MP_ROOT\\100ANV01", "C:\\MP_ROOT\\100ANV01", "D:\\MP_ROOT\\100ANV01", "E:\\MP_ROOT\\100ANV01", "F:\\MP_ROOT\\100ANV01", "G:\\MP_ROOT\\100ANV01", "H:\\MP_ROOT\\100ANV01", "I:\\MP_ROOT\\100ANV01", "J:\\MP_ROOT\\100ANV01", "K:\\MP_ROOT\\100ANV01", "L:\\MP_ROOT\\100ANV01", "M:\\MP_ROOT\\100ANV01", "N:\\MP_ROOT\\100ANV01", "O:\\MP_ROOT\\100ANV01", "P:\\MP_ROOT\\100ANV01", 
                "Q:\\MP_ROOT\\100ANV01", "R:\\MP_ROOT\\100ANV01", "S:\\MP_ROOT\\100ANV01", "T:\\MP_ROOT\\100ANV01", "U:\\MP_ROOT\\100ANV01", "V:\\MP_ROOT\\100ANV01", "W:\\MP_ROOT\\100ANV01", "X:\\MP_ROOT\\100ANV01", "Y:\\MP_ROOT\\100ANV01", "Z:\\MP_ROOT\\100ANV01"
             });
            this.cmbPspDir.Location = new Point(104, 128);
            this.cmbPspDir.Name = "cmbPspDir";
            this.cmbPspDir.Size = new Size(208, 21);
            this.cmbPspDir.TabIndex = 7;
            this.picManual.Image = (Image) resources.GetObject("picManual.Image");
            this.picManual.Location = new Point(328, 232);
            this.picManual.Name = "picManual";
            this.picManual.Size = new Size(170, 180);
            this.picManual.TabIndex = 7;
            this.picManual.TabStop = false;
            this.picManual.Visible = false;
            this.cmdSearch.FlatStyle = FlatStyle.System;
            this.cmdSearch.Location = new Point(368, 184);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new Size(112, 32);
            this.cmdSearch.TabIndex = 8;
            this.cmdSearch.Text = "Search for PSP";
            this.cmdSearch.Click += new EventHandler(this.cmdSearch_Click);
            this.lblSearch.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSearch.Location = new Point(8, 184);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(344, 24);
            this.lblSearch.TabIndex = 9;
            this.lblSearch.Text = "Searching for PSP...";
            base.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.White;
            base.ClientSize = new Size(492, 466);
            base.Controls.AddRange(new Control[] { this.lblSearch, this.cmdSearch, this.picManual, this.pnlPspDrive, this.cmdDone, this.chkManual, this.lblFirst2, this.lblFirst1, this.pnlHeader });
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FirstStart";
            this.Text = "Welcome to PSP Video 9 AVC";
            base.Load += new EventHandler(this.FirstStart_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlPspDrive.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            this.mainForm.SetPspFolder(this.cmbPspDir.Text);
            this.mainForm.Show();
            base.Close();
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            this.StartSearch();
        }

        private void chkManual_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlPspDrive.Enabled = this.chkManual.Checked;
            this.picManual.Visible = this.chkManual.Checked;
            this.cmdDone.Enabled = this.chkManual.Checked;
            if (this.chkManual.Checked == true)
            {
                this.cmbPspDir.Text = "E:\\MP_ROOT\\100ANV01";
            }
        }

        private void FirstStart_Load(object sender, EventArgs e)
        {
            this.StartSearch();
        }

        private void StartSearch()
        {
            if (this.FindPsp() == true)
            {
                this.lblSearch.Text = this.GetString("fstTitle3");
                this.cmdSearch.Enabled = false;
                this.chkManual.Enabled = false;
                this.cmdDone.Enabled = true;
            }
            else
            {
                this.lblSearch.Text = this.GetString("fstTitle4");
            }
        }

        private bool FindPsp()
        {
            string saveDataPath;
            string gamePath;
            string videoPath;
            for (int i = 'A'; i <= 'Z'; i++)
            {
                saveDataPath = ((char) i) + ":\\PSP\\SAVEDATA";
                gamePath = ((char) i) + ":\\PSP\\GAME";
                videoPath = ((char) i) + ":\\MP_ROOT\\100ANV01";
                if (Directory.Exists(videoPath))
                {
                    this.cmbPspDir.Text = videoPath;
                    return true;
                }
                if (Directory.Exists(saveDataPath) && Directory.Exists(gamePath))
                {
                    if (Directory.Exists(videoPath) != true)
                    {
                        try
                        {
                            Directory.CreateDirectory(videoPath);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                    this.cmbPspDir.Text = videoPath;
                    return true;
                }
            }
            return false;
        }

        private string GetString(string key)
        {
            return (string) this.strings[key];
        }
    }
}
