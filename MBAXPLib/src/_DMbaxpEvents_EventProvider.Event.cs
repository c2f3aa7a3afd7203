namespace MBAXPLib
{
	#pragma warning disable 1591

	internal sealed partial class _DMbaxpEvents_EventProvider
	{
		// C# does not let add_ and remove_ methods implement an event, so each accessor calls them.
		event _DMbaxpEvents_ResultOkEventHandler _DMbaxpEvents_Event.ResultOk
		{
			add { this.add_ResultOk(value); }
			remove { this.remove_ResultOk(value); }
		}

		event _DMbaxpEvents_ResultErrorEventHandler _DMbaxpEvents_Event.ResultError
		{
			add { this.add_ResultError(value); }
			remove { this.remove_ResultError(value); }
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point, under the same
		/// lock as add and remove.
		/// </summary>
		private void Cleanup()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					foreach (_DMbaxpEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					this.m_aEventSinkHelpers = null;
				}
				if (this.m_ConnectionPoint != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}

	#pragma warning restore 1591
}
