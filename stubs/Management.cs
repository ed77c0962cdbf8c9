// Stand-in for System.Management (WMI), whose queries throw NotImplementedException under Mono.
// It answers the two queries the program makes:
// - "SELECT * FROM Win32_printer [WHERE name LIKE '...']" with the stand-in printers named in the
//   environment variable STANDIN_PRINTERS ("TSC Example=127.0.0.1:9100;TSC Other=127.0.0.1:9101",
//   the same setting the spooler stand-in stubs/native/winspool.c sends to; the names start with
//   "TSC" only because PrintLabel.cs filters on that prefix), property "Name";
// - "select * from Win32_ComputerSystemProduct" with this machine's id (/etc/machine-id) as "UUID".
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementScope
    {
        public ManagementScope(string path) { }

        /// <summary>
        /// Does nothing here, and the scope's path is never read; in System.Management, Connect
        /// attaches to the WMI namespace at that path.
        /// </summary>
        public void Connect() { }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query) { QueryString = query; }

        public string QueryString { get; }
    }

    public class SelectQuery : ObjectQuery
    {
        public SelectQuery(string query) : base(query) { }
    }

    public class ManagementBaseObject : IDisposable
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementBaseObject(string name, object value) { properties[name] = value; }

        /// <summary>WMI property names are case-insensitive.</summary>
        public object this[string propertyName] => properties[propertyName];

        public void Dispose() { }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string name, object value) : base(name, value) { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public IEnumerator GetEnumerator() => objects.GetEnumerator();

        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        static readonly Regex Query = new Regex(@"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(\w+)\s+like\s+'([^']*)')?\s*$", RegexOptions.IgnoreCase);
        readonly ObjectQuery query;

        public ManagementObjectSearcher(ObjectQuery query) { this.query = query; }

        /// <summary>
        /// The scope is dropped, so both constructors query the same way.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) { this.query = query; }

        public ManagementObjectCollection Get()
        {
            Match m = Query.Match(query.QueryString);
            if (!m.Success)
                throw new NotSupportedException("WMI stand-in: " + query.QueryString);
            List<ManagementObject> result = new List<ManagementObject>();
            string wmiClass = m.Groups[1].Value;
            if (wmiClass.Equals("Win32_printer", StringComparison.OrdinalIgnoreCase))
            {
                if (m.Groups[2].Success && !m.Groups[2].Value.Equals("name", StringComparison.OrdinalIgnoreCase))
                    throw new NotSupportedException("WMI stand-in: " + query.QueryString);
                // LIKE: % any run, _ one character, case-insensitive.
                Regex like = new Regex("^" + Regex.Escape(m.Groups[3].Success ? m.Groups[3].Value : "%").Replace("%", ".*").Replace("_", ".") + "$",
                                       RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (string entry in (Environment.GetEnvironmentVariable("STANDIN_PRINTERS") ?? "").Split(';'))
                {
                    int eq = entry.LastIndexOf('=');
                    if (eq > 0 && like.IsMatch(entry.Substring(0, eq)))
                        result.Add(new ManagementObject("Name", entry.Substring(0, eq)));
                }
            }
            else if (wmiClass.Equals("Win32_ComputerSystemProduct", StringComparison.OrdinalIgnoreCase) && !m.Groups[2].Success)
            {
                string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : "";
                // A 32-character id is turned into the hyphenated, upper-case GUID form that WMI
                // reports for UUID; any other id, or an empty one when the file is missing, is
                // passed on as read.
                result.Add(new ManagementObject("UUID", id.Length == 32 ? new Guid(id).ToString().ToUpperInvariant() : id));
            }
            else
            {
                throw new NotSupportedException("WMI stand-in: " + query.QueryString);
            }
            return new ManagementObjectCollection(result);
        }

        public void Dispose() { }
    }
}
