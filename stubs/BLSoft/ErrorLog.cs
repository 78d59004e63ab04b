// Stand-in for BLSoft, the maker's own library (no registry serves it): the program's log, one
// text file a day in the "logs" folder beside the program's data folder.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BLSoft
{
    public enum ErrorLogType { INFORMATIONEVENTTYPE, ERROREVENTTYPE }

    public static class ErrorLog
    {
        private static readonly object locker = new object();

        private static string LogsDir => Path.Combine(Directory.GetParent(Application.CommonAppDataPath).FullName, "logs");

        private static string CurrentLog => Path.Combine(LogsDir, DateTime.Now.ToString("yyyy-MM-dd") + ".log");

        public static void Log(string text)
        {
            Log(ErrorLogType.INFORMATIONEVENTTYPE, text);
        }

        public static void Log(ErrorLogType type, string text)
        {
            string line = string.Format("{0:HH:mm:ss} {1} {2}{3}", DateTime.Now,
                type == ErrorLogType.ERROREVENTTYPE ? "ERROR" : "INFO ", text, Environment.NewLine);
            lock (locker)
            {
                Directory.CreateDirectory(LogsDir);
                File.AppendAllText(CurrentLog, line);
            }
        }

        /// <summary>Deletes the log files last written before the given date.</summary>
        public static void FlushOldLogs(DateTime olderThan)
        {
            lock (locker)
            {
                if (!Directory.Exists(LogsDir)) return;
                foreach (string file in Directory.GetFiles(LogsDir, "*.log"))
                {
                    if (File.GetLastWriteTime(file) < olderThan) File.Delete(file);
                }
            }
        }

        public static void ShowCurrentLog()
        {
            string text;
            lock (locker)
            {
                text = File.Exists(CurrentLog) ? File.ReadAllText(CurrentLog) : string.Empty;
            }
            using (Form form = new Form { Text = "Today's Log", ClientSize = new Size(600, 400) })
            {
                form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = text });
                form.ShowDialog();
            }
        }

        public static void ClearCurrentLog()
        {
            lock (locker)
            {
                if (File.Exists(CurrentLog)) File.WriteAllText(CurrentLog, string.Empty);
            }
        }
    }
}
