// Stand-in for Windows' system-wide named mutex, taking over on Unix only: Mono's named mutex is
// seen only inside its own process, so a second copy of the program would not find the first.
// Declared in the jalviZo namespace, it takes the place of System.Threading.Mutex for Program's
// single-instance check. On Unix the name becomes a lock file in the temp folder, held with flock
// until the process ends; elsewhere the call goes to the real System.Threading.Mutex.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace jalviZo
{
    internal class Mutex
    {
        private const int O_RDWR = 0x2, O_CREAT = 0x40, LOCK_EX = 2, LOCK_NB = 4;

        [DllImport("libc")]
        private static extern int open(string path, int flags, int mode);

        [DllImport("libc")]
        private static extern int flock(int fd, int operation);

        /// <summary>
        /// On Unix, kept open for the life of the process, and the lock with it.
        /// </summary>
        private readonly int fd;

        /// <summary>
        /// Elsewhere, the real mutex, kept reachable as long as this object is.
        /// </summary>
        private readonly System.Threading.Mutex mutex;

        public Mutex(bool initiallyOwned, string name, out bool createdNew)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                mutex = new System.Threading.Mutex(initiallyOwned, name, out createdNew);
                return;
            }

            fd = open(Path.Combine(Path.GetTempPath(), name + ".lock"), O_RDWR | O_CREAT, 0x1B6);
            createdNew = fd >= 0 && flock(fd, LOCK_EX | LOCK_NB) == 0;
        }
    }
}
