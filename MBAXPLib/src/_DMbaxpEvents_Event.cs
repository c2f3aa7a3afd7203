namespace MBAXPLib
{
	#pragma warning disable 1591

	/// <summary>
	/// The events of _DMbaxpEvents as .NET events. _DMbaxpEvents_EventProvider advises one sink on
	/// the control's connection point for each handler added.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.ComEventInterface(typeof(_DMbaxpEvents), typeof(_DMbaxpEvents_EventProvider))]
	public interface _DMbaxpEvents_Event
	{
		event _DMbaxpEvents_ResultOkEventHandler ResultOk;

		event _DMbaxpEvents_ResultErrorEventHandler ResultError;
	}

	#pragma warning restore 1591
}
