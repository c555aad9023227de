using System;
using System.IO;

namespace pspVideo9
{
	/// <summary>
	/// Copies, moves or deletes SourceFiles; copy and move take DestinationFiles index by index,
	/// and an existing destination is replaced.
	/// </summary>
	public class FileCopier
	{
		public enum CopyMode
		{
			Copy,
			Move,
			Delete
		}

		public CopyMode Mode;
		/// <summary>
		/// The window that owns the operation.
		/// </summary>
		public IntPtr OwnerHandle;
		public string[] SourceFiles;
		public string[] DestinationFiles;

		/// <summary>
		/// Works through every file and returns false when any of them failed.
		/// </summary>
		public bool Execute()
		{
			bool worked = true;
			for (int i = 0; i < SourceFiles.Length; i++)
			{
				try
				{
					if (Mode == CopyMode.Delete)
					{
						File.Delete(SourceFiles[i]);
						continue;
					}
					File.Copy(SourceFiles[i], DestinationFiles[i], true);
					if (Mode == CopyMode.Move)
					{
						File.Delete(SourceFiles[i]);
					}
				}
				catch (Exception)
				{
					worked = false;
				}
			}
			return worked;
		}
	}
}
