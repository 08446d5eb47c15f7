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
    /// Contains information about a single graphics processor (gpu).
    /// </summary>
    public sealed class GraphicsProcessor
        : Device
    {
        private long memory;
        private Version driverVersion;

        /// <summary>
        /// Prevents a default instance of the <see cref="GraphicsProcessor"/> class from being created.
        /// </summary>
        private GraphicsProcessor()
        {
        }

        /// <summary>
        /// Gets or sets the total amount of available memory accessible by the gpu.
        /// </summary>
        public long Memory
        {
            get { return this.memory; }
            private set { this.memory = value; }
        }

        /// <summary>
        /// Gets or sets the driver version for the gpu, if available.
        /// </summary>
        public Version DriverVersion
        {
            get { return this.driverVersion; }
            private set { this.driverVersion = value; }
        }

        /// <summary>
        /// Queries modern computers and returns a list of available gpu's with as much information as possible.  Typically this method is only used on an as needed basis as opposed to caching the result.
        /// </summary>
        /// <returns>A non-null but possibly empty IList of GraphicsProcessor instances in no particular order of sort.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "refactorings planned")]
        public static IList<GraphicsProcessor> GetGraphicsProcessors()
        {
            // Each Win32_VideoController row becomes one instance. Any failure is traced and then
            // rethrown with its original stack, so callers still see it.
            try {
                List<GraphicsProcessor> processors = new List<GraphicsProcessor>();
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_VideoController"))
                using (ManagementObjectCollection collection = searcher.Get())
                foreach (ManagementObject graphics in collection) {
                    GraphicsProcessor processor = new GraphicsProcessor();
                    processor.Name = graphics["Name"] as string;
                    processor.Description = graphics["Description"] as string;
                    processor.Id = graphics["DeviceID"] as string;
                    // Convert.ToInt64 turns a null AdapterRAM into 0.
                    processor.Memory = Convert.ToInt64(graphics["AdapterRAM"], CultureInfo.CurrentCulture);
                    string driverVersion = graphics["DriverVersion"] as string;
                    // Version needs two to four numeric parts, e.g. "8.17.12.9573". A null or
                    // empty driver string leaves DriverVersion null.
                    if (false == String.IsNullOrEmpty(driverVersion)) {
                        processor.DriverVersion = new Version(driverVersion);
                    }
                    processors.Add(processor);
                }
                // The read-only wrapper stops callers adding or removing entries. The list is
                // empty when WMI reports no controllers.
                return new ReadOnlyCollection<GraphicsProcessor>(processors);
            }
            catch (Exception exception) {
                Trace.WriteLine(exception.Message);
                Trace.WriteLine(exception.StackTrace);
                throw;
            }
        }
    }
}
