/*
 * Reads the operating system name from the WMI Win32_OperatingSystem class when an instance is
 * constructed. Any failure is written to Trace and rethrown, so creating an instance can throw.
 */
using System;
using System.Diagnostics;
using System.Management;

namespace CodePlex.Diagnostics
{
    [Serializable]
    public sealed class OperatingSystem
        : Device
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodePlex.Diagnostics.OperatingSystem"/> class.
        /// </summary>
        public OperatingSystem()
        {
            try {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_OperatingSystem"))
                using (ManagementObjectCollection collection = searcher.Get())
                foreach (ManagementObject operatingSystem in collection) {
                    string name = operatingSystem["Name"] as string;
                    // Keeps only the text before the first '|'; for example "A|B|C" becomes "A".
                    // If the query gives several rows, the last one sets Name.
                    Name = name.Substring(0, name.IndexOf('|'));
                }
            }
            catch (Exception exception) {
                Trace.WriteLine(exception.Message);
                Trace.WriteLine(exception.StackTrace);
                // Using "throw;" rather than "throw exception;" keeps the original stack trace for
                // the caller.
                throw;
            }
        }
    }
}
