/*
 * Declares the control's dispatch interface, which MbaxpClass implements member for member with
 * the same DispIds. Because the interface is InterfaceIsIDispatch, each call goes through
 * IDispatch::Invoke with the member's DispId and its arguments converted to variants. That means
 * member order here does not matter, but every DispId and parameter type must match the control. A
 * caller holding the object as _DMbaxp reaches the same control as one holding MbaxpClass.
 */
namespace MBAXPLib
{
	#pragma warning disable 1591

	/// <summary>
	/// FDispatchable with InterfaceIsIDispatch gives late-bound calls only, and FHidden keeps the
	/// interface out of browsing tools. The Guid is the interface ID the runtime asks the control
	/// for, so a mismatch makes a cast to _DMbaxp fail.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.Guid("00CE2D84-06EC-4714-87C4-31CB8314B159")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DMbaxp
	{
		/// <summary>
		/// Each request member takes Handle first. That short Handle is the same value ResultOk and
		/// ResultError pass back, which is how a result can be matched to its request.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(14)]
		bool ReadHoldingRegisters(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);
		/// <summary>
		/// The enable, disable and once members take nothing but a Handle, so they rely on state
		/// the control keeps for that Handle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		bool UpdateEnable(short Handle);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		bool UpdateDisable(short Handle);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(17)]
		bool UpdateOnce(short Handle);
		/// <summary>
		/// Input-register, coil and input-status reads share one parameter shape: Handle, SlaveID,
		/// Address, Quantity, UpdateRate.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(18)]
		bool ReadInputRegisters(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(19)]
		bool ReadCoilStatus(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(20)]
		bool ReadInputStatus(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);
		/// <summary>
		/// The single-item writes leave out Quantity, while the multi-item writes at DispIds 23 and
		/// 24 keep it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(21)]
		bool PresetSingleRegister(short Handle, short SlaveID, int Address, int UpdateRate);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(22)]
		bool ForceSingleCoil(short Handle, short SlaveID, int Address, int UpdateRate);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(23)]
		bool ForceMultipleCoils(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(24)]
		bool PresetMultipleRegisters(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate);
		/// <summary>
		/// Each accessor pair below shares one DispId between its get_ and set_ methods. A setter's
		/// last parameter p2 is the value, and its type always equals the getter's return type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(33)]
		short get_Coil(short Handle, short Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(33)]
		void set_Coil(short Handle, short Index, short p2);
		/// <summary>
		/// Int pair addressed by Handle and Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(34)]
		int get_Long(short Handle, short Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(34)]
		void set_Long(short Handle, short Index, int p2);
		/// <summary>
		/// Float pair addressed by Handle and Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(35)]
		float get_Float(short Handle, short Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(35)]
		void set_Float(short Handle, short Index, float p2);
		/// <summary>
		/// Double pair addressed by Handle and Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(36)]
		double get_Double(short Handle, short Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(36)]
		void set_Double(short Handle, short Index, double p2);
		/// <summary>
		/// DispIds 37 to 39 belong to the Swap pairs and are separate members of the control, not
		/// aliases of 34 to 36.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(37)]
		int get_LongSwap(short Handle, short Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(37)]
		void set_LongSwap(short Handle, short Index, int p2);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(38)]
		float get_FloatSwap(short Handle, short Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(38)]
		void set_FloatSwap(short Handle, short Index, float p2);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(39)]
		double get_DoubleSwap(short Handle, short Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(39)]
		void set_DoubleSwap(short Handle, short Index, double p2);
		/// <summary>
		/// OpenConnection and CloseConnection use DispIds 25 and 26, apart from the request members
		/// at 14 to 24 and the accessors at 33 to 39.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(25)]
		bool OpenConnection();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(26)]
		void CloseConnection();
		/// <summary>
		/// The only member with two address and quantity pairs; ReadQuantity and WriteQuantity are
		/// each a short, which limits them to 32767.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(27)]
		bool ReadWriteMultipleRegisters(short Handle, short SlaveID, int ReadAddress, short ReadQuantity, int WriteAddress, short WriteQuantity, int UpdateRate);
		/// <summary>
		/// GetLastError, IsConnected and the connection members act on the whole control, while
		/// IsBusy and GetResult take a Handle and answer for one request.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(28)]
		short GetLastError();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(29)]
		bool IsBusy(short Handle);
		/// <summary>
		/// Returns a short for a Handle, the same type as the Error passed to ResultError.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(30)]
		short GetResult(short Handle);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(31)]
		bool IsConnected();
		/// <summary>
		/// DispId -552 is the standard dispatch ID reserved for AboutBox.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-552)]
		void AboutBox();
	}

	#pragma warning restore 1591
}
