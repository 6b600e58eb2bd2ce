/*
 * Tests LT_ComPort against the serial-port table that WIN32_SERIALPORT names, giving each test a
 * fresh instance and its own temporary table file. The constructor points the variable at that
 * file and hooks a recorder to all four events. Lookup tests write the table and call the lookup
 * methods directly. Polling tests call Start, change ports through the bash script in Run, and
 * poll with WaitUntil before comparing the events recorded from a given line onward. Dispose stops
 * the thread, closes the port, unplugs every plugged port and removes the table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Isolator_2._0;
using Xunit;

// The tests share the WMI stand-in's table through an environment variable.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LT_ComPortTests : IDisposable
{
    /// <summary>
    /// No test that uses this id sets DeviceID, so a new LT_ComPort's default DeviceID is expected
    /// to match it.
    /// </summary>
    private const string Device = "USB\\VID_0483&PID_5740\\0001";
    /// <summary>
    /// GetTempFileName creates an empty file, so a test starts with no ports until it writes the
    /// table or plugs one.
    /// </summary>
    private readonly string table = Path.GetTempFileName();
    private readonly LT_ComPort comPort = new LT_ComPort();
    /// <summary>
    /// The handlers may run on the Com_Refresher thread while the test thread reads, hence the lock
    /// in Add and EventsFrom.
    /// </summary>
    private readonly List<string> events = new List<string>();
    /// <summary>
    /// Distinct in Dispose unplugs a port only once even if it was plugged more than once.
    /// </summary>
    private readonly List<string> plugged = new List<string>();

    public LT_ComPortTests()
    {
        // Process.Start with UseShellExecute false passes this process's environment on, so the
        // bash script in Run sees the same table.
        Environment.SetEnvironmentVariable("WIN32_SERIALPORT", table);
        comPort.onComPortFound += () => Add("found " + comPort.Port2);
        comPort.onComPortConnected += () => Add("connected " + comPort.Port);
        comPort.onComPortLost += () => Add("lost " + comPort.Port);
        comPort.onComPortWrongDevice += () => Add("wrong device");
    }

    public void Dispose()
    {
        // Both members can be null in lookup tests that never call Refresh.
        comPort.Com_Refresher?.Abort();
        comPort.COMPort?.Close();
        foreach (string port in plugged.Distinct())
            Run("unplug", port);
        Environment.SetEnvironmentVariable("WIN32_SERIALPORT", null);
        File.Delete(table);
    }

    // Records an event unless it repeats the last one, as the program prints them.
    private void Add(string line)
    {
        // A poll that keeps raising the same event, such as a string of "wrong device", is
        // recorded once until a different event comes in between.
        lock (events)
            if (events.LastOrDefault() != line)
                events.Add(line);
    }

    private string[] EventsFrom(string line)
    {
        lock (events)
            return events.SkipWhile(e => e != line).ToArray();
    }

    private static void WaitUntil(Func<bool> condition)
    {
        // Polls up to 200 times at 50 ms, about 10 s; the Assert checks once more, so a timeout
        // fails the test instead of returning.
        for (int i = 0; i < 200 && !condition(); i++)
            Thread.Sleep(50);
        Assert.True(condition());
    }

    private static void Run(string verb, string port, string pnpDeviceId = "", [CallerFilePath] string source = "")
    {
        // CallerFilePath is filled in at compile time, so the script is found relative to this
        // source file rather than to the build output.
        string device = Path.Combine(Path.GetDirectoryName(source), "..", "stubs", "device");
        // The single quotes pass the backslashes and & of a PnP id as one literal argument, and an
        // empty id as an empty argument.
        using (Process process = Process.Start(new ProcessStartInfo("bash", $"{device} {verb} {port} '{pnpDeviceId}'") { UseShellExecute = false }))
        {
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
        }
    }

    private void Plug(string port, string pnpDeviceId)
    {
        // Recorded before Run so that Dispose still unplugs the port if Run's assertion fails.
        plugged.Add(port);
        Run("plug", port, pnpDeviceId);
    }

    // Starts the polling thread and waits until it has taken the ports already there as its baseline.
    private void Start()
    {
        comPort.Refresh();
        // A background thread does not keep the test process alive if Dispose cannot stop it.
        Assert.True(comPort.Com_Refresher.IsBackground);
        WaitUntil(() => EventsFrom("wrong device").Length > 0);
    }

    [Fact]
    public void LooksUpTheSerialPortsWhosePnpIdContainsDeviceID()
    {
        File.WriteAllLines(table, new[]
        {
            "COM3\t" + Device + "\tFirst device (COM3)",
            "COM4\tUSB\\VID_1234&PID_0001\\0001\tOther device (COM4)",
            "COM5\tusb\\vid_0483&pid_5740\\0002\tSecond device (COM5)",
        });
        // COM5's id is in lower case, so the match must ignore case; COM4 has a different VID and
        // PID.
        Assert.Equal(new[] { "COM3", "COM5" }, comPort.GetComPortNamesfromDeviceID());
        // Information is expected only for a port that an earlier lookup picked; right after the
        // name lookup that is COM3, the first match, not COM5.
        Assert.Equal("", comPort.GetComPortInformation("COM5"));
        Assert.Equal("First device (COM3)" + Environment.NewLine, comPort.GetComPortInformation("COM3"));
        Assert.True(comPort.CHeckComPortbyDeviceID("COM5"));
        // Checking COM5 by itself makes its Name available, ending in a newline.
        Assert.Equal("Second device (COM5)" + Environment.NewLine, comPort.GetComPortInformation("COM5"));
        Assert.False(comPort.CHeckComPortbyDeviceID("COM4"));
        // A failed check leaves no information for COM4.
        Assert.Equal("", comPort.GetComPortInformation("COM4"));
        Assert.True(comPort.CheckComPortNamesfromDeviceID());
        // Port2 is expected to hold the first matching port.
        Assert.Equal("COM3", comPort.Port2);
    }

    [Fact]
    public void LooksUpADeviceIDThatHoldsAQuoteAndABackslash()
    {
        File.WriteAllLines(table, new[] { "COM6\tUSB\\VID_0483&PID_5740\\It's\tQuoted", "COM7\tUSB\\VID_0483&PID_5740\\Its\tPlain" });
        comPort.DeviceID = "5740\\It's";
        Assert.Equal(new[] { "COM6" }, comPort.GetComPortNamesfromDeviceID());
        Assert.True(comPort.CHeckComPortbyDeviceID("COM6"));
    }

    [Fact]
    public void ConnectsToAPluggedDeviceWhosePnpIdContainsDeviceID()
    {
        Start();
        Plug("/dev/ttyACM51", Device);
        WaitUntil(() => comPort.IsChecking);
        // Exactly these two events, with nothing after them, must follow the plug.
        Assert.Equal(new[] { "found /dev/ttyACM51", "connected /dev/ttyACM51" }, EventsFrom("found /dev/ttyACM51"));
        Assert.True(comPort.IsConnected);
        Assert.True(comPort.COMPort.IsOpen);
        Assert.Equal("/dev/ttyACM51", comPort.COMPort.PortName);
        Assert.Equal(9600, comPort.COMPort.BaudRate);
    }

    [Fact]
    public void LeavesAnotherDeviceUnopenedAndGoesOnWatching()
    {
        Start();
        Plug("/dev/ttyACM52", "USB\\VID_1234&PID_0001\\0001");
        // Two events from "found" on means one more event, expected to be "wrong device".
        WaitUntil(() => EventsFrom("found /dev/ttyACM52").Length == 2);
        Assert.Equal("wrong device", EventsFrom("found /dev/ttyACM52")[1]);
        // The port of the wrong device was never opened.
        Assert.Null(comPort.COMPort);
        Plug("/dev/ttyACM53", Device);
        WaitUntil(() => comPort.IsChecking);
        Assert.Equal("/dev/ttyACM53", comPort.COMPort.PortName);
    }

    [Fact]
    public void ReportsAClosedPortLostAndReconnectsWhereverTheDeviceComesBack()
    {
        Start();
        Plug("/dev/ttyACM54", Device);
        WaitUntil(() => comPort.IsChecking);
        Run("unplug", "/dev/ttyACM54");
        comPort.COMPort.Close();
        WaitUntil(() => !comPort.Last_Ports.Contains("/dev/ttyACM54"));
        // Once the port is gone, the empty table is expected to give "wrong device" again, as at
        // the baseline.
        Assert.Equal(new[] { "lost /dev/ttyACM54", "wrong device" }, EventsFrom("lost /dev/ttyACM54"));
        Plug("/dev/ttyACM55", Device);
        WaitUntil(() => comPort.IsChecking);
        Assert.Equal(new[] { "found /dev/ttyACM55", "connected /dev/ttyACM55" }, EventsFrom("found /dev/ttyACM55"));
        comPort.COMPort.Close();
        // Closing while the device stays plugged must first drop IsChecking, then reconnect to the
        // same port with "lost" and then "connected", but no new "found".
        WaitUntil(() => !comPort.IsChecking);
        WaitUntil(() => comPort.IsChecking);
        Assert.Equal(new[] { "lost /dev/ttyACM55", "connected /dev/ttyACM55" }, EventsFrom("lost /dev/ttyACM55"));
        Assert.True(comPort.COMPort.IsOpen);
    }
}
