/*
 * On a Unix machine, checks that the processor name, the total memory of the modules and the
 * operating system name match /proc/cpuinfo, /proc/meminfo and /etc/os-release; anywhere else the
 * test ends inconclusive.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Where WMI is not there, the devices are read from this Linux machine.
    /// </summary>
    [TestClass]
    public sealed class LinuxDeviceUnitTest
    {
        [TestMethod]
        public void DevicesComeFromProcUnitTest()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) {
                Assert.Inconclusive("WMI answers on Windows.");
            }
            string[] cpuinfo = File.ReadAllLines("/proc/cpuinfo");
            string modelName = cpuinfo.Where(line => line.StartsWith("model name")).Select(line => line.Substring(line.IndexOf(':') + 1).Trim()).FirstOrDefault();
            if (modelName != null) {
                Assert.AreEqual(modelName, Processor.GetProcessors()[0].Name);
            }
            // MemTotal, on the first meminfo line, is given in kB, so 16384 kB becomes 16777216
            // bytes, and the modules' capacities must add up to that.
            long memTotal = long.Parse(File.ReadAllLines("/proc/meminfo")[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) * 1024;
            Assert.AreEqual(memTotal, MemoryModule.GetMemoryModules().Sum(module => module.Capacity));
            StringAssert.Contains(File.ReadAllText("/etc/os-release"), "PRETTY_NAME=\"" + new OperatingSystem().Name + "\"");
        }
    }
}
