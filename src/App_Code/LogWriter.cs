/*
 * Appends timestamped lines to a per-module log file, named from strModule, under the
 * application's App_Data folder, creating the folder if it is missing.
 */
using System;
using System.IO;
using System.Web;

namespace FT
{
    public static class LogWriter
    {
        private static readonly object objLock = new object();

        public static void WriteLog(string strPage, string strMethod, string strMessage, string strModule)
        {
            string strFolder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            string strEntry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strPage + " " + strMethod + " " + strMessage + Environment.NewLine;

            // The shared static lock serializes writes within this process so that concurrent
            // requests do not interleave their appends.
            lock (objLock)
            {
                Directory.CreateDirectory(strFolder);
                File.AppendAllText(Path.Combine(strFolder, strModule + ".log"), strEntry);
            }
        }
    }
}
