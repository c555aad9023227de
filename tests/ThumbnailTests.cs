/*
 * Makes a thumbnail through the preview window and compares it with frames that ffmpeg cuts from
 * the same clip. The test folder holds the source clip, a copy remuxed to the PSP format, and
 * reference frames at two and four seconds. The test drives the main form and preview window
 * through their private handlers and the page's click handler, checks both refusals on the way,
 * and checks the THM file written at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mshtml;
using pspVideo9;
using Xunit;

namespace Tests
{
	public class ThumbnailTests
	{
		const string Root = "/tmp/pspv-tests/thumbnail";

		/// <summary>Mean difference of the two pictures' red, green and blue values.</summary>
		static double Difference(string a, string b)
		{
			using (Bitmap x = new Bitmap(a))
			using (Bitmap y = new Bitmap(b))
			{
				double sum = 0;
				// Only the top-left 160 by 120 pixels are read, the size every compared picture
				// here has.
				for (int i = 0; i < 160; i++)
					for (int j = 0; j < 120; j++)
					{
						Color p = x.GetPixel(i, j), q = y.GetPixel(i, j);
						sum += Math.Abs(p.R - q.R) + Math.Abs(p.G - q.G) + Math.Abs(p.B - q.B);
					}
				// Dividing by the 57600 channel values read puts the result between 0 for
				// identical pictures and 255.
				return sum / (160 * 120 * 3);
			}
		}

		static void Click(PreviewForm preview, string seconds)
		{
			HTMLDocument page = (HTMLDocument)Ui.Get<AxSHDocVw.AxWebBrowser>(preview, "webBrowser").Document;
			((HTMLInputElement)page.all.item("seconds", 0)).value = seconds;
			// A made-up click event on the btnThumb input is set as the page window's current
			// event, so OnDocumentClick handles it as a click from the page.
			IHTMLEventObj click = new IHTMLEventObj();
			click.type = "click";
			click.srcElement = new IHTMLElement();
			click.srcElement.id = "btnThumb";
			click.srcElement.tagName = "INPUT";
			((IHTMLDocument2)page).parentWindow.@event = click;
			preview.OnDocumentClick();
		}

		[Fact]
		public void MakeThumbnailWritesTheSourceFrameAtTheGivenSecondAndTheMainFormShowsIt()
		{
			string pc = Ui.Folder(Root);
			string clip = ConvertTests.Clip("/tmp/pspv-tests/convert/clip.avi");
			File.Copy(clip, pc + "/source.avi");
			ConvertTests.Ffmpeg("-i " + clip + " -c copy -f psp -y " + pc + "/M4V00001.MP4");
			foreach (int second in new[] { 2, 4 })
				ConvertTests.Ffmpeg("-ss " + second + " -i " + clip + " -frames:v 1 -s 160x120 -y " + pc + "/at" + second + ".png");
			MainForm form = Ui.Start(Ui.Settings(pc, ""));
			Ui.Run(() =>
			{
				Ui.Call(form, "OnRefreshPcClick", null, EventArgs.Empty);
				// Nothing is selected in the PC list on this first call, which gives the first
				// expected message.
				Ui.Call(form, "OpenThumbnailFromVideo", null, EventArgs.Empty);
				Ui.Get<ListView>(form, "pcFileList").Items[0].Selected = true;
				Ui.Call(form, "OpenThumbnailFromVideo", null, EventArgs.Empty);
			});
			PreviewForm preview = Ui.Run(() => Application.OpenForms.OfType<PreviewForm>().Single());
			// This click comes before a source video is chosen, which gives the second expected
			// message.
			Ui.Run(() => Click(preview, "2"));
			// Queued so that the file dialog opened by cmdSource_Click picks the source clip.
			Ui.Choices.Enqueue(new[] { pc + "/source.avi" });
			Ui.Run(() =>
			{
				Ui.Call(preview, "cmdSource_Click", null, EventArgs.Empty);
				Click(preview, "2");
			});
			Ui.WaitFor(() => Ui.Get<Label>(preview, "lblTitle").Text == "Thumbnail Created");

			Assert.Equal(new[] { "You must select a video from the My Computer List", "You must specify the original source video (NOT THE MP4 FILE)." }, Ui.Messages);
			using (Image thumb = Image.FromFile(pc + "/M4V00001.THM"))
			{
				Assert.Equal(new Size(160, 120), thumb.Size);
				Assert.Equal(ImageFormat.Jpeg, thumb.RawFormat);
			}
			// Being closer to the two-second frame than to the four-second one shows the frame was
			// taken at the typed second.
			Assert.True(Difference(pc + "/M4V00001.THM", pc + "/at2.png") < Difference(pc + "/M4V00001.THM", pc + "/at4.png"));
			Ui.Run(() => Assert.Equal(ImageFormat.Jpeg, Ui.Get<PictureBox>(form, "coverBox").Image.RawFormat));
			Ui.CloseAll();
		}
	}
}
