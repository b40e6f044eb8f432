// Stand-in for VL.Lib.IO.Ports.ComPort (outside runtime, written from the callers): the name of a serial port.
using System;
using System.Linq;

namespace VL.Lib.IO.Ports
{
    public sealed class ComPort : IEquatable<ComPort>
    {
        public ComPort(string value) { Value = value ?? string.Empty; }

        public string Value { get; }

        /// <summary>The first serial port this machine lists, or an empty name when it lists none.</summary>
        public static ComPort CreateDefault() => new ComPort(System.IO.Ports.SerialPort.GetPortNames().OrderBy(n => n).FirstOrDefault());

        public bool Equals(ComPort other) => other != null && other.Value == Value;
        public override bool Equals(object obj) => obj is ComPort p && Equals(p);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value;
    }
}
