using System;

namespace Isolator_2._0
{
    /// <summary>
    /// Starts the port watcher and prints one line for each event it raises, leaving out a line
    /// that repeats the last one printed, until the program is ended.
    /// </summary>
    internal static class Program
    {
        private static string LastLine;

        private static void Print(string line)
        {
            if (line == LastLine)
                return;
            LastLine = line;
            Console.WriteLine(line);
        }

        private static void Main()
        {
            LT_ComPort comPort = new LT_ComPort();
            comPort.onComPortFound += () => Print("found " + comPort.Port2);
            comPort.onComPortConnected += () => Print("connected " + comPort.Port);
            comPort.onComPortLost += () => Print("lost " + comPort.Port);
            comPort.onComPortWrongDevice += () => Print("wrong device " + comPort.DeviceID);
            comPort.Refresh();
            comPort.Com_Refresher.Join();
        }
    }
}
