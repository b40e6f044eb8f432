// Stand-in for VL.Lib.IO.Ports.SerialPort4 (outside runtime, written from the callers): an open serial port that pushes what it reads and sends bytes or text.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;

namespace VL.Lib.IO.Ports
{
    public class SerialPort4 : IDisposable
    {
        readonly Subject<ArraySegment<byte>> output = new Subject<ArraySegment<byte>>();
        System.IO.Ports.SerialPort port;
        Thread reader;
        volatile bool stop;

        public bool IsOpen => port != null && port.IsOpen;

        public IObservable<ArraySegment<byte>> Output => output;

        /// <summary>Opens the port; throws when the port cannot be opened.</summary>
        public void OpenPort(ComPort portName, int baudrate, int dataBits, StopBits stopBits, Parity parity, Handshake handshake, bool dtrEnable, bool rtsEnable, bool breakState)
        {
            Close();
            port = SerialPortReading.Open(portName, baudrate, dataBits, stopBits, parity, handshake, dtrEnable, rtsEnable, breakState);
            stop = false;
            reader = SerialPortReading.StartReading(port, () => stop, (buffer, count) => output.OnNext(new ArraySegment<byte>(buffer.Take(count).ToArray())));
        }

        public void SendData(IReadOnlyList<byte> data)
        {
            if (!IsOpen || data is null)
                return;
            var bytes = data.ToArray();
            port.Write(bytes, 0, bytes.Length);
        }

        public void SendData(string data, string terminator)
        {
            if (!IsOpen)
                return;
            port.Write((data ?? string.Empty) + (terminator ?? string.Empty));
        }

        void Close()
        {
            stop = true;
            reader?.Join(1000);
            reader = null;
            port?.Dispose();
            port = null;
        }

        public void Dispose() => Close();
    }
}
