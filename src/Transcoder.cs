namespace pspVideo9
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;
	using System.Text;
	using System.Threading;
	using System.Windows.Forms;

	/// <summary>
	/// Runs one encoder process. Each line it prints is handed to the synchronizing object's
	/// thread; once the process has ended, all of them are waited for, so a Cancel asked for by
	/// a line's handler is seen before the process's end is reported.
	/// </summary>
	public class Transcoder : AsyncWorker
	{
		public string ExecutablePath;
		public string Arguments;

		/// <summary>
		/// Raised once for each line of the process's standard output.
		/// </summary>
		public event NotificationHandler OutputReceived;

		/// <summary>
		/// Raised once for each line of the process's standard error.
		/// </summary>
		public event NotificationHandler ErrorReceived;

		public Transcoder(ISynchronizeInvoke target): base(target)
		{
		}

		protected override void DoWork()
		{
			Process process = new Process();
			process.StartInfo.FileName = ExecutablePath;
			process.StartInfo.Arguments = Arguments;
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.CreateNoWindow = true;
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.RedirectStandardError = true;
			process.Start();

			Thread outputReader = new Thread(delegate() { ReadLines(process.StandardOutput, true); });
			Thread errorReader = new Thread(delegate() { ReadLines(process.StandardError, false); });
			outputReader.Start();
			errorReader.Start();
			while (!process.WaitForExit(100))
			{
				if (IsCancelRequested)
				{
					try
					{
						process.Kill();
					}
					catch (InvalidOperationException)
					{
					}
				}
			}
			outputReader.Join();
			errorReader.Join();
			process.Close();
			HandOver(new MethodInvoker(delegate() {}), null);

			if (IsCancelRequested)
			{
				OnCancelled();
			}
		}

		/// <summary>
		/// Splits on '\r' as well as '\n', because the encoders rewrite their progress line with
		/// '\r'. Empty lines are dropped.
		/// </summary>
		private void ReadLines(StreamReader reader, bool output)
		{
			StringBuilder line = new StringBuilder();
			int c;
			while ((c = reader.Read()) != -1)
			{
				if (c != '\r' && c != '\n')
				{
					line.Append((char) c);
					continue;
				}
				if (line.Length > 0)
				{
					HandOver(output ? OutputReceived : ErrorReceived, line.ToString());
				}
				line.Length = 0;
			}
			if (line.Length > 0)
			{
				HandOver(output ? OutputReceived : ErrorReceived, line.ToString());
			}
		}

		/// <summary>
		/// Queues a line for its handler; without text it waits for all that were queued.
		/// </summary>
		private void HandOver(Delegate handler, string text)
		{
			if (handler == null)
			{
				return;
			}
			try
			{
				if (text == null)
				{
					SynchronizingObject.Invoke(handler, null);
				}
				else
				{
					InvokeOnUiThread(handler, this, new StatusArgs(text));
				}
			}
			catch (InvalidOperationException)
			{
				// The window was closed while the encoder still ran; its lines have no reader.
			}
		}
	}
}
