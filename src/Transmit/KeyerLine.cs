using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace ZalleDor
{
    /// <summary>
    ///     The data line to a keyer: a serial port, or, for a device without modem lines such as a pseudo-terminal
    ///     (which Mono's SerialPort refuses to open: it always sets DTR), the device file itself.
    /// </summary>
    internal sealed class KeyerLine
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

        private const short POLLIN = 1;
        private readonly SerialPort serial;
        private readonly FileStream device;
        private readonly byte[] one = new byte[1];

        private KeyerLine(SerialPort serial, FileStream device)
        {
            this.serial = serial;
            this.device = device;
        }

        public static KeyerLine Open(string portName, int baudRate, StopBits stopBits)
        {
            SerialPort s = new SerialPort(portName, baudRate, Parity.None, 8, stopBits) { ReadTimeout = 200, WriteTimeout = 1000 };
            try
            {
                s.Open();
                s.DtrEnable = true;
                return new KeyerLine(s, null);
            }
            catch (IOException) when (File.Exists(portName))
            {
                return new KeyerLine(null, new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1));
            }
        }

        /// <summary>The next byte, or -1 when none came within the time; throws once the line is gone.</summary>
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
            PollFd[] fds = { new PollFd { fd = (int)device.SafeFileHandle.DangerousGetHandle(), events = POLLIN } };
            int ready = poll(fds, 1, timeoutMs);
            if (ready == 0 || (ready < 0 && Marshal.GetLastWin32Error() == 4))
            {
                return -1;
            }
            if (ready < 0 || (fds[0].revents & POLLIN) == 0)
            {
                throw new IOException("The keyer's line is closed.");
            }
            if (device.Read(one, 0, 1) == 0)
            {
                throw new IOException("The keyer's line is closed.");
            }
            return one[0];
        }

        public void Write(byte[] bytes)
        {
            if (serial != null)
            {
                serial.Write(bytes, 0, bytes.Length);
            }
            else
            {
                device.Write(bytes, 0, bytes.Length);
                device.Flush();
            }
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
                else
                {
                    device.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
