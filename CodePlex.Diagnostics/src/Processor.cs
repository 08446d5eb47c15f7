/*
 * Reads cpu details from the WMI Win32_Processor class into read-only Processor objects.
 * GetProcessors creates one instance per WMI row and sets its fields through private setters. It
 * returns the instances wrapped in a ReadOnlyCollection. The raw numeric Architecture code is cast
 * straight to ProcessorArchitecture. The core count is read only on newer OS versions and is
 * otherwise left null. Any failure during the query is traced and rethrown.
 */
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
    /// Member values are the raw codes read from WMI and cast without a lookup. Each value must
    /// therefore equal the code it stands for. Codes 4, 5, 7 and 8 have no member.
    /// </summary>
    [Serializable]
    public enum ProcessorArchitecture
    {
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Member", Justification = "Intel Corporation standard naming of the x86 platform")]
        x86 = 0,
        [SuppressMessage("Microsoft.Naming", "CA1705:LongAcronymsShouldBePascalCased", MessageId = "Member", Justification = "DEC standard nameing of the MIPS platform")]
        MIPS = 1,
        Alpha = 2,
        PowerPC = 3,
        Itanium = 6,
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Member", Justification = "Intel Corporation standard naming of the x64 platform")]
        x64 = 9,
    }

    /// <summary>
    /// Contains information about a single processor (cpu) device.
    /// </summary>
    public sealed class Processor
        : Device
    {
        private int addressWidth;
        private ProcessorArchitecture architecture;
        /// <summary>
        /// Nullable so that "not read" can be told apart from a real count. GetProcessors leaves it
        /// null on OS versions that fail its version check.
        /// </summary>
        private int? numberOfCores;
        private string manufacturer;

        /// <summary>
        /// Prevents a default instance of the <see cref="Processor"/> class from being created.
        /// </summary>
        private Processor()
        {
        }

        public int AddressWidth
        {
            get { return this.addressWidth; }
            private set { this.addressWidth = value; }
        }

        public ProcessorArchitecture Architecture
        {
            get { return this.architecture; }
            private set { this.architecture = value; }
        }

        public int? NumberOfCores
        {
            get { return this.numberOfCores; }
            private set { this.numberOfCores = value; }
        }

        public string Manufacturer
        {
            get { return this.manufacturer; }
            private set { this.manufacturer = value; }
        }

        /// <summary>
        /// Queries modern computers and returns a list of available cpu's with as much information as possible.  Typically this method is only used on an as needed basis as opposed to caching the result.
        /// </summary>
        /// <returns>A non-null but possibly empty IList of Processor instances in no particular order of sort.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "refactorings planned")]
        public static IList<Processor> GetProcessors()
        {
            try {
                List<Processor> processors = new List<Processor>();
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_Processor"))
                using (ManagementObjectCollection collection = searcher.Get())
                foreach (ManagementObject processor in collection) {
                    Processor instance = new Processor();
                    // Convert.ToInt32 turns a missing (null) property into 0 rather than throwing.
                    instance.AddressWidth = Convert.ToInt32(processor["AddressWidth"], CultureInfo.CurrentCulture);
                    int architectureId = Convert.ToInt32(processor["Architecture"], CultureInfo.CurrentCulture);
                    // The cast does not check the value. A code with no member, such as 5, is
                    // still stored, and Architecture.ToString() then returns "5".
                    instance.Architecture = (ProcessorArchitecture)architectureId;
                    // Version(6, 0) leaves build and revision undefined, and undefined parts
                    // compare lower than any defined part. So 6.0 with any build number is already
                    // greater; for example 6.0.6000 passes, while every 5.x version gets null.
                    if (Environment.OSVersion.Version > new Version(6, 0)) {
                        instance.NumberOfCores = Convert.ToInt32(processor["NumberOfCores"], CultureInfo.CurrentCulture);
                    }
                    else {
                        instance.NumberOfCores = null;
                    }
                    // Each "as string" gives null when the property is missing, so Name,
                    // Description, Id and Manufacturer can each be null.
                    instance.Name = processor["Name"] as string;
                    instance.Description = processor["Description"] as string;
                    instance.Id = processor["DeviceID"] as string;
                    instance.Manufacturer = processor["Manufacturer"] as string;
                    processors.Add(instance);
                }
                // The wrapper stops callers from adding or removing entries. The Processor objects
                // themselves can only be changed through their private setters.
                return new ReadOnlyCollection<Processor>(processors);
            }
            catch (Exception exception) {
                Trace.WriteLine(exception.Message);
                Trace.WriteLine(exception.StackTrace);
                // The exception is rethrown after tracing, so the caller still sees the failure
                // with its original stack trace.
                throw;
            }
        }
    }
}
