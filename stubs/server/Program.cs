// A stand-in for the vendor's web service, for local testing only; it is not the real service.
using System;
using System.IO;
using System.Threading;

namespace brisafenServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = Environment.GetEnvironmentVariable("BRISAFEN_CALLWEB");
            if (string.IsNullOrEmpty(prefix))
                prefix = "http://localhost:18480/brisafen/";
            if (!prefix.EndsWith("/"))
                prefix += "/";

            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string dataPath = args.Length > 0 ? args[0] : Path.Combine(baseDir, "server-data.json");
            string updateDir = Environment.GetEnvironmentVariable("BRISAFEN_UPDATE_DIR");
            if (string.IsNullOrEmpty(updateDir))
                updateDir = Path.Combine(baseDir, "update");

            using (BrisafenServer server = new BrisafenServer(prefix, dataPath, updateDir))
            {
                server.Start();
                Console.WriteLine("brisafen server stand-in listening on {0}", prefix);
                Console.WriteLine("data file: {0}", dataPath);
                Console.WriteLine("update folder: {0}", updateDir);
                Console.WriteLine("records error reports to errorreports.log and pay requests to payrequests.log in {0}",
                    Environment.CurrentDirectory);
                Console.WriteLine("Press Enter to stop.");

                // With stdin closed or redirected, ReadLine returns null at once; keep serving until killed.
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
