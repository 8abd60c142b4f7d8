// Stand-in for WMI (System.Management), which Mono does not implement: only what the two programs
// use. A query of the form "SELECT * FROM <class>" returns the instances of that class from the
// XML file named by the environment variable WMI_REPOSITORY, read on each Get(): one element per
// instance, the element's name its class (matched without regard to case, as WMI does), its
// attributes the properties.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string className;

        public ManagementObjectSearcher(string queryString)
        {
            int from = queryString.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
            className = queryString.Substring(from + 6).Trim();
        }

        public ManagementObjectCollection Get()
        {
            XDocument repository = XDocument.Load(Environment.GetEnvironmentVariable("WMI_REPOSITORY"));
            return new ManagementObjectCollection(repository.Root.Elements()
                .Where(e => string.Equals(e.Name.LocalName, className, StringComparison.OrdinalIgnoreCase))
                .Select(e => new ManagementObject(e.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value, StringComparer.OrdinalIgnoreCase)))
                .ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        private readonly List<ManagementObject> instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            this.instances = instances;
        }

        public IEnumerator<ManagementObject> GetEnumerator() => instances.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName] => properties[propertyName];
    }
}
