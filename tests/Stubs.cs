using System;
using System.IO;
using SELDANOR.Deploy.Soldavik.Stubs;

namespace SELDANOR.Deploy.Soldavik.Consumer.Tests
{
    /// <summary>
    /// Opens the stand-ins once for the whole run and keeps what they print
    /// </summary>
    static class Stubs
    {
        public static readonly StringWriter Printed = new StringWriter();

        static Stubs()
        {
            Console.SetOut(TextWriter.Synchronized(Printed));
            StubHosts.Open();
        }

        public static void Open()
        {
        }
    }
}
