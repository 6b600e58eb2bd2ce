// Stands in for Windows' WMI, which Mono does not implement: answers the Win32_SerialPort queries
// that LT_ComPort builds from a plain text table of this machine's serial ports, one port a line,
// DeviceID, PNPDeviceID and Name separated by tabs. The environment variable WIN32_SERIALPORT names
// the table; unset, it is /tmp/Win32_SerialPort.txt. No file means no ports.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        /// <summary>
        /// Runs SELECT * FROM class WHERE conditions, with conditions of the form Property = 'text'
        /// or Property like 'pattern' joined by AND.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            Match select = Regex.Match(query, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!select.Success)
                throw new ArgumentException("Unsupported query: " + query);
            List<ManagementObject> rows = new List<ManagementObject>();
            // Any class other than Win32_SerialPort yields no rows here, while WMI would answer
            // it.
            if (string.Equals(select.Groups[1].Value, "Win32_SerialPort", StringComparison.OrdinalIgnoreCase))
                rows = ReadSerialPorts();
            if (select.Groups[2].Success)
            {
                foreach (string condition in Regex.Split(select.Groups[2].Value, @"\s+AND\s+", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(condition, @"^\s*(\w+)\s*(=|like)\s*'((?:[^'\\]|\\.)*)'\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (!m.Success)
                        throw new ArgumentException("Unsupported condition: " + condition);
                    string value = Regex.Replace(m.Groups[3].Value, @"\\(.)", "$1");
                    string pattern = m.Groups[2].Value == "="
                        ? Regex.Escape(value)
                        : string.Concat(value.Select(c => c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString())));
                    Regex test = new Regex("^" + pattern + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    rows = rows.Where(row => test.IsMatch(row[m.Groups[1].Value].ToString())).ToList();
                }
            }
            return new ManagementObjectCollection(rows);
        }

        private static List<ManagementObject> ReadSerialPorts()
        {
            string table = Environment.GetEnvironmentVariable("WIN32_SERIALPORT") ?? "/tmp/Win32_SerialPort.txt";
            if (!File.Exists(table))
                return new List<ManagementObject>();
            return File.ReadAllLines(table).Where(line => line.Trim().Length > 0).Select(line =>
            {
                string[] fields = line.Split('\t');
                return new ManagementObject(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
                {
                    { "DeviceID", fields[0] }, { "PNPDeviceID", fields[1] }, { "Name", fields[2] }
                });
            }).ToList();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count
        {
            get { return objects.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            // An unknown property name throws KeyNotFoundException here, where WMI throws a
            // ManagementException.
            get { return properties[propertyName]; }
        }
    }
}
