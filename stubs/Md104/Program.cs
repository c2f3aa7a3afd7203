// A stand-in for the MD-104 message panel, a device that can't be had here.
//
// Runs Md104.Panel on 127.0.0.1, port 10000 (project and configuration) and port 502
// (Modbus TCP), until the process is ended (Ctrl+C). It reads no input.

using System;
using System.Threading;

namespace Md104
{
    static class Program
    {
        static void Main()
        {
            var panel = new Panel(10000, 502);
            panel.Start();
            Console.WriteLine("MD-104 stand-in listening on 127.0.0.1, port {0} (project and configuration) and port {1} (Modbus TCP)",
                panel.ConfigPort, panel.ModbusPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
