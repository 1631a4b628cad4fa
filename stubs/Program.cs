// The stand-in program: hosts the stand-ins of the servers that the library calls until it is stopped.
using System;
using System.Threading;

namespace SELDANOR.Deploy.Soldavik.Stubs
{
    public static class Program
    {
        public static void Main()
        {
            foreach (var host in StubHosts.Open())
            {
                Console.WriteLine($"Listening at {host.Description.Endpoints[0].Address}");
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
