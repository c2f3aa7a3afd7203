using System.Runtime.InteropServices.ComTypes;

namespace MBAXPLib
{
	#pragma warning disable 1591

	internal sealed partial class _DMbaxpEvents_EventProvider
		: _DMbaxpEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Holds value of property m_ConnectionPointContainer.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds value of property m_aEventSinkHelpers.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Holds value of property m_ConnectionPoint;
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point of the event interface.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			System.Guid Guid_MbaxpStdControlEvents =
				new System.Guid(0x407C4CF2, 0x1FB5, 0x40FA, 0x86, 0x0A, 0x74, 0x3A, 0x3A, 0xB9, 0xAA, 0x6E);
			// This GUID must equal the Guid on _DMbaxpEvents, or no connection point is found for
			// the handlers.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref Guid_MbaxpStdControlEvents, out pCP);
			this.m_ConnectionPoint = pCP;
			// A new list is made each time Init runs, because removing the last handler sets the
			// list to null.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region _DMbaxpEvents_Event Members

		/// <remarks>
		/// Add new event sink and advise it on collection of event providers.
		/// </remarks>
		public void add_ResultOk(_DMbaxpEvents_ResultOkEventHandler value)
		{
			// Add and remove lock this instance, so the list, the connection point and the cookies
			// always change together.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Sink the specified event if this is the first time event added.
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}

				_DMbaxpEvents_SinkHelper eventSinkHelper = new _DMbaxpEvents_SinkHelper();
				int cookie = 0;
				// Each handler gets its own sink and cookie. Adding the same delegate twice
				// advises twice and takes two removals to undo.
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_ResultOkDelegate = value;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <remarks>
		/// Looks for the specified delegate on collection and unadvise the 
		/// correponding event sink if found. Otherwise, do nothing.
		/// </remarks>
		public void remove_ResultOk(_DMbaxpEvents_ResultOkEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null when no handler was ever added or the last one was removed, so
				// removal then does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < numEventSinkHelpers; i++)
					{
						_DMbaxpEvents_SinkHelper sinkHelper = (_DMbaxpEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((sinkHelper.m_ResultOkDelegate != null) && (sinkHelper.m_ResultOkDelegate.Equals(value)))
						{
							// Only the first matching sink is removed. The loop breaks at once, so
							// the count taken before RemoveAt is never used again.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// The removed sink was the last one. Releasing the connection point
							// and clearing the list makes the next add run Init again.
							if (numEventSinkHelpers <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <remarks>
		/// Add new event sink and advise it on collection of event providers.
		/// </remarks>
		public void add_ResultError(_DMbaxpEvents_ResultErrorEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Sink the specified event if this is the first time event added.
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}

				_DMbaxpEvents_SinkHelper eventSinkHelper = new _DMbaxpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_ResultErrorDelegate = value;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <remarks>
		/// Looks for the specified delegate on collection and unadvise the 
		/// correponding event sink if found. Otherwise, do nothing.
		/// </remarks>
		public void remove_ResultError(_DMbaxpEvents_ResultErrorEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < numEventSinkHelpers; i++)
					{
						_DMbaxpEvents_SinkHelper sinkHelper = (_DMbaxpEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if ((sinkHelper.m_ResultErrorDelegate != null) && (sinkHelper.m_ResultErrorDelegate.Equals(value)))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (numEventSinkHelpers <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		#endregion

		/// <summary>
		/// No connection point is looked up here. The cast throws InvalidCastException if the
		/// object is not a connection point container.
		/// </summary>
		public _DMbaxpEvents_EventProvider(object RCWObject)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
		}

		#region IDisposable Members

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public void Dispose()
		{
			this.Cleanup();

			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

	#pragma warning restore 1591
}
