using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using pspVideo9;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// One UI thread for all tests: forms are made and driven on it through Run, while the test
	/// thread waits. A timer on it answers the program's message boxes and file and folder
	/// dialogs, taking the answers that a test queued.
	/// </summary>
	public static class Ui
	{
		public static readonly List<string> Messages = new List<string>();
		/// <summary>Button texts for the next message boxes; "Yes", else "OK", when empty.</summary>
		public static readonly Queue<string> Replies = new Queue<string>();
		/// <summary>Paths for the next file or folder dialogs; a dialog with none is cancelled.</summary>
		public static readonly Queue<string[]> Choices = new Queue<string[]>();
		public static string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
		static Form host;

		static Form Host
		{
			get
			{
				lock (Messages)
					if (host == null)
						StartThread();
				return host;
			}
		}

		static void StartThread()
		{
			ManualResetEvent ready = new ManualResetEvent(false);
			Thread thread = new Thread(() =>
			{
				host = new Form();
				IntPtr handle = host.Handle;
				System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
				answer.Interval = 50;
				answer.Tick += Answer;
				answer.Start();
				ready.Set();
				Application.Run();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			ready.WaitOne();
		}

		public static T Run<T>(Func<T> f)
		{
			return (T)Host.Invoke(f);
		}

		public static void Run(Action a)
		{
			Host.Invoke(a);
		}

		/// <summary>Waits, with the UI thread running, until the condition holds on it.</summary>
		public static void WaitFor(Func<bool> condition, int seconds = 60)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!Run(condition))
			{
				if (DateTime.Now > end)
					throw new TimeoutException("condition not met");
				Thread.Sleep(50);
			}
		}

		/// <summary>The field of that name on the object's class or a base class, or null.</summary>
		static FieldInfo FindField(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null)
					return f;
			}
			return null;
		}

		static object Field(object o, string name)
		{
			FieldInfo f = FindField(o, name);
			return f != null ? f.GetValue(o) : null;
		}

		static void Answer(object sender, EventArgs e)
		{
			foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
			{
				if (!form.Visible || !form.Modal)
					continue;
				if (form.GetType().Name == "MessageBoxForm")
				{
					lock (Messages)
						Messages.Add((string)Field(form, "msgbox_text"));
					string reply = Replies.Count > 0 ? Replies.Dequeue() : null;
					Button[] buttons = (Button[])Field(form, "buttons");
					Button chosen = null;
					foreach (Button b in buttons)
						if (b != null && (b.Text == reply || (reply == null && chosen == null && (b.Text == "Yes" || b.Text == "OK"))))
							chosen = b;
					chosen.PerformClick();
				}
				else if (Field(form, "owner") is CommonDialog dialog)
				{
					string[] choice = Choices.Count > 0 ? Choices.Dequeue() : null;
					if (choice != null && dialog is FileDialog)
					{
						// The files are typed into the name box, quoted, and Open is clicked.
						((ComboBox)Field(dialog, "fileNameComboBox")).Text = "\"" + string.Join("\" \"", choice) + "\"";
						((Button)Field(dialog, "openSaveButton")).PerformClick();
						continue;
					}
					if (choice != null)
						FindField(dialog, "selectedPath").SetValue(dialog, choice[0]);
					form.DialogResult = choice != null ? DialogResult.OK : DialogResult.Cancel;
				}
			}
		}

		/// <summary>Calls a private member of the form, as its control's event would.</summary>
		public static object Call(object target, string name, params object[] args)
		{
			return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		public static T Get<T>(object target, string name)
		{
			return (T)Field(target, name);
		}

		/// <summary>
		/// Opens the main window as the program's start does. Given settings are written into
		/// the program's folder first, with the shipped profiles; without, the files there stay.
		/// </summary>
		public static MainForm Start(Settings settings, string args = null)
		{
			CloseAll();
			Messages.Clear();
			Replies.Clear();
			Choices.Clear();
			if (settings != null)
			{
				File.WriteAllText(Path.Combine(Dir, "avcprofiles.xml"), Shipped("avcprofiles.xml"));
				pspVideo9.Settings.Save(Dir, settings);
			}
			return Run(() =>
			{
				MainForm form = args == "-t" ? new MainForm(1) : new MainForm();
				form.Show();
				return form;
			});
		}

		/// <summary>Settings of a started program, with the given folders.</summary>
		public static Settings Settings(string output, string psp)
		{
			return new Settings(false, output, "320x240 - 384 kbps (Normal)", "10001", psp, false, "", false, "", "", "", null, null, "English - United States [en-US]");
		}

		/// <summary>Closes every window but the test host's, without the closing questions.</summary>
		public static void CloseAll()
		{
			Run(() =>
			{
				foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
					if (f != host)
						f.Dispose();
			});
		}

		/// <summary>The names of the files in a folder, in order.</summary>
		public static string[] Names(string folder)
		{
			return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
		}

		/// <summary>An empty folder for a test.</summary>
		public static string Folder(string path)
		{
			if (Directory.Exists(path))
				Directory.Delete(path, true);
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>Puts the shipped avcsettings.xml and avcprofiles.xml back.</summary>
		public static void Ship()
		{
			foreach (string name in new[] { "avcsettings.xml", "avcprofiles.xml" })
				File.WriteAllText(Path.Combine(Dir, name), Shipped(name));
		}

		public static string Shipped(string name)
		{
			using (StreamReader r = new StreamReader(typeof(Ui).Assembly.GetManifestResourceStream(name)))
				return r.ReadToEnd();
		}
	}
}
