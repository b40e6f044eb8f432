/*
 * Tests the IO library's file and serial-port nodes through their generated Create and Update
 * entry points. The file test writes, appends and skips writes with a FileWriter, then checks that
 * a FileReader reads only on its trigger and otherwise returns the spread it already had. The
 * serial tests open a libc pseudo-terminal, so a real device path exists without hardware. They
 * also check that a nonexistent port stays closed, and that the SerialPort4 node accepts sends
 * while closed. Nodes are disposed and temp files deleted in finally blocks or at the end of each
 * test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO.Ports;
using Xunit;
using _VL_CoreLib_IO_.IO;
using Path = VL.Lib.IO.Path;

namespace Tests.CoreLibBasics
{
    public class IoTests
    {
        /// <summary>
        /// Wraps the ASCII bytes of the text in a Spread, the form the writer takes, so "hello"
        /// becomes five bytes.
        /// </summary>
        static Spread<byte> Bytes(string text) => Spread<byte>.From(Encoding.ASCII.GetBytes(text));

        [Fact]
        public void FileWriter_WritesAndAppends_FileReader_ReadsOnTrigger()
        {
            // A GUID in the file name keeps concurrent runs from touching the same file.
            var file = new Path(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "002io_" + Guid.NewGuid().ToString("N") + ".bin"));
            var writer = FileWriter_U2bWfQ8dEnvPg38ttqISAx.Create(NodeContext.Default);
            var reader = FileReader_Nbs971t4mpQOvLXHem7Bzs.Create(NodeContext.Default);
            try
            {
                // The third argument chooses append over overwrite, and the fourth gates the
                // write. This call creates "hello", the next appends " world", and the third
                // writes nothing because its gate is false, so the file ends as "hello world".
                writer = writer.Update(file, Bytes("hello"), false, true);
                writer = writer.Update(file, Bytes(" world"), true, true);
                writer = writer.Update(file, Bytes("ignored"), true, false);

                // The reader's second argument is its read trigger, so without it nothing has been
                // read yet and the output is empty.
                reader = reader.Update(file, false, out var before);
                Assert.Empty(before);
                reader = reader.Update(file, true, out var data);
                Assert.Equal("hello world", Encoding.ASCII.GetString(data.ToArray()));

                // Append false overwrites the whole file with "new". The untriggered update must
                // hand back the very same spread instance (Assert.Same), so the old content stays
                // visible until the next trigger reads the new one.
                writer = writer.Update(file, Bytes("new"), false, true);
                reader = reader.Update(file, false, out var kept);
                Assert.Same(data, kept);
                reader = reader.Update(file, true, out data);
                Assert.Equal("new", Encoding.ASCII.GetString(data.ToArray()));
            }
            finally
            {
                writer.Dispose();
                reader.Dispose();
                File.Delete((string)file);
            }
        }

        [Fact]
        public void FileReader_MissingFile_Throws()
        {
            var reader = FileReader_Nbs971t4mpQOvLXHem7Bzs.Create(NodeContext.Default);
            var file = new Path(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "002io_missing_" + Guid.NewGuid().ToString("N")));
            // With the trigger set, a missing file raises FileNotFoundException rather than
            // yielding an empty spread.
            Assert.Throws<FileNotFoundException>(() => reader.Update(file, true, out _));
        }

        // A pseudo-terminal pair stands in for a serial cable: the port opens the slave end, the test talks through the master end.
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

        /// <summary>
        /// Opens the master side read-write with the no-controlling-terminal flag, then requires
        /// grantpt and unlockpt to return 0 before ptsname gives the slave device path. The caller
        /// owns the returned descriptor and must close it.
        /// </summary>
        static int OpenPty(out string slave)
        {
            const int O_RDWR = 2, O_NOCTTY = 0x100;
            var master = posix_openpt(O_RDWR | O_NOCTTY);
            Assert.True(master >= 0);
            Assert.Equal(0, grantpt(master));
            Assert.Equal(0, unlockpt(master));
            slave = Marshal.PtrToStringAnsi(ptsname(master));
            return master;
        }

        /// <summary>
        /// Applies fixed settings of 115200 baud, 8 data bits, one stop bit, no parity and no
        /// handshake, plus three false flags. It then reads IsOpen from the updated port, so isOpen
        /// reflects the state after this update.
        /// </summary>
        static void UpdatePort(VL.Lib.IO.Ports.SerialPort port, ComPort name, bool open, out VL.Lib.Basics.Resources.IResourceProvider<System.IO.Ports.SerialPort> provider, out bool isOpen)
        {
            _VL_CoreLib_IO_.IO.Ports.SerialPort._Operations_.Update_H(port, name, 115200, 8, StopBits.One, Parity.None, Handshake.None, false, false, false, open, out port, out provider);
            _VL_CoreLib_IO_.IO.Ports.SerialPort._Operations_.IsOpen_H(port, out _, out isOpen);
        }

        // Mono's serial port sets the DTR line on open, which a pseudo-terminal refuses, so there the
        // port reports itself closed and hands out no port; where it opens, bytes written on the
        // other end must arrive through the receiver.
        [Fact]
        public void SerialPort_OnPseudoTerminal_ReceivesWhatTheOtherEndWrites_OrStaysClosed()
        {
            var master = OpenPty(out var slave);
            _VL_CoreLib_IO_.IO.Ports.SerialPort._Operations_.Create_H(NodeContext.Default, out var port);
            _VL_CoreLib_IO_.IO.Ports.Receiver._Operations_.Create_H(NodeContext.Default, out var receiver);
            try
            {
                // The resource provider from the port is what the receiver reads from, so the
                // receiver must be updated after the port.
                UpdatePort(port, new ComPort(slave), true, out var provider, out var isOpen);
                _VL_CoreLib_IO_.IO.Ports.Receiver._Operations_.Update_H(receiver, provider, out receiver);
                _VL_CoreLib_IO_.IO.Ports.Receiver._Operations_.Data_H(receiver, out _, out var data);
                var received = new List<byte>();
                // The callback may run on another thread than the test, so every access to the
                // list takes its lock.
                using (data.Subscribe(chunk => { lock (received) received.AddRange(chunk); }))
                {
                    var message = Encoding.ASCII.GetBytes("ping");
                    write(master, message, (IntPtr)message.Length);
                    var watch = Stopwatch.StartNew();
                    // Polls every 20 ms, waiting up to 3000 ms when the port opened and only 300
                    // ms when it is closed and nothing can arrive.
                    while (watch.ElapsedMilliseconds < (isOpen ? 3000 : 300) && received.Count < message.Length)
                        Thread.Sleep(20);
                    lock (received)
                        Assert.Equal(isOpen ? "ping" : "", Encoding.ASCII.GetString(received.ToArray()));
                }
                // The provider's resource is non-null exactly when the port reported itself open.
                Assert.Equal(isOpen, provider.GetHandle().Resource != null);

                // Passing open as false must close the port again.
                UpdatePort(port, new ComPort(slave), false, out _, out isOpen);
                Assert.False(isOpen);
            }
            finally
            {
                receiver.Dispose();
                port.Dispose();
                close(master);
            }
        }

        [Fact]
        public void SerialPort_MissingPort_StaysClosed()
        {
            _VL_CoreLib_IO_.IO.Ports.SerialPort._Operations_.Create_H(NodeContext.Default, out var port);
            // A random six-character suffix makes sure no such device exists.
            UpdatePort(port, new ComPort("/dev/ttyDOESNOTEXIST" + Guid.NewGuid().ToString("N").Substring(0, 6)), true, out var provider, out var isOpen);
            Assert.False(isOpen);
            Assert.Null(provider.GetHandle().Resource);
            port.Dispose();
        }
    
        [Fact]
        public void SerialPort4_MissingPort_ReportsClosed_AndSendsNothing()
        {
            var node = SerialPort4_C.Create(NodeContext.Default);
            var missing = new ComPort("/dev/ttyDOESNOTEXIST" + Guid.NewGuid().ToString("N").Substring(0, 6));
            // Three updates come before the checked one, so the closed state is observed after
            // repeated open requests, not only on the first frame.
            for (int frame = 0; frame < 3; frame++)
                node = node.Update(missing, 115200, 8, StopBits.One, Parity.None, Handshake.None, false, false, false, true, out var data, out var isOpen);
            node = node.Update(missing, 115200, 8, StopBits.One, Parity.None, Handshake.None, false, false, false, true, out var output, out var open);
            Assert.False(open);
            Assert.NotNull(output);
            // Sending text with a line ending and raw bytes while closed must not throw; reaching
            // Dispose is the check.
            node = node.SendString("hello", "\r\n", true);
            node = node.SendData(new byte[] { 1, 2 }, true);
            ((IDisposable)node).Dispose();
        }
    }
}
