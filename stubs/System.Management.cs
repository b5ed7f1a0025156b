// Stand-in for WMI's System.Management (a Windows host service that Mono does not implement):
// only the members MainForm.KillChild calls, answering its Win32_Process query from /proc.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        readonly int parent;

        /// <summary>
        /// Takes "SELECT * FROM Win32_Process WHERE ParentProcessID=&lt;pid&gt;", the one query
        /// the program asks.
        /// </summary>
        public ManagementObjectSearcher(string query)
        {
            Match match = Regex.Match(query, @"^SELECT \* FROM Win32_Process WHERE ParentProcessID=(\d+)$", RegexOptions.IgnoreCase);
            if (!match.Success) throw new NotSupportedException(query);
            parent = int.Parse(match.Groups[1].Value);
        }

        /// <summary>
        /// Lists now every process whose parent is the one asked, so the answer holds after the
        /// parent is killed.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            List<ManagementObject> children = new List<ManagementObject>();
            foreach (string folder in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(folder), out pid)) continue;
                string stat;
                try { stat = File.ReadAllText(Path.Combine(folder, "stat")); }
                catch (IOException) { continue; } // the process has ended
                // After the parenthesised command name come the state and the parent's id.
                string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                if (int.Parse(fields[1]) == parent) children.Add(new ManagementObject(pid));
            }
            return new ManagementObjectCollection(children);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        readonly uint processID;

        internal ManagementObject(int processID)
        {
            this.processID = (uint)processID;
        }

        /// <summary>
        /// Only ProcessID is answered.
        /// </summary>
        public object this[string propertyName] =>
            propertyName == "ProcessID" ? processID : throw new NotSupportedException(propertyName);
    }
}
