using System;

namespace pspVideo9
{
	/// <summary>
	/// Event arguments carrying a status text.
	/// </summary>
	public class StatusArgs : EventArgs
	{
		/// <summary>
		/// Status text handed to event handlers, set once by the constructor.
		/// </summary>
		public string Text;

		public StatusArgs(string text)
		{
			Text = text;
		}
	}
}
