/*
 * Exposes a COM control to .NET as a class whose members are all extern calls into that control,
 * so no logic runs in managed code here. A caller opens the connection and starts read or write
 * requests, each under a short Handle with a slave ID, start address, quantity and update rate. It
 * then reads or writes values for that Handle through the indexed get_ and set_ accessors. The
 * ResultOk and ResultError events pass a Handle back, and IsBusy, GetResult and GetLastError can
 * be queried directly. The class implements _DMbaxp, Mbaxp and _DMbaxpEvents_Event.
 */
namespace MBAXPLib
{
	#pragma warning disable 1591

	/// <summary>
	/// ComImport with this Guid makes new MbaxpClass() create the COM object registered under that
	/// class ID instead of a managed object, so the Guid must match the registration or creation
	/// fails. ComSourceInterfaces names _DMbaxpEvents as the outgoing interface; the string is a
	/// null-separated list ended by a double null. ClassInterfaceType.None stops the runtime from
	/// building a class interface of its own.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("B39F2751-9393-4463-8058-29ECC28F08C1")]
	[System.Runtime.InteropServices.TypeLibType(38)]
	[System.Runtime.InteropServices.ComSourceInterfaces("MBAXPLib._DMbaxpEvents\0\0")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class MbaxpClass
		: _DMbaxp, Mbaxp, _DMbaxpEvents_Event
	{
		/// <summary>
		/// A handler receives the Handle of the request and a short error code; what the code means
		/// is decided by the control.
		/// </summary>
		public virtual extern event _DMbaxpEvents_ResultErrorEventHandler ResultError;

		/// <summary>
		/// Raised with only the Handle, so a handler serving several requests must tell them apart
		/// by that value.
		/// </summary>
		public virtual extern event _DMbaxpEvents_ResultOkEventHandler ResultOk;

		/// <summary>
		/// DispId 14 is what is passed to IDispatch::Invoke, and it, not the method name or
		/// position, selects the control's member, so it must stay equal to the one in _DMbaxp.
		/// PreserveSig hands back the control's bool as is. Address is an int but Quantity is a
		/// short, so a quantity above 32767 cannot be passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ReadHoldingRegisters(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);

		/// <summary>
		/// UpdateEnable, UpdateDisable and UpdateOnce take only a Handle, so they depend on state
		/// the control already keeps for a request set up under that Handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool UpdateEnable(short Handle);

		[System.Runtime.InteropServices.DispId(16)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool UpdateDisable(short Handle);

		[System.Runtime.InteropServices.DispId(17)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool UpdateOnce(short Handle);

		/// <summary>
		/// Shares the parameter list of ReadHoldingRegisters; only DispId 18 tells the two apart at
		/// the dispatch level.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ReadInputRegisters(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);

		[System.Runtime.InteropServices.DispId(19)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ReadCoilStatus(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);

		[System.Runtime.InteropServices.DispId(20)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ReadInputStatus(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);

		/// <summary>
		/// PresetSingleRegister and ForceSingleCoil take no Quantity and no value argument, so any
		/// data they send is not passed in this call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool PresetSingleRegister(short Handle, short SlaveID, int Address, int UpdateRate);

		[System.Runtime.InteropServices.DispId(22)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ForceSingleCoil(short Handle, short SlaveID, int Address, int UpdateRate);

		/// <summary>
		/// ForceMultipleCoils and PresetMultipleRegisters carry a Quantity but, like the
		/// single-item writes, no data array in the call itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ForceMultipleCoils(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);

		[System.Runtime.InteropServices.DispId(24)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool PresetMultipleRegisters(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);

		/// <summary>
		/// get_Coil and set_Coil carry the same DispId 33 because they read and write one indexed
		/// value of the control, addressed by Handle and Index; p2 is the value written.
		/// SpecialName marks them as accessor methods rather than ordinary ones.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern short get_Coil(short Handle, short Index);

		[System.Runtime.InteropServices.DispId(33)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Coil(short Handle, short Index, short p2);

		/// <summary>
		/// The Long pair moves a 32-bit int per Handle and Index under DispId 34.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_Long(short Handle, short Index);

		[System.Runtime.InteropServices.DispId(34)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Long(short Handle, short Index, int p2);

		/// <summary>
		/// The Float and Double pairs follow the same Handle and Index pattern with 32-bit and
		/// 64-bit floating values under DispIds 35 and 36.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern float get_Float(short Handle, short Index);

		[System.Runtime.InteropServices.DispId(35)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Float(short Handle, short Index, float p2);

		[System.Runtime.InteropServices.DispId(36)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double get_Double(short Handle, short Index);

		[System.Runtime.InteropServices.DispId(36)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Double(short Handle, short Index, double p2);

		/// <summary>
		/// LongSwap, FloatSwap and DoubleSwap repeat the Long, Float and Double signatures under
		/// their own DispIds 37 to 39. Whatever differs between a plain accessor and its Swap form
		/// happens inside the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_LongSwap(short Handle, short Index);

		[System.Runtime.InteropServices.DispId(37)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_LongSwap(short Handle, short Index, int p2);

		[System.Runtime.InteropServices.DispId(38)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern float get_FloatSwap(short Handle, short Index);

		[System.Runtime.InteropServices.DispId(38)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_FloatSwap(short Handle, short Index, float p2);

		[System.Runtime.InteropServices.DispId(39)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double get_DoubleSwap(short Handle, short Index);

		[System.Runtime.InteropServices.DispId(39)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_DoubleSwap(short Handle, short Index, double p2);

		/// <summary>
		/// OpenConnection takes no arguments, so any port or connection settings must already be
		/// held by the control. Its bool result and IsConnected are the members here that report
		/// link state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool OpenConnection();

		/// <summary>
		/// Returns nothing, so a failure to close cannot be seen through its result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CloseConnection();

		/// <summary>
		/// Combines a read of ReadQuantity items from ReadAddress with a write of WriteQuantity
		/// items to WriteAddress in one request under one Handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool ReadWriteMultipleRegisters(short Handle, short SlaveID, int ReadAddress, short ReadQuantity, int WriteAddress, short WriteQuantity, int UpdateRate);

		/// <summary>
		/// Takes no Handle, so it reports one error for the whole control rather than one per
		/// request.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern short GetLastError();

		/// <summary>
		/// IsBusy and GetResult offer a per-Handle query alongside the ResultOk and ResultError
		/// events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsBusy(short Handle);

		[System.Runtime.InteropServices.DispId(30)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern short GetResult(short Handle);

		[System.Runtime.InteropServices.DispId(31)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsConnected();

		/// <summary>
		/// -552 is the standard OLE dispatch ID for AboutBox.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-552)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
	}

	#pragma warning restore 1591
}
