// Stand-in for the host program's plugin API: the host is not rebuilt, and its plugin log
// prints each entry to standard output as "LEVEL message".
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Error(string message)
            {
                Console.WriteLine("ERROR " + message);
            }

            public static void Error(string message, Exception exception)
            {
                Console.WriteLine("ERROR " + message + Environment.NewLine + exception);
            }

            public static void Info(string message)
            {
                Console.WriteLine("INFO " + message);
            }

            public static void Warn(string message)
            {
                Console.WriteLine("WARN " + message);
            }
        }
    }
}
