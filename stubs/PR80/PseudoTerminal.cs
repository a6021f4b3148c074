// Part of the stand-in for the PR80 programmer (a device): the Linux pseudo-terminal that the
// program opens as its serial port.
using System;
using System.Runtime.InteropServices;

namespace PR80Stub
{
    /// <summary>
    /// A pseudo-terminal pair: the stand-in reads and writes the master side, the program opens
    /// SlavePath. One slave descriptor stays open, so the master side keeps working when the
    /// program closes the port.
    /// </summary>
    public sealed class PseudoTerminal : IDisposable
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;
        private const int TCSANOW = 0;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern unsafe nint read(int fd, byte* buffer, nint count);
        [DllImport("libc", SetLastError = true)] private static extern unsafe nint write(int fd, byte* buffer, nint count);
        [DllImport("libc", SetLastError = true)] private static extern unsafe int poll(PollFd* fds, nuint count, int timeout);
        [DllImport("libc", SetLastError = true)] private static extern unsafe int tcgetattr(int fd, byte* termios);
        [DllImport("libc", SetLastError = true)] private static extern unsafe int tcsetattr(int fd, int actions, byte* termios);
        [DllImport("libc")] private static extern unsafe void cfmakeraw(byte* termios);

        private readonly int _master;
        private readonly int _slave;

        public PseudoTerminal()
        {
            _master = Check(posix_openpt(O_RDWR | O_NOCTTY));
            Check(grantpt(_master));
            Check(unlockpt(_master));
            SlavePath = Marshal.PtrToStringAnsi(ptsname(_master));
            _slave = Check(open(SlavePath, O_RDWR | O_NOCTTY));
            MakeRaw(_slave);
        }

        public string SlavePath { get; }

        /// <summary>
        /// Waits up to timeoutMilliseconds for bytes from the program; an empty array when none came.
        /// </summary>
        public unsafe byte[] Read(int timeoutMilliseconds)
        {
            var pollFd = new PollFd { Fd = _master, Events = POLLIN };
            if (poll(&pollFd, 1, timeoutMilliseconds) <= 0 || (pollFd.Revents & POLLIN) == 0)
            {
                return Array.Empty<byte>();
            }

            var buffer = new byte[4096];
            nint count;
            fixed (byte* p = buffer)
            {
                count = read(_master, p, buffer.Length);
            }

            return count > 0 ? buffer.AsSpan(0, (int)count).ToArray() : Array.Empty<byte>();
        }

        public unsafe void Write(byte[] data)
        {
            fixed (byte* p = data)
            {
                for (nint done = 0; done < data.Length;)
                {
                    done += Check((int)write(_master, p + done, data.Length - done));
                }
            }
        }

        public void Dispose()
        {
            close(_slave);
            close(_master);
        }

        private static unsafe void MakeRaw(int fd)
        {
            // Larger than struct termios on every Linux architecture.
            var termios = stackalloc byte[256];
            Check(tcgetattr(fd, termios));
            cfmakeraw(termios);
            Check(tcsetattr(fd, TCSANOW, termios));
        }

        private static int Check(int result)
        {
            if (result < 0)
            {
                throw new InvalidOperationException("Pseudo-terminal call failed, errno " + Marshal.GetLastWin32Error());
            }

            return result;
        }
    }
}
