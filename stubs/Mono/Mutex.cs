// Stand-in for Windows' system-wide named mutex: Mono's named mutex is seen only inside its own
// process, so a second copy of the program would not find the first. Declared in the jalviZo
// namespace, it takes the place of System.Threading.Mutex for Program's single-instance check.
// The name becomes a lock file in the temp folder, held with flock until the process ends.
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
        /// Kept open for the life of the process, and the lock with it.
        /// </summary>
        private readonly int fd;

        public Mutex(bool initiallyOwned, string name, out bool createdNew)
        {
            fd = open(Path.Combine(Path.GetTempPath(), name + ".lock"), O_RDWR | O_CREAT, 0x1B6);
            createdNew = fd >= 0 && flock(fd, LOCK_EX | LOCK_NB) == 0;
        }
    }
}
