// Stand-in for BLSoft, the maker's own library (no registry serves it): runs the main form once
// per machine. A lock file names the running process, since a named Mutex does not reach across
// processes under Mono.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BLSoft
{
    public static class SingleApplication
    {
        public static void Run(Form form)
        {
            string lockFile = Path.Combine(Path.GetTempPath(), Application.ProductName + ".lock");
            int self = Process.GetCurrentProcess().Id;
            if (File.Exists(lockFile) && int.TryParse(File.ReadAllText(lockFile), out int pid) && pid != self)
            {
                try
                {
                    Process.GetProcessById(pid);
                    return;
                }
                catch (ArgumentException)
                {
                    // the process that wrote the lock file has ended
                }
            }
            File.WriteAllText(lockFile, self.ToString());
            try
            {
                Application.Run(form);
            }
            finally
            {
                File.Delete(lockFile);
            }
        }
    }
}
