// Stand-in helper for VL.Lib.IO.Ports (outside runtime, written from the callers): opens a System.IO.Ports.SerialPort and reads it on a background thread.
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace VL.Lib.IO.Ports
{
    static class SerialPortReading
    {
        public static System.IO.Ports.SerialPort Open(ComPort port, int baudrate, int dataBits, StopBits stopBits, Parity parity, Handshake handshake, bool dtrEnable, bool rtsEnable, bool breakState)
        {
            var serialPort = new System.IO.Ports.SerialPort(port?.Value ?? string.Empty, baudrate, parity, dataBits, stopBits)
            {
                Handshake = handshake,
                ReadTimeout = 50,
            };
            if (dtrEnable)
                serialPort.DtrEnable = true;
            if (rtsEnable)
                serialPort.RtsEnable = true;
            try
            {
                serialPort.Open();
                if (breakState)
                    serialPort.BreakState = true;
            }
            catch
            {
                serialPort.Dispose();
                throw;
            }
            return serialPort;
        }

        /// <summary>Reads until the port closes or stop() says so, handing each read piece to onData.</summary>
        public static Thread StartReading(System.IO.Ports.SerialPort serialPort, Func<bool> stop, Action<byte[], int> onData)
        {
            var thread = new Thread(() =>
            {
                var buffer = new byte[4096];
                while (!stop() && serialPort.IsOpen)
                {
                    int count;
                    try
                    {
                        count = serialPort.Read(buffer, 0, buffer.Length);
                    }
                    catch (TimeoutException) { continue; }
                    catch (IOException) { break; }
                    catch (InvalidOperationException) { break; }
                    if (count > 0)
                        onData(buffer, count);
                }
            }) { IsBackground = true, Name = "SerialPort reader" };
            thread.Start();
            return thread;
        }
    }
}
