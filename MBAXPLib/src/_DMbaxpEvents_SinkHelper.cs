namespace MBAXPLib
{
	#pragma warning disable 1591

	/// <summary>
	/// Exposes only _DMbaxpEvents to COM. One instance is advised per added handler, and it holds
	/// at most one delegate.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(0x0010)]
	sealed public class _DMbaxpEvents_SinkHelper
		: _DMbaxpEvents
	{
		/// <summary>
		/// Holds the delegate to fire in ResultOk event
		/// </summary>
		public _DMbaxpEvents_ResultOkEventHandler m_ResultOkDelegate;

		/// <summary>
		/// Holds the delegate to fire in ResultError event
		/// </summary>
		public _DMbaxpEvents_ResultErrorEventHandler m_ResultErrorDelegate;

		/// <summary>
		/// Holds the cookie of the connection to the event source
		/// </summary>
		public int m_dwCookie;

		#region _DMbaxpEvents Members

		/// <remarks>
		/// Call the delegate added to m_ResultOkDelegate.
		/// </remarks>
		public void ResultOk(short a)
		{
			// The delegate is assigned after Advise, so a call that arrives in between finds null
			// and is dropped.
			if (this.m_ResultOkDelegate != null)
				// Call the delegate.
				this.m_ResultOkDelegate(a);
		}

		/// <remarks>
		/// Call the delegate added to m_ResultErrorDelegate.
		/// </remarks>
		public void ResultError(short a, short b)
		{
			if (this.m_ResultErrorDelegate != null)
				// Call the delegate.
				this.m_ResultErrorDelegate(a, b);
		}
		#endregion

		internal _DMbaxpEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ResultOkDelegate = null;
			this.m_ResultErrorDelegate = null;
		}
	}

	#pragma warning restore 1591
}
