// Stand-in for VL.Lib.IO.Ports.SerialPort and Receiver (outside runtime, written from the callers): a serial port opened from settings and shared through a resource provider, and a receiver of its data.
using System;
using System.IO.Ports;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

namespace VL.Lib.IO.Ports
{
    public class SerialPort : IDisposable
    {
        object settings;
        System.IO.Ports.SerialPort port;
        PortProvider provider = new PortProvider(null);

        public bool IsOpen => port != null && port.IsOpen;

        /// <summary>
        /// Opens the port while open is set and reopens it when a setting changes; a port that cannot be opened leaves IsOpen false.
        /// The provider changes whenever the port does.
        /// </summary>
        public IResourceProvider<System.IO.Ports.SerialPort> Update(ComPort portName, int baudrate, int dataBits, StopBits stopBits, Parity parity, Handshake handshake, bool dtrEnable, bool rtsEnable, bool breakState, bool open)
        {
            var newSettings = (portName, baudrate, dataBits, stopBits, parity, handshake, dtrEnable, rtsEnable, breakState, open);
            if (Equals(newSettings, settings))
                return provider;
            settings = newSettings;
            Close();
            if (open)
            {
                try
                {
                    port = SerialPortReading.Open(portName, baudrate, dataBits, stopBits, parity, handshake, dtrEnable, rtsEnable, breakState);
                    provider = new PortProvider(port);
                }
                catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException || e is InvalidOperationException)
                {
                    port = null;
                }
            }
            return provider;
        }

        void Close()
        {
            port?.Dispose();
            port = null;
            provider = new PortProvider(null);
        }

        public void Dispose()
        {
            Close();
            settings = null;
        }

        sealed class PortProvider : IResourceProvider<System.IO.Ports.SerialPort>, IResourceHandle<System.IO.Ports.SerialPort>
        {
            public PortProvider(System.IO.Ports.SerialPort port) { Resource = port; }
            public System.IO.Ports.SerialPort Resource { get; }
            public IResourceHandle<System.IO.Ports.SerialPort> GetHandle() => this;
            public void Dispose() { }
        }
    }

    public class Receiver : IDisposable
    {
        readonly Subject<Spread<byte>> data = new Subject<Spread<byte>>();
        IResourceProvider<System.IO.Ports.SerialPort> provider;
        IResourceHandle<System.IO.Ports.SerialPort> handle;
        Thread reader;
        volatile bool stop;

        /// <summary>The bytes of each read, for the life of the receiver.</summary>
        public IObservable<Spread<byte>> Data => data;

        public void Update(IResourceProvider<System.IO.Ports.SerialPort> provider)
        {
            if (ReferenceEquals(provider, this.provider))
                return;
            Stop();
            this.provider = provider;
            handle = provider?.GetHandle();
            var port = handle?.Resource;
            if (port is null)
                return;
            stop = false;
            reader = SerialPortReading.StartReading(port, () => stop, (buffer, count) => data.OnNext(Spread<byte>.From(buffer.Take(count))));
        }

        void Stop()
        {
            stop = true;
            reader?.Join(1000);
            reader = null;
            handle?.Dispose();
            handle = null;
        }

        public void Dispose()
        {
            Stop();
            provider = null;
        }
    }
}
