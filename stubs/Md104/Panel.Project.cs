// A stand-in for the MD-104 message panel, a device that can't be had here.
//
// This part serves TCP port 10000: the project upload and download and the configuration
// commands, as ZenmeRix's MainForm sends and reads them (TCP_Send, TCP_Download,
// OnDataReceivedDL, btnUpdateIPconfig_Click, btnReadConfig_Click, btnReset_Click). Every frame
// starts with '2', '3' and a command byte. Frames come on a stream, so they are cut out by
// their known lengths; text frames end at a 0 byte. Texts are decoded and encoded with
// Encoding.Default, as the program does.

using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Md104
{
    public sealed partial class Panel
    {
        // ZenmeRix builds its frames in an 1100-byte buffer, so no text frame is longer.
        const int MaxFrame = 1100;

        void ServeProject(Socket socket)
        {
            byte[] pending = new byte[MaxFrame];
            int have = 0;
            while (true)
            {
                int n = socket.Receive(pending, have, pending.Length - have, SocketFlags.None);
                if (n == 0)
                    return;
                have += n;

                // Handle every whole frame received so far; a partial one waits for more bytes.
                while (true)
                {
                    int length = FrameLength(pending, have);
                    if (length < 0)
                    {
                        Console.WriteLine("unknown request {0}, connection closed", Hex(pending, Math.Min(have, 16)));
                        return;
                    }
                    if (length == 0 || length > have)
                        break;
                    byte[] frame = new byte[length];
                    Buffer.BlockCopy(pending, 0, frame, 0, length);
                    Buffer.BlockCopy(pending, length, pending, 0, have - length);
                    have -= length;
                    if (!Handle(socket, frame))
                        return;
                }
            }
        }

        // The length of the frame at the start of b, from its first bytes: 0 if more bytes are
        // needed to tell, -1 if it is no frame the panel knows.
        static int FrameLength(byte[] b, int have)
        {
            if ((have >= 1 && b[0] != '2') || (have >= 2 && b[1] != '3'))
                return -1;
            if (have < 3)
                return 0;
            char command = (char)b[2];
            if (command == '-')
                return 3;
            if (have < 4)
                return 0;
            byte sub = b[3];
            switch (command)
            {
                case '*':
                    if (sub == '2') return 4 + FloatCount * 6;
                    if (sub == '3') return 4 + BoolCount;
                    if (sub == '4') return 4 + (AlertCount + StandardCount) * 2;
                    return -1;
                case '#':
                case '^':
                case '&':
                case '!':
                    if (sub >= TextKindCount(command))
                        return -1;
                    int end = Array.IndexOf(b, (byte)0, 4, have - 4);
                    if (end >= 0)
                        return end + 1;
                    return have < MaxFrame ? 0 : -1;
                case '%':
                    return sub < TextCount ? 4 : -1;
                case ':':
                    if (sub == '1') return 16;
                    if (sub == '2') return 10;
                    if (sub == '3') return 8;
                    if (sub == '4') return 4;
                    if (sub == 255) return 9;
                    return -1;
                default:
                    return -1;
            }
        }

        // Handles one whole frame; false closes the connection.
        bool Handle(Socket socket, byte[] f)
        {
            switch ((char)f[2])
            {
                case '*':
                    if (f[3] == '2')
                        ReceiveFloats(f);
                    else if (f[3] == '3')
                        ReceiveBools(f);
                    else
                        ReceiveEffects(f);
                    socket.Send(Ok(f[2]));
                    return true;
                case '#':
                case '^':
                case '&':
                case '!':
                    ReceiveText(f);
                    socket.Send(Ok(f[2]));
                    return true;
                case '-':
                    // One Send, or with SplitDownloadBlock two, 200 ms apart, as a device's TCP
                    // stack may hand it over.
                    byte[] block = DownloadBlock();
                    int first = SplitDownloadBlock ? 100 : block.Length;
                    socket.Send(block, 0, first, SocketFlags.None);
                    if (first < block.Length)
                    {
                        Thread.Sleep(200);
                        socket.Send(block, first, block.Length - first, SocketFlags.None);
                    }
                    Console.WriteLine("download block sent");
                    return true;
                case '%':
                    SendText(socket, f[3]);
                    return true;
                default:
                    return HandleConfig(socket, f);
            }
        }

        // The short reply to each upload frame and to the set commands: '2', '3', the command
        // byte, 'O', 'K'.
        static byte[] Ok(byte command)
        {
            return new byte[] { 50, 51, command, (byte)'O', (byte)'K' };
        }

        // '*' '2': 64 × (float, most significant byte first; width; precision).
        void ReceiveFloats(byte[] f)
        {
            lock (Sync)
            {
                int at = 4;
                for (int i = 0; i < FloatCount; i++)
                {
                    FloatDefaults[i] = ReadFloat(f, at);
                    FloatWidths[i] = f[at + 4];
                    FloatPrecisions[i] = f[at + 5];
                    at += 6;
                }
            }
            Console.WriteLine("float variables received");
        }

        // '*' '3': 32 bool defaults, one byte each.
        void ReceiveBools(byte[] f)
        {
            lock (Sync)
                Buffer.BlockCopy(f, 4, BoolDefaults, 0, BoolCount);
            Console.WriteLine("bool defaults received");
        }

        // '*' '4': 20 × (effect, color) for the alert messages, then 40 × for the standard ones.
        void ReceiveEffects(byte[] f)
        {
            lock (Sync)
            {
                int at = 4;
                for (int i = 0; i < AlertCount; i++)
                {
                    AlertEffects[i] = f[at++];
                    AlertColors[i] = f[at++];
                }
                for (int i = 0; i < StandardCount; i++)
                {
                    StandardEffects[i] = f[at++];
                    StandardColors[i] = f[at++];
                }
            }
            Console.WriteLine("effects and colors received");
        }

        // '#', '^', '&', '!' i text 0: alert, standard, ON or OFF text i.
        void ReceiveText(byte[] f)
        {
            char command = (char)f[2];
            int i = f[3];
            string text = Encoding.Default.GetString(f, 4, f.Length - 5);
            lock (Sync)
                Texts[TextKindBase(command) + i] = text;
            Console.WriteLine("{0} text {1}: {2}", TextKindName(command), i, text);
        }

        // '%' i: 3 header bytes and text i of the 124, no terminator.
        void SendText(Socket socket, int index)
        {
            string text;
            lock (Sync)
                text = Texts[index];
            var reply = new List<byte> { 50, 51, (byte)'%' };
            reply.AddRange(Encoding.Default.GetBytes(text));
            socket.Send(reply.ToArray());
            Console.WriteLine("text {0} sent: {1}", index, text);
        }

        // The reply to '-', laid out as OnDataReceivedDL reads it: 3 header bytes, the three start
        // addresses, the float variables, the bool defaults, then the effects and colors.
        byte[] DownloadBlock()
        {
            var b = new List<byte> { 50, 51, (byte)'-' };
            lock (Sync)
            {
                AddWord(b, AlertStartAddress);
                AddWord(b, FloatStartAddress);
                AddWord(b, BoolStartAddress);
                for (int i = 0; i < FloatCount; i++)
                {
                    AddFloat(b, FloatDefaults[i]);
                    b.Add(FloatWidths[i]);
                    b.Add(FloatPrecisions[i]);
                }
                b.AddRange(BoolDefaults);
                for (int i = 0; i < AlertCount; i++)
                {
                    b.Add(AlertEffects[i]);
                    b.Add(AlertColors[i]);
                }
                for (int i = 0; i < StandardCount; i++)
                {
                    b.Add(StandardEffects[i]);
                    b.Add(StandardColors[i]);
                }
            }
            return b.ToArray();
        }

        // ':' commands, each on its own short connection.
        bool HandleConfig(Socket socket, byte[] f)
        {
            switch (f[3])
            {
                case (byte)'1':
                    lock (Sync)
                    {
                        Buffer.BlockCopy(f, 4, Ip, 0, 4);
                        Buffer.BlockCopy(f, 8, Mask, 0, 4);
                        Buffer.BlockCopy(f, 12, Gateway, 0, 4);
                    }
                    Console.WriteLine("network set: IP {0}, mask {1}, gateway {2}",
                        Dotted(f, 4), Dotted(f, 8), Dotted(f, 12));
                    socket.Send(Ok(f[2]));
                    return true;

                case (byte)'2':
                    DateTime when;
                    try
                    {
                        when = new DateTime(2000 + f[4], f[5], f[6], f[7], f[8], f[9]);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        Console.WriteLine("date and time not valid: {0}, connection closed", Hex(f, f.Length));
                        return false;
                    }
                    lock (Sync)
                        DateTimeSet = when;
                    Console.WriteLine("date and time set: {0:yyyy-MM-dd HH:mm:ss}", when);
                    socket.Send(Ok(f[2]));
                    return true;

                case (byte)'3':
                    lock (Sync)
                    {
                        Mode = f[4];
                        PasswordEnabled = f[5] != 0;
                        Password = f[6] << 8 | f[7];
                    }
                    Console.WriteLine("mode set: mode {0}, password {1}, password {2}",
                        f[4], f[5] != 0 ? "enabled" : "disabled", f[6] << 8 | f[7]);
                    socket.Send(Ok(f[2]));
                    return true;

                case (byte)'4':
                    var reply = new List<byte> { 50, 51, (byte)':' };
                    lock (Sync)
                    {
                        reply.AddRange(Ip);
                        reply.AddRange(Mask);
                        reply.AddRange(Gateway);
                        reply.Add(Mode);
                    }
                    socket.Send(reply.ToArray());   // 16 bytes, read in one receive
                    Console.WriteLine("config read");
                    return true;

                default: // 255
                    if (Encoding.ASCII.GetString(f, 4, 5) != "RESET")
                    {
                        Console.WriteLine("unknown request {0}, connection closed", Hex(f, f.Length));
                        return false;
                    }
                    lock (Sync)
                        ResetCount++;
                    Console.WriteLine("reset (the panel would restart now; it goes on running)");
                    return true;
            }
        }

        static int TextKindBase(char command)
        {
            switch (command)
            {
                case '#': return AlertTextBase;
                case '^': return StandardTextBase;
                case '&': return OnTextBase;
                default: return OffTextBase;
            }
        }

        static int TextKindCount(char command)
        {
            switch (command)
            {
                case '#': return AlertCount;
                case '^': return StandardCount;
                default: return BoolCount;   // ON and OFF texts, one per bool variable
            }
        }

        static string TextKindName(char command)
        {
            switch (command)
            {
                case '#': return "alert";
                case '^': return "standard";
                case '&': return "ON";
                default: return "OFF";
            }
        }

        // Floats travel most significant byte first (IEEE 754 single, big-endian).
        static float ReadFloat(byte[] b, int at)
        {
            int bits = b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3];
            return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }

        static void AddFloat(List<byte> b, float value)
        {
            int bits = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            b.Add((byte)(bits >> 24));
            b.Add((byte)(bits >> 16));
            b.Add((byte)(bits >> 8));
            b.Add((byte)bits);
        }

        // Start addresses travel high byte first.
        static void AddWord(List<byte> b, int value)
        {
            b.Add((byte)(value >> 8));
            b.Add((byte)value);
        }

        static string Dotted(byte[] b, int at)
        {
            return string.Format("{0}.{1}.{2}.{3}", b[at], b[at + 1], b[at + 2], b[at + 3]);
        }

        static string Hex(byte[] b, int count)
        {
            return BitConverter.ToString(b, 0, count);
        }
    }
}
