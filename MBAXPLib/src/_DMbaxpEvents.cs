/*
 * Defines the control's outgoing event interface and the two delegate types used to subscribe to
 * it. A sink implementing _DMbaxpEvents receives the control's calls and forwards them to these
 * delegates, as _DMbaxpEvents_SinkHelper does.
 */
namespace MBAXPLib
{
	#pragma warning disable 1591

	/// <summary>
	/// ComVisible(false) keeps the delegate a .NET-only type that the control never sees.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DMbaxpEvents_ResultOkEventHandler(short Handle);
	
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DMbaxpEvents_ResultErrorEventHandler(short Handle, short Error);
	
	/// <summary>
	/// The Guid is the event interface ID looked up on the control's connection point container.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.Guid("407C4CF2-1FB5-40FA-860A-743A3AB9AA6E")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DMbaxpEvents
	{
		/// <summary>
		/// DispIds 1 and 2 are how the control picks which sink member to call; ResultError adds a
		/// short Error code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		void ResultOk(short Handle);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		void ResultError(short Handle, short Error);
	}

	#pragma warning restore 1591
}
