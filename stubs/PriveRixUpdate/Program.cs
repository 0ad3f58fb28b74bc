// Stand-in for the platform's update program PriveRixUpdate.exe: the main program starts it as
// PriveRixUpdate.exe "<description>" "<download url>"; it fetches the package at that URL.
using System;
using System.IO;
using System.Net;

namespace PriveRixUpdate
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            try
            {
                Console.WriteLine(args.Length > 0 ? args[0] : "");
                var uri = new Uri(args[1]);
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                string file = Path.Combine(dir, Path.GetFileName(uri.LocalPath));
                using (var client = new WebClient())
                    client.DownloadFile(uri, file);
                Console.WriteLine("已下载到 " + file);
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("下载失败: " + ex.Message);
                return 1;
            }
        }
    }
}
