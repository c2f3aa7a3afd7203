// Stand-in for AxMBAXPLib.AxMbaxp, the Windows Forms wrapper of a commercial Modbus ActiveX
// control, together with the control itself: COM controls don't run here, so this Control
// (never shown) does real Modbus TCP itself. It offers only what MainForm calls: a TCP
// connection, write transactions (functions 15, 16 and 6) identified by a handle, each with a
// buffer of coils or registers, and UpdateOnce, which sends a transaction once on a thread-pool
// thread while IsBusy reports it in flight. Only Connection == TCP_IP can connect. Timeout is in
// milliseconds and bounds both the connect and each exchange; 0 or less means no limit.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AxMBAXPLib
{
	public class AxMbaxp : System.Windows.Forms.Control
	{
		// One defined write: function code, slave, start address and the buffer it sends.
		class Transaction
		{
			public byte Function;
			public byte SlaveID;
			public ushort Address;
			public short[] Values;
			public int UpdateRate;	// kept, not used: the program only calls UpdateOnce
			public int Pending;		// requests queued or in flight (Interlocked)
		}

		readonly object stateLock = new object();	// guards socket and transactions
		readonly object ioLock = new object();		// one exchange at a time on the socket
		readonly Dictionary<short, Transaction> transactions = new Dictionary<short, Transaction>();
		Socket socket;
		ushort nextTransactionId;

		public MBAXPLib.enumConnection Connection { get; set; }
		public short IPAddr1 { get; set; }
		public short IPAddr2 { get; set; }
		public short IPAddr3 { get; set; }
		public short IPAddr4 { get; set; }
		public int TCPIPPort { get; set; } = 502;
		public int Timeout { get; set; } = 1000;

		public bool OpenConnection()
		{
			CloseConnection();
			if (Connection != MBAXPLib.enumConnection.TCP_IP)
				return false;
			IPAddress ip;
			string text = IPAddr1 + "." + IPAddr2 + "." + IPAddr3 + "." + IPAddr4;
			if (!IPAddress.TryParse(text, out ip) || TCPIPPort < 1 || TCPIPPort > 65535)
				return false;

			var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			try
			{
				IAsyncResult ar = s.BeginConnect(ip, TCPIPPort, null, null);
				if (!ar.AsyncWaitHandle.WaitOne(Timeout > 0 ? Timeout : System.Threading.Timeout.Infinite))
				{
					s.Close();
					return false;
				}
				s.EndConnect(ar);
				s.NoDelay = true;
			}
			catch (Exception)
			{
				s.Close();
				return false;
			}
			lock (stateLock)
				socket = s;
			return true;
		}

		public void CloseConnection()
		{
			Socket s;
			lock (stateLock)
			{
				s = socket;
				socket = null;
			}
			if (s != null)
				s.Close();
		}

		public bool IsConnected()
		{
			lock (stateLock)
				return socket != null && socket.Connected;
		}

		public bool ForceMultipleCoils(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate)
		{
			return Define(Handle, 15, SlaveID, Address, Quantity, UpdateRate);
		}

		public bool PresetMultipleRegisters(short Handle, short SlaveID, int Address, short Quantity, int UpdateRate)
		{
			return Define(Handle, 16, SlaveID, Address, Quantity, UpdateRate);
		}

		public bool PresetSingleRegister(short Handle, short SlaveID, int Address, int UpdateRate)
		{
			return Define(Handle, 6, SlaveID, Address, 1, UpdateRate);
		}

		// Out-of-range indexes and undefined handles are ignored.
		public void set_Coil(short Handle, short Index, short p2)
		{
			SetValue(Handle, Index, (short)(p2 != 0 ? 1 : 0));
		}

		public void set_Register(short Handle, short Index, short p2)
		{
			SetValue(Handle, Index, p2);
		}

		public void set_Float(short Handle, short Index, float p2)
		{
			int bits = BitConverter.ToInt32(BitConverter.GetBytes(p2), 0);
			SetValue(Handle, 2 * Index, (short)(bits >> 16));
			SetValue(Handle, 2 * Index + 1, (short)bits);
		}

		public bool UpdateOnce(short Handle)
		{
			Transaction t;
			Socket s;
			byte[] request;
			lock (stateLock)
			{
				s = socket;
				if (s == null || !s.Connected || !transactions.TryGetValue(Handle, out t))
					return false;
				request = BuildRequest(t, nextTransactionId++);
				Interlocked.Increment(ref t.Pending);
			}
			int timeout = Timeout;
			Stopwatch clock = Stopwatch.StartNew();
			ThreadPool.QueueUserWorkItem(delegate
			{
				try
				{
					Exchange(s, request, timeout, clock);
				}
				catch (Exception)
				{
					// Timeout, closed socket or bad reply: the exchange just ends.
				}
				finally
				{
					Interlocked.Decrement(ref t.Pending);
				}
			});
			return true;
		}

		public bool IsBusy(short Handle)
		{
			Transaction t;
			lock (stateLock)
				if (!transactions.TryGetValue(Handle, out t))
					return false;
			return Volatile.Read(ref t.Pending) > 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				CloseConnection();
			base.Dispose(disposing);
		}

		bool Define(short handle, byte function, short slaveID, int address, short quantity, int updateRate)
		{
			if (address < 0 || address > 65535 || quantity < 1 || slaveID < 0 || slaveID > 255)
				return false;
			var t = new Transaction
			{
				Function = function,
				SlaveID = (byte)slaveID,
				Address = (ushort)address,
				Values = new short[quantity],
				UpdateRate = updateRate,
			};
			lock (stateLock)
				transactions[handle] = t;
			return true;
		}

		void SetValue(short handle, int index, short value)
		{
			Transaction t;
			lock (stateLock)
				if (transactions.TryGetValue(handle, out t) && index >= 0 && index < t.Values.Length)
					t.Values[index] = value;
		}

		// The whole MBAP frame: transaction id, protocol 0, length, unit id, then the PDU.
		static byte[] BuildRequest(Transaction t, ushort transactionId)
		{
			var pdu = new List<byte> { t.Function, (byte)(t.Address >> 8), (byte)t.Address };
			int n = t.Values.Length;
			if (t.Function == 6)
			{
				pdu.Add((byte)(t.Values[0] >> 8));
				pdu.Add((byte)t.Values[0]);
			}
			else if (t.Function == 15)
			{
				var bytes = new byte[(n + 7) / 8];
				for (int i = 0; i < n; i++)
					if (t.Values[i] != 0)
						bytes[i / 8] |= (byte)(1 << (i % 8));
				pdu.Add((byte)(n >> 8));
				pdu.Add((byte)n);
				pdu.Add((byte)bytes.Length);
				pdu.AddRange(bytes);
			}
			else
			{
				pdu.Add((byte)(n >> 8));
				pdu.Add((byte)n);
				pdu.Add((byte)(2 * n));
				foreach (short v in t.Values)
				{
					pdu.Add((byte)(v >> 8));
					pdu.Add((byte)v);
				}
			}
			int length = pdu.Count + 1;
			var frame = new List<byte>
			{
				(byte)(transactionId >> 8), (byte)transactionId, 0, 0,
				(byte)(length >> 8), (byte)length, t.SlaveID,
			};
			frame.AddRange(pdu);
			return frame.ToArray();
		}

		// Sends one request and reads frames until the one answering it arrives, all within
		// timeout ms of clock's start (no limit if timeout <= 0).
		void Exchange(Socket s, byte[] request, int timeout, Stopwatch clock)
		{
			if (!Monitor.TryEnter(ioLock, Remaining(timeout, clock)))
				return;
			try
			{
				var buffer = new byte[260];
				while (s.Available > 0)		// stale bytes left by an earlier timed-out exchange
					s.Receive(buffer, Math.Min(s.Available, buffer.Length), SocketFlags.None);
				s.Send(request);
				while (true)
				{
					ReadExactly(s, buffer, 0, 7, timeout, clock);
					int length = (buffer[4] << 8) | buffer[5];
					if (length < 2 || length > 254)
						return;
					ReadExactly(s, buffer, 7, length - 1, timeout, clock);
					// Loose check: the right transaction id ends the exchange, normal or exception
					// reply alike; anything else is a stale reply and is skipped.
					if (buffer[0] == request[0] && buffer[1] == request[1])
						return;
				}
			}
			finally
			{
				Monitor.Exit(ioLock);
			}
		}

		// Waits with Poll rather than a receive timeout, which would leave the socket unusable.
		static void ReadExactly(Socket s, byte[] buffer, int offset, int count, int timeout, Stopwatch clock)
		{
			while (count > 0)
			{
				int left = Remaining(timeout, clock);
				int micros = left == System.Threading.Timeout.Infinite ? -1 : (int)Math.Min(left * 1000L, int.MaxValue);
				if (!s.Poll(micros, SelectMode.SelectRead))
					throw new TimeoutException();
				int got = s.Receive(buffer, offset, count, SocketFlags.None);
				if (got <= 0)
					throw new SocketException((int)SocketError.ConnectionReset);
				offset += got;
				count -= got;
			}
		}

		// Milliseconds left (at least 1), or Infinite when timeout <= 0.
		static int Remaining(int timeout, Stopwatch clock)
		{
			if (timeout <= 0)
				return System.Threading.Timeout.Infinite;
			long left = timeout - clock.ElapsedMilliseconds;
			if (left <= 0)
				throw new TimeoutException();
			return (int)left;
		}
	}
}
