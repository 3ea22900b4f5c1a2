/*
 * Appends timestamped, pipe-separated lines to App_Data/ErrorLog.txt under the application root;
 * the exception overload picks the full ToString text with stack trace or just the Message, then
 * delegates to the string overload.
 */
using System;
using System.IO;
using System.Web;

namespace FT.GenericBL
{
    public static class ErrorLog
    {
        static readonly object objLock = new object();

        public static void WriteLog(string strPage, string strMethod, string strMessage)
        {
            string strFolder = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");

            // Serializes appends across concurrent requests so writes to the one file don't
            // collide.
            lock (objLock)
            {
                Directory.CreateDirectory(strFolder);
                File.AppendAllText(Path.Combine(strFolder, "ErrorLog.txt"), DateTime.Now + " | " + strPage + " | " + strMethod + " | " + strMessage + Environment.NewLine);
            }
        }

        public static void WriteLog(string strPage, string strMethod, bool blnStackTrace, Exception exp)
        {
            WriteLog(strPage, strMethod, blnStackTrace ? exp.ToString() : exp.Message);
        }
    }
}
