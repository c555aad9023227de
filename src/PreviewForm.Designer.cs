namespace pspVideo9
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class PreviewForm : Form
    {
        private MainForm mainForm;
        private object nothing = Missing.Value;
        private Hashtable strings;
        private AxSHDocVw.AxWebBrowser webBrowser;
        private IContainer components = null;
        private mshtml.IHTMLDocument2 mshtmlDoc;
        private string outputDir;
        private string outputFilename;
        private string thmFilename;
        private int seconds;
        private string fullPathToInputFile;
        private Transcoder transcoder;
        private Label lblTitle;
        private TextBox txtSource;
        private Button cmdSource;
        private GroupBox sourceGroupBox;

        public PreviewForm(MainForm mainForm, string dir, string filename, Hashtable langStrings)
        {
            this.InitializeComponent();
            this.mainForm = mainForm;
            this.outputDir = dir;
            this.outputFilename = filename;
            this.thmFilename = filename.Substring(0, filename.Length - 4) + ".THM";
            this.seconds = 1;

            string movieUrl = "file:///" + dir.Replace('\\', '/') + "/" + filename;

            this.strings = langStrings;
            this.Text = this.GetString("preTitle1");
            this.sourceGroupBox.Text = this.GetString("preGroup1");
            this.cmdSource.Text = this.GetString("setButton1");

            this.webBrowser.Navigate("about:blank", ref this.nothing, ref this.nothing, ref this.nothing, ref this.nothing);
            this.mshtmlDoc = this.webBrowser.Document as mshtml.IHTMLDocument2;
            while (this.mshtmlDoc.body == null)
            {
                Application.DoEvents();
            }

            mshtml.IHTMLElement body = this.mshtmlDoc.body;
            body.innerHTML = "<div align=\"center\"><OBJECT CLASSID=\"clsid:02BF25D5-8C17-4B23-BC80-D3488ABDDC6B\"  WIDTH=\"480\" HEIGHT=\"288\" CODEBASE=\"http://www.apple.com/qtactivex/qtplugin.cab\" NAME=\"movie1\"><PARAM NAME=\"src\" VALUE=\"" + movieUrl + "\"><PARAM NAME=\"pluginspage\" VALUE=\"http://www.apple.com/quicktime/download/\"><EMBED WIDTH=\"480\" HEIGHT=\"288\" SRC=\"" + movieUrl + "\" BGCOLOR=\"FFFFFF\" BORDER=\"0\" PLUGINSPAGE=\"http://www.apple.com/quicktime/download/indext.html\" NAME=\"movie1\" ENABLEJAVASCRIPT=\"true\" SCALE=\"aspect\"></EMBED></OBJECT><form name=\"QuickTime\" id=\"MainForm\"><table cellspacing=\"2\" cellpadding=\"2\" border=\"0\"><tr><td>" + this.GetString("preText1") + "</td><td><input type=\"textbox\" name=\"seconds\" value=\"\" size=\"7\"></td><td><input type=\"button\" id=\"btnThumb\" value=\"" + this.GetString("preText2") + "\" onClick=\"document.QuickTime.seconds.value = Math.round(document.movie1.GetTime() / document.movie1.GetTimeScale())\"></td></tr></table></form></div>";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DispId(0)]
        public void OnDocumentClick()
        {
            mshtml.HTMLWindow2 window = (mshtml.HTMLWindow2) this.mshtmlDoc.parentWindow;
            string type = window.@event.type;
            string srcElementId = window.@event.srcElement.id;

            switch (srcElementId)
            {
                case "btnThumb":
                    mshtml.HTMLDocument doc = (mshtml.HTMLDocument) this.webBrowser.Document;
                    mshtml.HTMLInputElement secondsInput = (mshtml.HTMLInputElement) doc.all.item("seconds", 0);
                    int parsedSeconds;
                    if (int.TryParse(secondsInput.value, out parsedSeconds))
                    {
                        this.seconds = parsedSeconds;
                    }
                    if (type.Equals("click") == true)
                    {
                        this.CreateThumb();
                    }
                    return;
            }
        }

        private void CreateThumb()
        {
            if (File.Exists(this.fullPathToInputFile) != true)
            {
                MessageBox.Show(this.GetString("preMsgBoxText1"), "PSP Video 9", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.lblTitle.Text = this.GetString("preTitle2");

            string exePath = Application.StartupPath + @"\apps\ffmpeg.exe";
            string arguments = "-y -i \"<%inputfile%>\" -f singlejpeg -ss <%seconds%> -vframes 1 -s 160x120 -an \"<%outputfile%>\"";
            arguments = arguments.Replace("<%inputfile%>", this.fullPathToInputFile);
            arguments = arguments.Replace("<%seconds%>", this.seconds.ToString());
            arguments = arguments.Replace("<%outputfile%>", this.outputDir + @"\" + this.thmFilename);

            this.mainForm.AppendLog(string.Concat("### ", exePath, " ", arguments, Environment.NewLine));

            this.transcoder = new Transcoder(this);
            this.transcoder.ExecutablePath = exePath;
            this.transcoder.Arguments = arguments;
            this.transcoder.OutputReceived += new NotificationHandler(this.Transcoder_OutputReceived);
            this.transcoder.ErrorReceived += new NotificationHandler(this.Transcoder_OutputReceived);
            this.transcoder.Completed += new EventHandler(this.Transcoder_Completed);
            this.transcoder.Start();
        }

        private void Transcoder_OutputReceived(object sender, StatusArgs e)
        {
            this.mainForm.AppendLog(e.Text);
        }

        private void Transcoder_Completed(object sender, EventArgs e)
        {
            this.lblTitle.Text = this.GetString("preTitle3");
            this.mainForm.LoadThumbnail(this.outputDir + @"\" + this.thmFilename);
        }

        private void cmdSource_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                Filter = "Media Files|*.avi;*.mpg;*.wmv;*.vob;*.mov;|AVI Files|*.avi|MPEG Files|*.mpg|WMV Files|*.wmv|VOB Files|*.vob|QuickTime Files|*.mov|All Files|*.*",
                Title = this.GetString("convertOpenDlgTitle")
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.fullPathToInputFile = openFileDialog.FileName;
                this.txtSource.Text = this.fullPathToInputFile;
            }
        }

        private void webBrowser_Load(object sender, EventArgs e)
        {
            this.mshtmlDoc.onclick = this;
            this.mshtmlDoc.onmouseover = this;
            this.mshtmlDoc.onmouseout = this;
        }

        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(PreviewForm));
            this.webBrowser = new AxSHDocVw.AxWebBrowser();
            this.txtSource = new TextBox();
            this.cmdSource = new Button();
            this.sourceGroupBox = new GroupBox();
            this.lblTitle = new Label();
            ((System.ComponentModel.ISupportInitialize) this.webBrowser).BeginInit();
            this.sourceGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.webBrowser.Enabled = true;
            this.webBrowser.Location = new Point(8, 8);
            this.webBrowser.OcxState = (AxHost.State) resources.GetObject("webBrowser.OcxState");
            this.webBrowser.Size = new Size(528, 384);
            this.webBrowser.TabIndex = 0;
            this.txtSource.Location = new Point(8, 24);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new Size(432, 20);
            this.txtSource.TabIndex = 5;
            this.txtSource.Text = "";
            this.cmdSource.FlatStyle = FlatStyle.System;
            this.cmdSource.Location = new Point(448, 22);
            this.cmdSource.Name = "cmdSource";
            this.cmdSource.Size = new Size(72, 24);
            this.cmdSource.TabIndex = 6;
            this.cmdSource.Text = "Browse";
            this.cmdSource.Click += new EventHandler(this.cmdSource_Click);
            this.sourceGroupBox.Controls.AddRange(new Control[] { this.txtSource, this.cmdSource });
            this.sourceGroupBox.Location = new Point(8, 400);
            this.sourceGroupBox.Name = "groupBox1";
            this.sourceGroupBox.Size = new Size(528, 56);
            this.sourceGroupBox.TabIndex = 8;
            this.sourceGroupBox.TabStop = false;
            this.sourceGroupBox.Text = "Original Source File";
            this.lblTitle.BackColor = Color.White;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.Location = new Point(8, 464);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(528, 24);
            this.lblTitle.TabIndex = 2;
            base.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.White;
            base.ClientSize = new Size(544, 494);
            base.Controls.AddRange(new Control[] { this.sourceGroupBox, this.lblTitle, this.webBrowser });
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "Preview";
            this.Text = "Create Thumbnail from Video";
            base.Load += new EventHandler(this.webBrowser_Load);
            ((System.ComponentModel.ISupportInitialize) this.webBrowser).EndInit();
            this.sourceGroupBox.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private string GetString(string key)
        {
            return (string) this.strings[key];
        }
    }
}
