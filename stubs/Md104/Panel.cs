// A stand-in for the MD-104 message panel, a device that can't be had here.
//
// Md104.Panel plays the panel's side of the two links ZenmeRix uses: the project and
// configuration protocol on TCP port 10000 (Panel.Project.cs) and a Modbus TCP slave on port
// 502 (Panel.Modbus.cs). It listens on 127.0.0.1 only, keeps what it is sent in memory, and
// prints one line for each request it handles. This file holds the panel's state and opens and
// closes the listeners; one thread serves each connection.

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Md104
{
    public sealed partial class Panel : IDisposable
    {
        public const int FloatCount = 64;
        public const int BoolCount = 32;
        public const int AlertCount = 20;
        public const int StandardCount = 40;
        public const int TextCount = 124;

        // Where each kind of text starts in Texts; this is the index ZenmeRix counts through
        // when it uploads and downloads (0-19 alert, 20-59 standard, 60-91 ON, 92-123 OFF).
        public const int AlertTextBase = 0;
        public const int StandardTextBase = 20;
        public const int OnTextBase = 60;
        public const int OffTextBase = 92;

        // The panel's state. The fields are plain and public so that tests can set them before a
        // download and read them after an upload; the panel itself changes them under Sync.
        public readonly object Sync = new object();

        public int AlertStartAddress = 100;
        public int FloatStartAddress = 0;
        public int BoolStartAddress = 0;

        public readonly float[] FloatDefaults = new float[FloatCount];
        public readonly byte[] FloatWidths = new byte[FloatCount];
        public readonly byte[] FloatPrecisions = new byte[FloatCount];
        public readonly byte[] BoolDefaults = new byte[BoolCount];

        public readonly byte[] AlertEffects = new byte[AlertCount];
        public readonly byte[] AlertColors = new byte[AlertCount];
        public readonly byte[] StandardEffects = new byte[StandardCount];
        public readonly byte[] StandardColors = new byte[StandardCount];

        public readonly string[] Texts = new string[TextCount];

        public readonly byte[] Ip = { 127, 0, 0, 1 };
        public readonly byte[] Mask = { 255, 0, 0, 0 };
        public readonly byte[] Gateway = { 0, 0, 0, 0 };
        public byte Mode = 0;
        public bool PasswordEnabled = false;
        public int Password = 0;
        public DateTime? DateTimeSet = null;   // the date and time last set, null until then
        public int ResetCount = 0;
        public bool SplitDownloadBlock = false;   // send the download block in two pieces

        public readonly bool[] Coils = new bool[1000];
        public readonly ushort[] Registers = new ushort[1000];

        // The ports asked for; after Start() they are the ports actually bound (so 0 picks a
        // free one).
        public int ConfigPort { get; private set; }
        public int ModbusPort { get; private set; }

        TcpListener configListener;
        TcpListener modbusListener;
        readonly List<Thread> acceptThreads = new List<Thread>();
        readonly List<Socket> connections = new List<Socket>();
        bool stopped;

        public Panel(int configPort = 10000, int modbusPort = 502)
        {
            ConfigPort = configPort;
            ModbusPort = modbusPort;
            for (int i = 0; i < TextCount; i++)
                Texts[i] = "";
        }

        // Binds 127.0.0.1 on both ports and returns once both are listening.
        public void Start()
        {
            if (configListener != null)
                throw new InvalidOperationException("The panel is already started.");
            lock (connections)
                stopped = false;
            try
            {
                configListener = Listen(ConfigPort);
                ConfigPort = ((IPEndPoint)configListener.LocalEndpoint).Port;
                modbusListener = Listen(ModbusPort);
                ModbusPort = ((IPEndPoint)modbusListener.LocalEndpoint).Port;
            }
            catch
            {
                Stop();
                throw;
            }
            TcpListener config = configListener, modbus = modbusListener;
            acceptThreads.Add(StartThread(() => AcceptLoop(config, ServeProject)));
            acceptThreads.Add(StartThread(() => AcceptLoop(modbus, ServeModbus)));
        }

        // Closes the listeners and every open connection, so that the ports can be bound again
        // at once.
        public void Stop()
        {
            lock (connections)
            {
                stopped = true;
                foreach (Socket socket in connections)
                    Close(socket);
                connections.Clear();
            }
            if (configListener != null)
                configListener.Stop();
            if (modbusListener != null)
                modbusListener.Stop();
            configListener = null;
            modbusListener = null;
            foreach (Thread thread in acceptThreads)
                thread.Join(1000);
            acceptThreads.Clear();
        }

        public void Dispose()
        {
            Stop();
        }

        static TcpListener Listen(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            // On Linux a port whose closed connections still wait in TIME_WAIT can't be bound
            // again without this; a port that is listening still can't be. (On Windows the option
            // would let two listeners share the port, so it is left off there.)
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            return listener;
        }

        void AcceptLoop(TcpListener listener, Action<Socket> serve)
        {
            while (true)
            {
                Socket socket;
                try
                {
                    socket = listener.AcceptSocket();
                }
                catch (SocketException) { return; }          // Stop() closed the listener
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }

                lock (connections)
                {
                    if (stopped)
                    {
                        Close(socket);
                        return;
                    }
                    connections.Add(socket);
                }
                StartThread(() => Serve(socket, serve));
            }
        }

        void Serve(Socket socket, Action<Socket> serve)
        {
            try
            {
                serve(socket);
            }
            catch (SocketException) { }          // the other side went away, or Stop() closed it
            catch (ObjectDisposedException) { }
            finally
            {
                lock (connections)
                    connections.Remove(socket);
                Close(socket);
            }
        }

        static Thread StartThread(ThreadStart work)
        {
            var thread = new Thread(work) { IsBackground = true };
            thread.Start();
            return thread;
        }

        static void Close(Socket socket)
        {
            // Shutdown wakes a thread blocked in Receive on this socket.
            try { socket.Shutdown(SocketShutdown.Both); }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            socket.Close();
        }
    }
}
