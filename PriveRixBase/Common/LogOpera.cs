using System;
using System.IO;

namespace PriveRixBase.Common
{
    /// <summary>
    /// 日志记录
    /// </summary>
    public static class LogOpera
    {
        private static readonly object locker = new object();

        public static void WriteLogFile(string module, string text)
        {
            try
            {
                lock (locker)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriveRix.log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + module + "] " + text + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
