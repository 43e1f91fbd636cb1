// Stand-in for the logging library of another maker, which no package registry serves: appends a
// dated line to ErrorLog.txt in the program's folder.
using System;
using System.IO;

namespace Logger
{
    public class ErrorLogger
    {
        private readonly object m_Lock = new object();
        private readonly string m_LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

        public void LogError(string className, string method, Exception ex)
        {
            LogError(className, method, ex.ToString());
        }

        public void LogError(string className, string method, string message)
        {
            lock (m_Lock)
            {
                try
                {
                    File.AppendAllText(m_LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + className + " " + method + " " + message + Environment.NewLine);
                }
                catch (IOException)
                {
                    // A log that cannot be written must not stop the program.
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
