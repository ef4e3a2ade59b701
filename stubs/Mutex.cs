// Stand-in for System.Threading.Mutex, compiled into the program only in builds not made on
// Windows (see WebBrowser.csproj). Mono's named Mutex is not shared between processes, so
// Program.Main's one-instance check of the free edition would let a second copy run. Here a named
// Mutex holds a lock on a file in the temp folder instead; the system drops the lock when the
// process ends. Only the members that Program.Main calls.
using System.IO;

namespace System.Threading
{
    internal sealed class Mutex
    {
        private readonly string path;
        private FileStream lockFile;

        public Mutex(bool initiallyOwned, string name)
        {
            path = Path.Combine(Path.GetTempPath(), name + ".mutex");
            if (initiallyOwned)
            {
                WaitOne(0, false);
            }
        }

        // Takes the lock if no other process holds it; it does not wait.
        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            if (lockFile != null)
            {
                return true;
            }
            FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                stream.Lock(0, 1);
                lockFile = stream;
                return true;
            }
            catch (IOException)
            {
                stream.Close();
                return false;
            }
        }

        public void Close()
        {
            if (lockFile != null)
            {
                lockFile.Close();
                lockFile = null;
            }
        }
    }
}
