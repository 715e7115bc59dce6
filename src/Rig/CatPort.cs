using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    ///     The rig's CAT line: a serial port, or else a pseudo-terminal (as the stand-in rig makes with socat),
    ///     which Mono's SerialPort cannot open because it sets the modem lines that a pseudo-terminal lacks.
    ///     The pseudo-terminal is read and written through libc, with a time-out on each read.
    /// </summary>
    internal sealed class CatPort : IDisposable
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const int O_NONBLOCK = 0x800;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

        private SerialPort serial;
        private int fd = -1;

        private CatPort()
        {
        }

        /// <summary>Opens the port (a device name such as /dev/ttyUSB0 or /dev/pts/3); throws IOException when it cannot.</summary>
        public static CatPort Open(string name, int baud)
        {
            CatPort port = new CatPort();
            try
            {
                SerialPort p = new SerialPort(name, baud, Parity.None, 8, StopBits.One) { ReadTimeout = 1000, WriteTimeout = 1000 };
                p.Open();
                port.serial = p;
                return port;
            }
            catch (IOException)
            {
                if (!File.Exists(name))
                {
                    throw;
                }
            }
            port.fd = open(name, O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (port.fd < 0)
            {
                throw new IOException("Cannot open " + name + " (error " + Marshal.GetLastWin32Error() + ").");
            }
            return port;
        }

        public void Write(string text)
        {
            if (serial != null)
            {
                serial.Write(text);
                return;
            }
            byte[] data = Encoding.ASCII.GetBytes(text);
            if ((long)write(fd, data, (IntPtr)data.Length) != data.Length)
            {
                throw new IOException("Write to the rig failed.");
            }
        }

        /// <summary>Drops what the rig sent and nobody read.</summary>
        public void DiscardInput()
        {
            if (serial != null)
            {
                serial.DiscardInBuffer();
                return;
            }
            while (ReadByte(0) >= 0)
            {
            }
        }

        /// <summary>The text up to (not with) the end character, or null when the rig does not send it in time.</summary>
        public string ReadUntil(char end, int timeoutMs)
        {
            StringBuilder text = new StringBuilder();
            DateTime until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (true)
            {
                int c;
                if (serial != null)
                {
                    try { c = serial.ReadChar(); } catch (TimeoutException) { return null; }
                }
                else
                {
                    int left = (int)(until - DateTime.UtcNow).TotalMilliseconds;
                    c = left > 0 ? ReadByte(left) : -1;
                    if (c < 0)
                    {
                        return null;
                    }
                }
                if (c == end)
                {
                    return text.ToString();
                }
                text.Append((char)c);
            }
        }

        private int ReadByte(int timeoutMs)
        {
            PollFd[] fds = { new PollFd { fd = fd, events = POLLIN } };
            if (poll(fds, 1, timeoutMs) <= 0 || (fds[0].revents & POLLIN) == 0)
            {
                return -1;
            }
            byte[] one = new byte[1];
            return (long)read(fd, one, (IntPtr)1) == 1 ? one[0] : -1;
        }

        public void Dispose()
        {
            if (serial != null)
            {
                try { serial.Close(); } catch (IOException) { }
                serial = null;
            }
            if (fd >= 0)
            {
                close(fd);
                fd = -1;
            }
        }
    }
}
