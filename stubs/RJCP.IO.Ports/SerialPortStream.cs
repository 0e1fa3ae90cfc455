// Stand-in for the RJCP.SerialPortStream package, which no registry serves here. It holds only the
// members that PelvaLin calls and does real serial I/O on the port's device file: the line settings
// are applied with stty, and reads and writes go through a FileStream on the device.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace RJCP.IO.Ports
{
    public enum Parity { None }

    public enum StopBits { One }

    public enum Handshake { None }

    public class SerialPortStream
    {
        // Separate streams: Mono's FileStream sends bytes it has read back out on a later write
        // when one stream both reads and writes a terminal.
        private FileStream _input;
        private FileStream _output;
        // Bytes read by a ReadTo that timed out; the next ReadTo starts from them.
        private readonly List<byte> _received = new List<byte>();

        public SerialPortStream(string port)
        {
            PortName = port;
        }

        public string PortName { get; set; }

        public bool IsOpen => _input != null;

        /// <summary>Milliseconds that ReadTo waits before a TimeoutException; -1 waits forever.</summary>
        public int ReadTimeout { get; set; } = -1;

        public int BaudRate { get; set; } = 9600;

        public Parity Parity { get; set; } = Parity.None;

        public int DataBits { get; set; } = 8;

        public StopBits StopBits { get; set; } = StopBits.One;

        public Handshake Handshake { get; set; } = Handshake.None;

        public bool DtrEnable { get; set; }

        public bool RtsEnable { get; set; }

        public static string[] GetPortNames()
        {
            return System.IO.Ports.SerialPort.GetPortNames();
        }

        public void Open()
        {
            if (IsOpen) throw new InvalidOperationException("Port already open");
            // No parity, one stop bit and no flow control are the only values the enums hold.
            // "min 0 time 1" makes a read return within 0.1 s, so ReadTo can keep its timeout.
            string args = string.Format("-F \"{0}\" {1} cs{2} -parenb -cstopb -crtscts -ixon -ixoff raw -echo min 0 time 1", PortName, BaudRate, DataBits);
            var stty = Process.Start(new ProcessStartInfo("stty", args) { UseShellExecute = false, RedirectStandardError = true });
            string error = stty.StandardError.ReadToEnd();
            stty.WaitForExit();
            if (stty.ExitCode != 0) throw new IOException("Cannot open " + PortName + ": " + error.Trim());
            _input = new FileStream(PortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            _output = new FileStream(PortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        public void Close()
        {
            if (_input != null) _input.Dispose();
            if (_output != null) _output.Dispose();
            _input = null;
            _output = null;
            _received.Clear();
        }

        public void Write(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            OpenStream();
            _output.Write(bytes, 0, bytes.Length);
            _output.Flush();
        }

        /// <summary>
        /// Reads until <paramref name="value"/> arrives and returns the text before it; the
        /// terminator itself is consumed. On a timeout what was read stays for the next call.
        /// </summary>
        public string ReadTo(string value)
        {
            byte[] end = Encoding.UTF8.GetBytes(value);
            var buffer = new byte[1];
            var clock = Stopwatch.StartNew();
            while (!EndsWith(_received, end))
            {
                if (OpenStream().Read(buffer, 0, 1) == 1)
                {
                    _received.Add(buffer[0]);
                }
                else if (ReadTimeout >= 0 && clock.ElapsedMilliseconds >= ReadTimeout)
                {
                    throw new TimeoutException("No \"" + value + "\" received on " + PortName + " within " + ReadTimeout + " ms");
                }
            }
            string text = Encoding.UTF8.GetString(_received.ToArray(), 0, _received.Count - end.Length);
            _received.Clear();
            return text;
        }

        /// <summary>Drops every byte received and not read yet.</summary>
        public void DiscardInBuffer()
        {
            _received.Clear();
            var buffer = new byte[256];
            while (OpenStream().Read(buffer, 0, buffer.Length) > 0) { }
        }

        private FileStream OpenStream()
        {
            if (_input == null) throw new InvalidOperationException("Port " + PortName + " is not open");
            return _input;
        }

        private static bool EndsWith(List<byte> data, byte[] end)
        {
            if (data.Count < end.Length) return false;
            for (int i = 0; i < end.Length; i++)
            {
                if (data[data.Count - end.Length + i] != end[i]) return false;
            }
            return true;
        }
    }
}
