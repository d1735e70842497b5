using System;
using System.IO;
using System.Windows.Forms;

namespace ClassList
{
    /// <summary>
    /// Writes exceptions to the log file of a folder (ExceptionLog.txt) with a time stamp, the
    /// message and header of the operation that failed, and the exception's text.
    /// </summary>
    public static class ExceptionLogger
    {
        public const string LogFileName = "ExceptionLog.txt";

        private static void Write(Exception pException, string pMessage, string pHeader, string pFolder)
        {
            try
            {
                string folder = string.IsNullOrEmpty(pFolder) ? Application.StartupPath : pFolder.TrimEnd('\\', '/');
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                using (StreamWriter writer = File.AppendText(Path.Combine(folder, LogFileName)))
                {
                    writer.WriteLine("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + (pHeader ?? "") + ": " + (pMessage ?? ""));
                    if (pException != null)
                        writer.WriteLine(pException.ToString());
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>An error while writing (saving) project data.</summary>
        public static void log(Exception pException, string pMessage, string pHeader, string pFolder)
        {
            Write(pException, pMessage, pHeader, pFolder);
        }

        /// <summary>An error while reading project data.</summary>
        public static void Readlog(Exception pException, string pMessage, string pHeader, string pFolder)
        {
            Write(pException, pMessage, pHeader, pFolder);
        }

        /// <summary>An error of a user operation, logged in the application folder.</summary>
        public static void Operationslog(Exception pException)
        {
            Write(pException, pException == null ? "" : pException.Message, "Operation Error", null);
        }

        public static void Operationslog(Exception pException, string pMessage, string pHeader)
        {
            Write(pException, pMessage, pHeader, null);
        }

        public static void Operationslog(Exception pException, string pMessage, string pHeader, string pFolder)
        {
            Write(pException, pMessage, pHeader, pFolder);
        }

        /// <summary>Tells the user about an error and logs it.</summary>
        public static void DisplayError(string pMessage, string pCaption)
        {
            Write(null, pMessage, pCaption, null);
            MessageBox.Show(pMessage, pCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
