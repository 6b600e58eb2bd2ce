/*
 * Polls the serial ports on a background thread, finds a newly added port, confirms through WMI
 * (Win32_SerialPort) that the device whose PnpDeviceID contains DeviceID sits on a port, opens
 * that port and watches it until it closes. Refresh starts the loop in thRefresher, which runs as
 * a state machine over three shared flags: IsChecking (watching an open port), IsRefreshing
 * (watching the port list) and IsConnected. CheckPorts, CheckComPortNamesfromDeviceID and
 * CHeckComPortbyDeviceID pick the port name, and Connect and Disconnect open and close COMPort.
 * All events are raised on the polling thread, not the UI thread, so WinForms handlers need Invoke
 * to touch controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace Isolator_2._0
{
    public class LT_ComPort
    {
        /// <summary>
        /// Handlers receive no arguments, so they read Port, Port2, COMPort and the flags to learn
        /// what happened.
        /// </summary>
        public delegate void COMPortsEvent();

        /// <summary>
        /// Raised when a poll finds a port name that was not in Last_Ports; at that moment Port2
        /// holds that name.
        /// </summary>
        public event COMPortsEvent onComPortFound;

        /// <summary>
        /// Raised after an open port is seen closed and Disconnect has run; the loop then goes back
        /// to reconnecting.
        /// </summary>
        public event COMPortsEvent onComPortLost;

        /// <summary>
        /// Raised by Connect after the port opens but before IsConnected is set, so handlers still
        /// see IsConnected as false.
        /// </summary>
        public event COMPortsEvent onComPortConnected;

        /// <summary>
        /// Raised on every 100 ms poll in which no port was added or removed, and when reconnecting
        /// finds no matching device.
        /// </summary>
        public event COMPortsEvent onComPortWrongDevice;

        /// <summary>
        /// Replaced by each Refresh call, so it refers only to the most recently started loop.
        /// </summary>
        public Thread Com_Refresher;

        public Thread Com_Checker;

        /// <summary>
        /// Set true in this class only right after Connect, so COMPort is already assigned whenever
        /// the loop tests IsOpen.
        /// </summary>
        public bool IsChecking = false;

        public bool IsConnected = false;

        /// <summary>
        /// True while the loop compares port lists; case 1 clears it, which moves the loop into its
        /// connect branch.
        /// </summary>
        public bool IsRefreshing = true;

        /// <summary>
        /// Name passed to the last Connect call; the SerialPort is built from this value.
        /// </summary>
        public string Port;

        /// <summary>
        /// Set by CheckPorts to the added or removed name, and by CheckComPortNamesfromDeviceID to
        /// the WMI port name, or "" when none matches.
        /// </summary>
        public string Port2;

        /// <summary>
        /// Matched as a substring of Win32_SerialPort.PnpDeviceID through a LIKE '%…%' pattern.
        /// </summary>
        public string DeviceID = "VID_0483&PID_5740";

        /// <summary>
        /// Port names from the previous poll; starting empty means ports already present count as
        /// new on the first poll.
        /// </summary>
        public string[] Last_Ports = new string[0];

        /// <summary>
        /// Shared by all WMI queries; each query replaces it, and GetComPortInformation reads the
        /// collection left by the last query that stored one.
        /// </summary>
        private ManagementObjectSearcher mbs;
        private ManagementObjectCollection mbsList;

        /// <summary>
        /// Stays assigned after Disconnect, so its PortName can be reused to reconnect to the same
        /// port.
        /// </summary>
        public SerialPort COMPort;

        /// <summary>
        /// Starts a new polling thread on every call. The thread loops forever and has no stop
        /// flag; it runs in the background, so it ends with the program.
        /// </summary>
        public void Refresh()
        {
            Com_Refresher = new Thread(thRefresher);
            Com_Refresher.IsBackground = true;
            Com_Refresher.Start();
            IsRefreshing = true;
        }

        public void thRefresher()
        {
            // Initial snapshot so that check has a value when the first pass takes the IsChecking
            // branch.
            string[] check = SerialPort.GetPortNames();
            while (true)
            {
                // Watching phase: a port that closed (for example, a device that was unplugged)
                // ends watching, and with IsRefreshing still false the next pass tries to
                // reconnect.
                if (IsChecking == true)
                {
                    if (COMPort.IsOpen == false)
                    {
                        Disconnect();
                        onComPortLost();
                        IsChecking = false;
                    }
                }
                else
                {
                    if (IsRefreshing == true)
                    {
                        #region Проверка на доступное устройство
                        check = SerialPort.GetPortNames();
                        // For example, Last_Ports {} and check {"COM3"} gives 1 with Port2 "COM3";
                        // {"COM3"} then {} gives 2.
                        int check_result = CheckPorts(check, Last_Ports);

                        if (check_result > 0)
                        {
                            switch (check_result)
                            {
                                // Only an added port stops refreshing; Port2 from CheckPorts is
                                // not passed on, because the connect branch finds the port again
                                // through WMI.
                                case 1:
                                    {
                                        IsRefreshing = false;
                                        onComPortFound();
                                        break;
                                    }
                                // A removed port is ignored, and refreshing continues.
                                case 2:
                                    {
                                        break;
                                    }
                            }
                        }
                        else
                        { 
                            // Result 0 covers unchanged lists, equal-length lists with different
                            // names, and an empty port list.
                            onComPortWrongDevice();
                        }
                        #endregion
                    }
                    else
                    {
                        // Runs while IsConnected is false; Connect blocks until the port opens, so
                        // this branch does not repeat while a connect is in progress.
                        if (IsConnected == false)
                        {
                            // After the first connection, COMPort keeps its old port name, and
                            // later reconnects reuse that name while WMI still lists the device
                            // there; otherwise WMI is asked where the device is now.
                            if ((COMPort != null) && (CHeckComPortbyDeviceID(COMPort.PortName) == true))
                            {
                                Connect(COMPort.PortName);
                                IsChecking = true;
                            }
                            else
                            {
                                // No known port, or the device has moved: take the first WMI match
                                // and connect to it through Port2.
                                if (CheckComPortNamesfromDeviceID() == true)
                                {
                                    Connect(Port2);
                                    IsChecking = true;
                                }
                                else
                                {
                                    // No matching device, so the loop returns to watching the port
                                    // list.
                                    IsRefreshing = true;
                                    IsChecking = false;
                                    onComPortWrongDevice();
                                }
                            }
                        }
                    }

                }
                // After these two lines Last_Ports refers to the same array as check, which is the
                // snapshot the next poll compares against.
                Array.Resize(ref Last_Ports, check.Length);
                Last_Ports = check;
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Decides by length alone: if First is longer, the first name in First that is missing
        /// from Second goes into Port2 and 1 is returned; if First is shorter, the reverse gives 2.
        /// Equal lengths, null or empty First give 0.
        /// </summary>
        private int CheckPorts(string[] First, string[] Second)
        {
            int res = 0;

            if ((First != null) && (First.Length != 0))
            {
                if (First.Length > Second.Length)
                {
                    for (int i = 0; i < First.Length; i++)
                    {
                        bool exist = false;

                        for (int j = 0; j < Second.Length; j++)
                        {
                            if (First[i] == Second[j])
                            {
                                exist = true;
                                break;
                            }
                        }

                        if (exist == false)
                        {
                            Port2 = First[i];
                            res = 1;
                            break;
                        }
                    }
                }
                else
                {
                    if (First.Length < Second.Length)
                    {
                        for (int i = 0; i < Second.Length; i++)
                        {
                            bool exist = false;
                            for (int j = 0; j < First.Length; j++)
                            {
                                if (Second[i] == First[j])
                                {
                                    exist = true;
                                    break;
                                }
                            }

                            if (exist == false)
                            {
                                Port2 = Second[i];
                                res = 2;
                                break;
                            }
                        }
                    }
                }
            }
            else
            res = 0;
            return res;
        }

        /// <summary>
        /// Returns 1 when Port is absent from Portlist (an empty list included) and 0 when it is
        /// present.
        /// </summary>
        private int CheckPort(string[] Portlist)
        {
            int result = 0;

            bool exist = false;

            if (Portlist.Length != 0)
            {
                for (int i = 0; i < Portlist.Length; i++)
                {
                    if (Portlist[i] == Port)
                    {
                        exist = true;
                        break;
                    }
                }
            }

            if (exist == false)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Examines only the first entry of mbsList: it returns that entry's Name plus a newline
        /// when its DeviceID equals portname, and "" otherwise.
        /// </summary>
        public string GetComPortInformation(string portname)
        {
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(2000);
            using (mbs)
            {
                foreach (ManagementObject mo in mbsList)
                {
                    string name = mo["Name"].ToString();
                    string deviceId = mo["DeviceID"].ToString();
                    if ((name == null) || (deviceId != portname))
                    {
                        break;
                    }
                    buffer.AppendLine(name);
                    break; 
                }
                return buffer.ToString();
            }
        }

        /// <summary>
        /// Doubles backslashes and puts a backslash before single quotes so the value stays inside
        /// a quoted WQL literal; a'b becomes a\'b, and null becomes "".
        /// </summary>
        private static string EscapeWql(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public string[] GetComPortNamesfromDeviceID()
        {
            List<string> newdevicelist = new List<string>();
            // DeviceID values of Win32_SerialPort are port names such as COM3, so the result is a
            // list of port names for every matching device.
            mbs = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort WHERE PnpDeviceID like '%" + EscapeWql(DeviceID) + "%'");
            using (mbs)
            {
                mbsList = mbs.Get();
                foreach (var mbo in mbsList)
                {
                    object device = ((ManagementObject)mbo)["DeviceID"];

                    // Entries with no DeviceID are skipped, so the array can be shorter than the
                    // WMI collection.
                    if (device != null)
                    {
                        newdevicelist.Add(device.ToString());
                    }
                }
            }
            string[] newlist = new string[newdevicelist.Count];
            for (int i = 0; i < newdevicelist.Count; i++)
            {
                newlist[i] = newdevicelist[i];
            }
            return newlist;
        }

        /// <summary>
        /// Unlike GetComPortNamesfromDeviceID, this keeps only the first match and reports it
        /// through Port2.
        /// </summary>
        public bool CheckComPortNamesfromDeviceID()
        {
            mbs = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort WHERE PnpDeviceID like '%" + EscapeWql(DeviceID) + "%'");
            using (mbs)
            {
                ManagementObject obj = (from x in mbs.Get().Cast<ManagementObject>() select x).FirstOrDefault();
                if (obj != null)
                {
                    string device = obj["DeviceID"].ToString();

                    if (device != null)
                    {
                        Port2 = device;
                    }
                    return true;
                }
                else
                {
                    Port2 = "";
                    return false;
                }
            }
        }

        /// <summary>
        /// True only when WMI lists portname and the PnpDeviceID on that entry contains DeviceID;
        /// this is how the loop confirms the device is still on its previous port.
        /// </summary>
        public bool CHeckComPortbyDeviceID(string portname)
        {
            mbs = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort WHERE DeviceID = '" + EscapeWql(portname) + "' AND PnpDeviceID like '%" + EscapeWql(DeviceID) + "%'");
            using (mbs)
            {
                mbsList = mbs.Get();
                if (mbsList.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Compares position by position, so the same names in a different order are unequal; two
        /// empty arrays are equal.
        /// </summary>
        private bool Is_Arrays_Equals(string[] First, string[] Second)
        {
            bool result = true;
            if (First.Length == Second.Length)
            {
                for (int i = 0; i < First.Length; i++)
                {
                    if (First[i] != Second[i])
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Blocks the calling thread: it closes any open port, then retries Open every 200 ms until
        /// it succeeds, with no limit on retries.
        /// </summary>
        public void Connect(string portname)
        {
            Port = portname;

            // IsConnected is cleared after each close attempt, even when Close throws.
            while ((COMPort != null) && (COMPort.IsOpen == true))
            {
                try
                {
                    COMPort.Close();
                    Thread.Sleep(200);
                }
                catch
                {
                    Thread.Sleep(200);
                }
                finally
                {
                    IsConnected = false;
                }
            }

            // 9600 baud, no parity, 8 data bits, one stop bit; a read that waits more than 1000 ms
            // throws a TimeoutException.
            COMPort = new SerialPort(Port, 9600, Parity.None, 8, StopBits.One);
            COMPort.ReadBufferSize = 10100;
            COMPort.WriteBufferSize = 10100;
            COMPort.ReadTimeout = 1000;

            // A port that never opens (for example, one held by another program) keeps this loop
            // and the polling thread here.
            while ((COMPort != null) && (COMPort.IsOpen == false))
            {
                try
                {
                    COMPort.Open();
                    Thread.Sleep(200);
                }
                catch
                {
                    Thread.Sleep(200);
                }
            }

            onComPortConnected();
            IsConnected = true;
        }

        /// <summary>
        /// Retries Close every 200 ms until the port reports closed; it returns at once if COMPort
        /// is null.
        /// </summary>
        public void Disconnect()
        {
            while ((COMPort != null) && (COMPort.IsOpen == true))
            {
                try
                {
                    COMPort.Close();
                    Thread.Sleep(200);
                }
                catch
                {
                    Thread.Sleep(200);
                }
            }
            IsConnected = false;
        }
    }
}
