// Stand-in for the Windows named mutex (System.Threading.Mutex with a name), which Mono keeps within one
// process. Compiled as source into the programs that name one (a source type wins over mscorlib's): the name
// becomes a lock file in the temp folder, held by a file lock that other processes see until it is disposed
// or the process ends.
using System.IO;

namespace System.Threading
{
    internal sealed class Mutex : IDisposable
    {
        private FileStream file;

        public Mutex(bool initiallyOwned, string name, out bool createdNew)
        {
            file = new FileStream(Path.Combine(Path.GetTempPath(), name + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                file.Lock(0, 1);
                createdNew = true;
            }
            catch (IOException)
            {
                Dispose();
                createdNew = false;
            }
        }

        public void Dispose()
        {
            file?.Dispose();
            file = null;
        }
    }
}
