// Stand-in for the Windows shell behind Process.Start(url or folder). Mono 6.8 looks up
// xdg-open for such a target but then gives up (a fault in its runtime's shell execute), so the
// program's links, map view and folder items would end in an exception. Declared in the jalviZo
// namespace, it takes the place of System.Diagnostics.Process for FormMain's calls: on Unix a
// web address or a folder goes to xdg-open (the desktop's, or stubs/bin/xdg-open); everything
// else goes to the real Process.Start.
using System;
using System.Diagnostics;
using System.IO;

namespace jalviZo
{
    internal static class Process
    {
        public static System.Diagnostics.Process Start(string fileName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && (fileName.StartsWith("http") || Directory.Exists(fileName)))
                return System.Diagnostics.Process.Start(new ProcessStartInfo("xdg-open", $"\"{fileName}\"") { UseShellExecute = false });

            return System.Diagnostics.Process.Start(fileName);
        }

        public static System.Diagnostics.Process Start(ProcessStartInfo startInfo)
        {
            return System.Diagnostics.Process.Start(startInfo);
        }
    }
}
