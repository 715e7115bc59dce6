using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    ///     The data line to a device on a serial port (the rig's CAT, a Winkey keyer): a serial port, or else a device
    ///     without modem lines such as a pseudo-terminal (as the stand-ins make with socat), which Mono's SerialPort
    ///     cannot open because it sets the modem lines. The pseudo-terminal is read and written through libc, with a
    ///     time-out on each read.
    /// </summary>
    internal sealed class SerialLine
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const int O_NONBLOCK = 0x800;
        private const short POLLIN = 1;
        private const int EINTR = 4;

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

        private readonly string name;
        private readonly SerialPort serial;
        private int fd = -1;
        private readonly byte[] one = new byte[1];

        private SerialLine(string name, SerialPort serial, int fd)
        {
            this.name = name;
            this.serial = serial;
            this.fd = fd;
        }

        /// <summary>Opens the line (a device name such as /dev/ttyUSB0 or /dev/pts/3), DTR up when dtr; throws IOException when it cannot.</summary>
        public static SerialLine Open(string name, int baud, StopBits stopBits, bool dtr)
        {
            SerialPort s = new SerialPort(name, baud, Parity.None, 8, stopBits) { WriteTimeout = 1000 };
            try
            {
                s.Open();
                s.DtrEnable = dtr;
                return new SerialLine(name, s, -1);
            }
            catch (IOException) when (File.Exists(name))
            {
            }
            int fd = open(name, O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (fd < 0)
            {
                throw new IOException("Cannot open " + name + " (error " + Marshal.GetLastWin32Error() + ").");
            }
            return new SerialLine(name, null, fd);
        }

        /// <summary>The next byte, or -1 when none came within the time; throws IOException once the line is gone.</summary>
        public int ReadByte(int timeoutMs)
        {
            if (serial != null)
            {
                serial.ReadTimeout = timeoutMs;
                try
                {
                    return serial.ReadByte();
                }
                catch (TimeoutException)
                {
                    return -1;
                }
            }
            PollFd[] fds = { new PollFd { fd = fd, events = POLLIN } };
            int ready = poll(fds, 1, timeoutMs);
            if (ready == 0 || (ready < 0 && Marshal.GetLastWin32Error() == EINTR))
            {
                return -1;
            }
            if (ready < 0 || (fds[0].revents & POLLIN) == 0 || (long)read(fd, one, (IntPtr)1) != 1)
            {
                throw new IOException("The line to " + name + " is closed.");
            }
            return one[0];
        }

        /// <summary>The text up to (not with) the end character, or null when it does not come in time.</summary>
        public string ReadUntil(char end, int timeoutMs)
        {
            StringBuilder text = new StringBuilder();
            DateTime until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (true)
            {
                int left = (int)(until - DateTime.UtcNow).TotalMilliseconds;
                int c = left > 0 ? ReadByte(left) : -1;
                if (c < 0)
                {
                    return null;
                }
                if (c == end)
                {
                    return text.ToString();
                }
                text.Append((char)c);
            }
        }

        public void Write(byte[] bytes)
        {
            if (serial != null)
            {
                serial.Write(bytes, 0, bytes.Length);
            }
            else if ((long)write(fd, bytes, (IntPtr)bytes.Length) != bytes.Length)
            {
                throw new IOException("Write to " + name + " failed.");
            }
        }

        public void Write(string text)
        {
            Write(Encoding.ASCII.GetBytes(text));
        }

        /// <summary>Drops the bytes that have come in and not been read.</summary>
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

        public void Close()
        {
            try
            {
                if (serial != null)
                {
                    serial.Close();
                }
                else if (fd >= 0)
                {
                    close(fd);
                    fd = -1;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
