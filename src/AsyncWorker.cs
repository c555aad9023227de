/*
 * Runs the subclass's DoWork on a thread-pool thread and reports how it ended through Completed,
 * Cancelled or ErrorOccurred, each queued with BeginInvoke on the synchronizing object. Start
 * clears the outcome flags; OnCompleted, OnCancelled or OnError then set one, clear running and
 * pulse waiters. All flags and handler fields share the instance as their one lock, which
 * WaitForFinish and CancelAndWait wait on until IsDone turns true.
 */
namespace pspVideo9
{
	using System;
	using System.Threading;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.Windows.Forms;

	public abstract class AsyncWorker
	{
		private EventHandler completedHandler;
		private EventHandler cancelledHandler;
		private ThreadExceptionEventHandler errorHandler;
		private ISynchronizeInvoke synchronizingObject;
		/// <summary>
		/// cancelRequested is only a request that DoWork polls through IsCancelRequested; finished,
		/// cancelled and failed are set only by the three On methods.
		/// </summary>
		private bool cancelRequested;
		private bool finished;
		private bool cancelled;
		private bool failed;
		private bool running;
		
		/// <summary>
		/// Runs on the worker thread. To end as cancelled it must call OnCancelled; if it just
		/// returns, Run raises Completed.
		/// </summary>
		protected abstract void DoWork();
		
		public event EventHandler Completed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.completedHandler = (EventHandler) Delegate.Combine(this.completedHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.completedHandler = (EventHandler) Delegate.Remove(this.completedHandler, value);
			}
		}

		public event EventHandler Cancelled
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.cancelledHandler = (EventHandler) Delegate.Combine(this.cancelledHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.cancelledHandler = (EventHandler) Delegate.Remove(this.cancelledHandler, value);
			}
		}

		public event ThreadExceptionEventHandler ErrorOccurred
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.errorHandler = (ThreadExceptionEventHandler) Delegate.Combine(this.errorHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.errorHandler = (ThreadExceptionEventHandler) Delegate.Remove(this.errorHandler, value);
			}
		}

		protected ISynchronizeInvoke SynchronizingObject
		{
			get
			{
				return this.synchronizingObject;
			}
		}

		protected bool IsCancelRequested
		{
			get
			{
				lock (this)
				{
					return this.cancelRequested;
				}
			}
		}
		protected bool IsFinished
		{
			get
			{
				lock (this)
				{
					return this.finished;
				}
			}
		}
		public AsyncWorker(ISynchronizeInvoke target)
		{
			this.synchronizingObject = target;
			this.running = false;
		}

		public void Start()
		{
			lock (this)
			{
				if(this.running)
				{
					throw new AlreadyRunningException();
				}
				else
				{
					this.running = true;
					// The flags of the last run are reset here, under the lock, so that a wait or
					// a cancel that follows Start at once belongs to the new run.
					this.cancelRequested = false;
					this.finished = false;
					this.cancelled = false;
					this.failed = false;
				}
			}
			// Run goes to a thread-pool thread and Start returns at once; another Start throws
			// until an outcome clears running.
			new MethodInvoker(this.Run).BeginInvoke(null, null);
		}

		public virtual void Cancel()
		{
			lock (this)
			{
				this.cancelRequested = true;
			}
		}

		public bool CancelAndWait()
		{
			lock (this)
			{
				this.cancelRequested = true;
				while(this.IsDone == false)
				{
					// The one-second timeout re-checks IsDone even if a Pulse is missed; Wait
					// releases the lock so the worker can set its flag.
					Monitor.Wait(this, 1000);
				}
			}
			// True when the run did not end as finished: a DoWork that ignores the request and
			// completes gives false.
			return !this.IsFinished;
		}

		public bool WaitForFinish()
		{
			lock (this)
			{
				while(this.IsDone == false)
				{
					Monitor.Wait(this, 1000);
				}
			}
			return this.IsFinished;
		}

		public bool IsDone
		{
			get
			{
				lock (this)
				{
					return (this.finished || this.cancelled || this.failed);
				}
			}
		}

		protected void OnCancelled()
		{
			lock (this)
			{
				this.cancelled = true;
				this.running = false;
				Monitor.Pulse(this);
				this.InvokeOnUiThread(this.cancelledHandler, new object[] {this, EventArgs.Empty});
			}
		}

		private void Run()
		{
			try
			{
				this.DoWork();
			}
			catch(Exception ex)
			{
				try
				{
					this.OnError(ex);
				}
				catch
				{
				}
				// A non-system exception ends here after ErrorOccurred is queued; a
				// SystemException is rethrown on the worker thread and skips the check below.
				if(ex is SystemException)
				{
					throw;
				}
			}
			lock (this)
			{
				// A flag already set by OnError or OnCancelled keeps Completed from also being
				// raised.
				if((this.cancelled || this.failed)==false)
				{
					this.OnCompleted();
				}
			}
		}

		private void OnCompleted()
		{
			lock (this)
			{
				this.finished = true;
				this.running = false;
				Monitor.Pulse(this);
				this.InvokeOnUiThread(this.completedHandler, new object[] {this, EventArgs.Empty});
			}
		}

		private void OnError(Exception exception)
		{
			lock (this)
			{
				this.failed = true;
				this.running = false;
				Monitor.Pulse(this);
				this.InvokeOnUiThread(this.errorHandler, new object[] {this, new ThreadExceptionEventArgs(exception)});
			}
		}
		protected void InvokeOnUiThread(Delegate handler, params object[] args)
		{
			if(handler != null)
			{
				// BeginInvoke queues the handler on the target's thread without waiting, so
				// holding the lock here does not block on that thread.
				this.SynchronizingObject.BeginInvoke(handler, args);
			}
		}
	}
}
