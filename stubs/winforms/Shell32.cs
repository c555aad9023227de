// Stand-in for the Windows shell's COM library (Shell32), which Mono lacks: BrowseForFolder
// shows a Windows Forms FolderBrowserDialog instead of the shell's folder picker.
using System.Windows.Forms;

namespace Shell32
{
	public class ShellClass
	{
		/// <summary>
		/// Returns the chosen folder, or null when the dialog is cancelled.
		/// </summary>
		public Folder2 BrowseForFolder(int Hwnd, string Title, int Options, object RootFolder)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.Description = Title;
				if (dialog.ShowDialog() != DialogResult.OK)
					return null;
				Folder2 folder = new Folder2();
				folder.Self = new FolderItem();
				folder.Self.Path = dialog.SelectedPath;
				return folder;
			}
		}
	}

	public class Folder2
	{
		public FolderItem Self;
	}

	public class FolderItem
	{
		public string Path;
	}
}
