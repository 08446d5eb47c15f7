using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Management;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Contains information about a single memory module.
    /// </summary>
    public class MemoryModule
        : Device
    {
        /// <summary>
        /// DeviceLocator value of the entry that GetMemoryModules leaves out.
        /// </summary>
        private const string SystemRom = "SYSTEM ROM";
        private long capacity;
        private int speed;

        private MemoryModule()
        {
        }

        /// <summary>
        /// Value of Win32_PhysicalMemory.Capacity, or 0 when WMI returned null.
        /// </summary>
        public long Capacity
        {
            get { return this.capacity; }
            private set { this.capacity = value; }
        }

        public int Speed
        {
            get { return this.speed; }
            private set { this.speed = value; }
        }

        /// <summary>
        /// Queries modern computers and returns a list of available memory modules with as much information as possible.  Typically this method is only used on an as needed basis as opposed to caching the result.
        /// </summary>
        /// <returns>A non-null but possibly empty IList of MemoryModule instances in no particular order of sort.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "refactorings planned")]
        public static IList<MemoryModule> GetMemoryModules()
        {
            // One instance per Win32_PhysicalMemory row, except the SYSTEM ROM entry. Failures are
            // traced and rethrown unchanged.
            try {
                List<MemoryModule> modules = new List<MemoryModule>();
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PhysicalMemory"))
                using (ManagementObjectCollection collection = searcher.Get())
                foreach (ManagementObject memory in collection) {
                    MemoryModule module = new MemoryModule();
                    module.Name = memory["Name"] as string;
                    module.Description = memory["Description"] as string;
                    module.Id = memory["DeviceLocator"] as string;
                    // Ordinal, case-sensitive match. The skip comes before the Capacity and Speed
                    // conversions, so those fields are never read for a skipped entry. A null Id
                    // does not match and is kept.
                    if (String.Equals(module.Id, SystemRom)) {
                        continue;
                    }
                    // A null Capacity or Speed converts to 0.
                    module.Capacity = Convert.ToInt64(memory["Capacity"], CultureInfo.CurrentCulture);
                    module.Speed = Convert.ToInt32(memory["Speed"], CultureInfo.CurrentCulture);
                    modules.Add(module);
                }
                return new ReadOnlyCollection<MemoryModule>(modules);
            }
            catch (Exception exception) {
                Trace.WriteLine(exception.Message);
                Trace.WriteLine(exception.StackTrace);
                throw;
            }
        }
    }
}
