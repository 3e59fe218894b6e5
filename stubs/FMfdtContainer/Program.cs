// Stand-in for the FDT container program FMfdtContainer.exe, a host program that is not part of
// this library: it writes the command line it was given to FMfdtContainer.args.txt beside itself,
// stays open for three seconds as if a project were open, and exits.
using System;
using System.IO;
using System.Threading;

namespace FMfdtContainer
{
    static class Program
    {
        static void Main()
        {
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            File.WriteAllText(Path.Combine(folder, "FMfdtContainer.args.txt"), Environment.CommandLine);
            Thread.Sleep(3000);
        }
    }
}
