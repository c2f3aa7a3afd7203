namespace MBAXPLib
{
	#pragma warning disable 1591

	/// <summary>
	/// Coclass interface of the control: it carries the Guid of _DMbaxp, so "new Mbaxp()" makes a
	/// MbaxpClass, and it adds no members to _DMbaxp and the events.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("00CE2D84-06EC-4714-87C4-31CB8314B159")]
	[System.Runtime.InteropServices.CoClass(typeof(MbaxpClass))]
	public interface Mbaxp
		: _DMbaxp, _DMbaxpEvents_Event
	{
	}

	#pragma warning restore 1591
}
