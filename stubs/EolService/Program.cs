// Stand-in for the EOL mobile web service: the console program.
//   dotnet run --project stubs/EolService [--port N] [--data FILE]
// Serves the operations the app's RallaTiaService calls, from the data file's state (default
// eol-data.json beside the program), until Ctrl+C. Sign-in is a plain stand-in: the data file's
// users. Point the app at it with ALBENIA_TEST_SERVICE_URL=<the URL printed> and the test
// server chosen in Settings.
using System;
using System.Threading;

namespace EolService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8733;
            string dataFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length && int.TryParse(args[i + 1], out port) && port >= 0)
                    i++;
                else if (args[i] == "--data" && i + 1 < args.Length)
                    dataFile = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: EolService [--port N] [--data FILE]");
                    return 2;
                }
            }

            var stopped = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stopped.Set();

            EolServer server;
            try
            {
                server = new EolServer(dataFile);
                server.Log = line => Console.WriteLine("{0:HH:mm:ss} {1}", DateTime.Now, line);
                Console.WriteLine("EolService listening on " + server.Start(port));
            }
            catch (Exception ex)
            {
                // A data file that cannot be read, or a port already taken.
                Console.Error.WriteLine("EolService could not start: " + ex.Message);
                return 1;
            }
            stopped.Wait();
            server.Stop();
            return 0;
        }
    }
}
