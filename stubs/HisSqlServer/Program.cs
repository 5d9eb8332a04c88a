// Stand-in for the hospital's HIS SQL Server: starts TdsServer on 127.0.0.1 and runs until it is
// stopped.   HisSqlServer.exe PORT DATA_FILE
using System;
using System.Threading;

namespace HisSqlServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            new TdsServer(int.Parse(args[0]), args[1]).Start();
            Console.WriteLine($"HIS SQL Server stand-in on 127.0.0.1,{args[0]}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
