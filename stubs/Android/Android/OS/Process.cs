// Stands in for Android.OS.Process. KillProcess does not end this process (it may be the test
// run): it prints "process killed" and sets Process.Killed; the host decides what to do.
using System;

namespace Android.OS
{
    public static class Process
    {
        public static bool Killed { get; set; }

        public static int MyPid()
        {
            return Environment.ProcessId;
        }

        public static void KillProcess(int pid)
        {
            Console.WriteLine("process killed");
            Killed = true;
        }
    }
}
