// Stand-in for the tax-service platform's web service: command-line entry point.
// Usage: ServiceStub.exe --port N --content FILE --files DIR [--state FILE]
using System;
using System.Threading;

namespace ServiceStub
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 0;
            string contentPath = null, filesDir = null, statePath = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--content": contentPath = args[i + 1]; break;
                    case "--files": filesDir = args[i + 1]; break;
                    case "--state": statePath = args[i + 1]; break;
                }
            }
            if (port == 0 || contentPath == null || filesDir == null)
            {
                Console.WriteLine("Usage: ServiceStub.exe --port N --content FILE --files DIR [--state FILE]");
                return 2;
            }
            var server = new StubServer(port, contentPath, filesDir, statePath);
            server.Start();
            Console.WriteLine(server.BaseUrl);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
