namespace pspVideo9
{
	using System;
	
	/// <summary>
	/// Thrown when an asynchronous operation is started while one is already running.
	/// </summary>
	public class AlreadyRunningException: ApplicationException
	{
		/// <summary>
		/// Thrown by AsyncWorker.Start while an earlier run has not yet ended.
		/// </summary>
		public AlreadyRunningException(): base("Asynchronous operation already running")
		{
		}
	}
}
