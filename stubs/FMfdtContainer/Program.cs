// Stand-in for the FDT container program FMfdtContainer.exe, a host program that is not part of
// this library: it writes the arguments it was given, one a line, to FMfdtContainer.args.txt
// beside itself, stays open for three seconds as if a project were open, and exits.
using System;
using System.IO;
using System.Threading;

namespace FMfdtContainer
{
    static class Program
    {
        static void Main(string[] args)
        {
            // Started from the launcher's Windows path, Mono keeps its backslashes in the location.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
            File.WriteAllLines(Path.Combine(folder, "FMfdtContainer.args.txt"), args);
            Thread.Sleep(3000);
        }
    }
}
