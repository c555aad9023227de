using System;

namespace MsvTagger
{
	/// <summary>
	/// Thrown when a file has no tag of the asked kind. The message names the tag, e.g. "No Title".
	/// </summary>
	public class MsvTagNotFoundException : Exception
	{
		public MsvTagNotFoundException(string message) : base(message)
		{
		}
	}
}
