// The start command: `dotnet run --project stubs/AndroidHost`. It starts the app as a phone does
// and then reads one command a line from standard input (typed or piped), printing the screen
// after each. An exception the app leaves unhandled ends the program as it ends the app on a
// phone, through MainActivity's UnhandledException handler.
using System;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var output = Console.Out;
            var phone = new Phone();
            output.Write(phone.Start());
            string line;
            while (!global::Android.OS.Process.Killed && (line = Console.ReadLine()) != null)
            {
                output.WriteLine("> " + line);
                output.Write(phone.Command(line));
            }
            if (!global::Android.OS.Process.Killed)
                output.Write(phone.Command("quit"));
            return 0;
        }
    }
}
