// A stand-in for the MD-104 message panel, a device that can't be had here.
//
// This part serves Modbus TCP on port 502 as a slave with 1000 coils and 1000 holding
// registers. It answers function 15 (write multiple coils), 16 (write multiple registers) and
// 6 (write single register); any other function gets exception 1, an address range past the
// tables exception 2, and malformed counts exception 3. It prints each coil and register whose
// value changes.

using System;
using System.Net.Sockets;

namespace Md104
{
    public sealed partial class Panel
    {
        void ServeModbus(Socket socket)
        {
            // MBAP header: transaction id (2), protocol id (2, always 0), length (2, counting
            // the unit id and the PDU), unit id (1). All numbers high byte first.
            byte[] header = new byte[7];
            while (ReadExactly(socket, header, 7))
            {
                int length = header[4] << 8 | header[5];
                if (header[2] != 0 || header[3] != 0 || length < 2 || length > 254)
                {
                    Console.WriteLine("modbus: bad header {0}, connection closed", BitConverter.ToString(header));
                    return;
                }
                byte[] pdu = new byte[length - 1];
                if (!ReadExactly(socket, pdu, pdu.Length))
                    return;

                byte[] answer = ModbusAnswer(pdu);
                byte[] reply = new byte[7 + answer.Length];
                reply[0] = header[0];                   // transaction id echoed
                reply[1] = header[1];
                reply[4] = (byte)((answer.Length + 1) >> 8);
                reply[5] = (byte)(answer.Length + 1);
                reply[6] = header[6];                   // unit id echoed
                Buffer.BlockCopy(answer, 0, reply, 7, answer.Length);
                socket.Send(reply);
            }
        }

        byte[] ModbusAnswer(byte[] pdu)
        {
            byte function = pdu[0];
            switch (function)
            {
                case 15: return WriteCoils(pdu);
                case 16: return WriteRegisters(pdu);
                case 6: return WriteRegister(pdu);
                default: return ModbusException(function, 1);
            }
        }

        // 15: start, quantity, byte count, then the coils packed eight to a byte, lowest first.
        byte[] WriteCoils(byte[] pdu)
        {
            if (pdu.Length < 6)
                return ModbusException(15, 3);
            int start = Word(pdu, 1), count = Word(pdu, 3), bytes = pdu[5];
            if (count < 1 || count > 1968 || bytes != (count + 7) / 8 || pdu.Length != 6 + bytes)
                return ModbusException(15, 3);
            if (start + count > Coils.Length)
                return ModbusException(15, 2);
            lock (Sync)
            {
                for (int i = 0; i < count; i++)
                {
                    bool value = (pdu[6 + i / 8] >> (i % 8) & 1) != 0;
                    if (Coils[start + i] != value)
                    {
                        Coils[start + i] = value;
                        Console.WriteLine("coil {0}: {1}", start + i, value ? 1 : 0);
                    }
                }
            }
            return new byte[] { 15, pdu[1], pdu[2], pdu[3], pdu[4] };
        }

        // 16: start, quantity, byte count, then the registers, high byte first.
        byte[] WriteRegisters(byte[] pdu)
        {
            if (pdu.Length < 6)
                return ModbusException(16, 3);
            int start = Word(pdu, 1), count = Word(pdu, 3), bytes = pdu[5];
            if (count < 1 || count > 123 || bytes != count * 2 || pdu.Length != 6 + bytes)
                return ModbusException(16, 3);
            if (start + count > Registers.Length)
                return ModbusException(16, 2);
            lock (Sync)
            {
                for (int i = 0; i < count; i++)
                    SetRegister(start + i, (ushort)Word(pdu, 6 + 2 * i));
            }
            return new byte[] { 16, pdu[1], pdu[2], pdu[3], pdu[4] };
        }

        // 6: address, value; the answer echoes the request.
        byte[] WriteRegister(byte[] pdu)
        {
            if (pdu.Length != 5)
                return ModbusException(6, 3);
            int address = Word(pdu, 1);
            if (address >= Registers.Length)
                return ModbusException(6, 2);
            lock (Sync)
                SetRegister(address, (ushort)Word(pdu, 3));
            return pdu;
        }

        void SetRegister(int address, ushort value)
        {
            if (Registers[address] == value)
                return;
            Registers[address] = value;
            Console.WriteLine("register {0}: {1}", address, value);
        }

        static byte[] ModbusException(byte function, byte code)
        {
            Console.WriteLine("modbus function {0}: exception {1}", function, code);
            return new byte[] { (byte)(function | 0x80), code };
        }

        static int Word(byte[] b, int at)
        {
            return b[at] << 8 | b[at + 1];
        }

        // Reads exactly count bytes; false if the other side closed the connection first.
        static bool ReadExactly(Socket socket, byte[] buffer, int count)
        {
            int have = 0;
            while (have < count)
            {
                int n = socket.Receive(buffer, have, count - have, SocketFlags.None);
                if (n == 0)
                    return false;
                have += n;
            }
            return true;
        }
    }
}
