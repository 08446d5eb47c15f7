// Stand-in for WMI's System.Management on machines other than Windows (see README.md): a WMI
// object as a bag of properties, and the collection a query returns; it holds no WMI resources, so
// disposing it releases nothing.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Gets a property by its WMI name; null where the object has none of that name.
        /// </summary>
        public object this[string propertyName]
        {
            get { object value; return this.properties.TryGetValue(propertyName, out value) ? value : null; }
            set { this.properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly IList<ManagementObject> objects;

        internal ManagementObjectCollection(IList<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return this.objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }
}
