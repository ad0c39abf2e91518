/*
 * Replaces jalviZo.exe in the current directory, and brisafenCore.dll when a second argument is
 * given, with files downloaded from the addresses passed as the first and second arguments, then
 * starts jalviZo.exe again. Each replacement first moves the existing file to a .bak copy, which
 * is restored if its download fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Collections.Generic;

namespace brisafenUpdater
{
    class Program
    {
        static List<string> listWebCall = new List<string>();

        static void Main(string[] args)
        {
            // With no arguments nothing is downloaded and jalviZo.exe is not restarted.
            if (args.Length == 0)
            {
                return;
            }

            string strSaveFilePath = $"{Environment.CurrentDirectory}\\jalviZo.exe";
            Console.WriteLine($"{strSaveFilePath} 파일을 갱신하고 있습니다.");
            DownloadPrivateFile(args[0], strSaveFilePath);

            if (args.Length > 1)
            {
                strSaveFilePath = $"{Environment.CurrentDirectory}\\brisafenCore.dll";
                Console.WriteLine($"{strSaveFilePath} 파일을 갱신하고 있습니다.");
                DownloadPrivateFile(args[1], strSaveFilePath);
            }

            Console.WriteLine("\r\n\r\njalviZo을 재 실행합니다...");

            Thread.Sleep(1500);
            var processStartInfo = new ProcessStartInfo
            {
                FileName = "jalviZo.exe",
                WorkingDirectory = Environment.CurrentDirectory,
            };
            Process.Start(processStartInfo);
        }
        static void DownloadPrivateFile(string strFormWebCall, string strToFilePath)
        {
            // A .bak left by an earlier run is deleted first, because File.Move does not overwrite
            // an existing target.
            string bakFile = $"{strToFilePath}.bak";
            if (File.Exists(bakFile))
            {
                File.Delete(bakFile);
            }
            // The target file must already exist here, or File.Move throws before any download
            // starts.
            File.Move(strToFilePath, bakFile);

            var webClient = new WebClient();
            try
            {
                webClient.DownloadFile(strFormWebCall, strToFilePath);
            }
            catch
            {
                // A failed download puts the old file back before the error ends the update.
                File.Delete(strToFilePath);
                File.Move(bakFile, strToFilePath);
                // Rethrowing stops Main, so jalviZo.exe is not restarted after a failed download.
                throw;
            }
            webClient.Dispose();
        }
    }
}
