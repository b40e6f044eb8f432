// Stand-in for VL.Lib.IO.Ports (outside runtime, written from the callers): serial port name, serial port provider, receiver and SerialPort4.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

namespace VL.Lib.IO.Ports
{
    /// <summary>The name of a serial port (COM1, /dev/ttyUSB0, ...).</summary>
    public sealed class ComPort : IEquatable<ComPort>
    {
        public ComPort(string name) { Value = name ?? string.Empty; }

        public string Value { get; }

        /// <summary>The first port the system reports, or an empty name.</summary>
        public static ComPort CreateDefault()
        {
            string[] names;
            try { names = System.IO.Ports.SerialPort.GetPortNames(); }
            catch (Exception) { names = Array.Empty<string>(); }
            return new ComPort(names.Length > 0 ? names[0] : string.Empty);
        }

        public bool Equals(ComPort other) => other != null && other.Value == Value;
        public override bool Equals(object obj) => obj is ComPort p && Equals(p);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value;
    }

    static class PortSetup
    {
        public static System.IO.Ports.SerialPort Open(ComPort port, int baudrate, int dataBits, StopBits stopBits, Parity parity, Handshake handshake, bool dtrEnable, bool rtsEnable, bool breakState)
        {
            var p = new System.IO.Ports.SerialPort(port?.Value ?? string.Empty, baudrate, parity, dataBits, stopBits) { Handshake = handshake };
            p.Open();
            p.DtrEnable = dtrEnable;
            p.RtsEnable = rtsEnable;
            if (breakState)
                p.BreakState = true;
            return p;
        }
    }

    /// <summary>Opens the port with the given settings while Open is set; the provider hands out the open port (or none).</summary>
    public sealed class SerialPort : IDisposable
    {
        object settings;
        System.IO.Ports.SerialPort port;
        IResourceProvider<System.IO.Ports.SerialPort> provider = new ResourceProvider<System.IO.Ports.SerialPort>(() => new ResourceHandle<System.IO.Ports.SerialPort>(null, null));

        public bool IsOpen => port != null && port.IsOpen;

        public IResourceProvider<System.IO.Ports.SerialPort> Update(ComPort portName, int baudrate, int dataBits, StopBits stopBits, Parity parity, Handshake handshake, bool dtrEnable, bool rtsEnable, bool breakState, bool open)
        {
            var next = (portName, baudrate, dataBits, stopBits, parity, handshake, dtrEnable, rtsEnable, breakState, open);
            if (Equals(next, settings))
                return provider;
            settings = next;
            Close();
            if (open)
            {
                try
                {
                    port = PortSetup.Open(portName, baudrate, dataBits, stopBits, parity, handshake, dtrEnable, rtsEnable, breakState);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("SerialPort: " + e.Message);
                }
            }
            var current = port;
            provider = new ResourceProvider<System.IO.Ports.SerialPort>(() => new ResourceHandle<System.IO.Ports.SerialPort>(current, null));
            return provider;
        }

        void Close()
        {
            try { port?.Close(); } catch (Exception) { }
            port = null;
        }

        public void Dispose() => Close();
    }

    /// <summary>Reads what arrives on the port of the given provider on a background thread and pushes it on Data.</summary>
    public sealed class Receiver : IDisposable
    {
        readonly Subject<Spread<byte>> data = new Subject<Spread<byte>>();
        IResourceProvider<System.IO.Ports.SerialPort> provider;
        CancellationTokenSource running;

        public IObservable<Spread<byte>> Data => data;

        public void Update(IResourceProvider<System.IO.Ports.SerialPort> portProvider)
        {
            if (ReferenceEquals(portProvider, provider))
                return;
            running?.Cancel();
            provider = portProvider;
            if (portProvider == null)
                return;
            var cancel = running = new CancellationTokenSource();
            new Thread(() => Receive(portProvider, cancel.Token)) { IsBackground = true, Name = "SerialReceiver" }.Start();
        }

        void Receive(IResourceProvider<System.IO.Ports.SerialPort> portProvider, CancellationToken token)
        {
            using (var handle = portProvider.GetHandle())
                SerialReading.Pump(handle.Resource, token, bytes => data.OnNext(Spread<byte>.From(bytes)));
        }

        public void Dispose() => running?.Cancel();
    }

    static class SerialReading
    {
        /// <summary>Reads from the port until cancelled or closed; each read is handed on.</summary>
        public static void Pump(System.IO.Ports.SerialPort port, CancellationToken token, Action<byte[]> onData)
        {
            if (port == null)
                return;
            var buffer = new byte[4096];
            try
            {
                port.ReadTimeout = 100;
            }
            catch (Exception) { }
            while (!token.IsCancellationRequested && port.IsOpen)
            {
                try
                {
                    var count = port.Read(buffer, 0, buffer.Length);
                    if (count > 0)
                    {
                        var bytes = new byte[count];
                        Array.Copy(buffer, bytes, count);
                        onData(bytes);
                    }
                }
                catch (TimeoutException) { }
                catch (Exception) { return; }
            }
        }
    }

    /// <summary>An opened serial port with its incoming bytes as an observable and send methods.</summary>
    public sealed class SerialPort4 : IDisposable
    {
        readonly Subject<ArraySegment<byte>> output = new Subject<ArraySegment<byte>>();
        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        System.IO.Ports.SerialPort port;

        public IObservable<ArraySegment<byte>> Output => output;

        public bool IsOpen => port != null && port.IsOpen;

        /// <summary>Opens the port (throws when that fails) and starts reading.</summary>
        public void OpenPort(ComPort portName, int baudrate, int dataBits, StopBits stopBits, Parity parity, Handshake handshake, bool dtrEnable, bool rtsEnable, bool breakState)
        {
            port = PortSetup.Open(portName, baudrate, dataBits, stopBits, parity, handshake, dtrEnable, rtsEnable, breakState);
            var p = port;
            new Thread(() => SerialReading.Pump(p, cancel.Token, bytes => output.OnNext(new ArraySegment<byte>(bytes)))) { IsBackground = true, Name = "SerialPort4" }.Start();
        }

        public void SendData(IReadOnlyList<byte> data)
        {
            if (!IsOpen || data == null)
                return;
            var bytes = new byte[data.Count];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = data[i];
            port.Write(bytes, 0, bytes.Length);
        }

        public void SendData(string data, string terminator)
        {
            if (!IsOpen)
                return;
            var bytes = Encoding.UTF8.GetBytes((data ?? string.Empty) + (terminator ?? string.Empty));
            port.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            cancel.Cancel();
            try { port?.Close(); } catch (Exception) { }
            port = null;
            output.OnCompleted();
        }
    }
}
