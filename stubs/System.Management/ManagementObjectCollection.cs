// Stand-in for System.Management (WMI): the instances GetInstances returns.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// Only enumerable here; the real class also has Count and Dispose.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }
}
