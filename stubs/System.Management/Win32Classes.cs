// Stand-in for WMI's System.Management on machines other than Windows (see README.md): the Win32
// classes that CodePlex.Diagnostics queries, read from this Linux machine (/proc, /etc/os-release)
// with WMI's property names and value forms.
// Plain stand-ins, where the machine reports nothing: Linux tells no memory module's name, locator
// or speed, so one module with the machine's MemTotal gives a nominal locator and speed; these
// machines have no display adapter, so a stand-in adapter is named, with the kernel's version as
// its driver version.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace System.Management
{
    internal static class Win32Classes
    {
        internal static IList<ManagementObject> Query(string className)
        {
            switch (className.ToUpperInvariant())
            {
                case "WIN32_PROCESSOR": return Processors();
                case "WIN32_OPERATINGSYSTEM": return new[] { OperatingSystem() };
                case "WIN32_PHYSICALMEMORY": return new[] { PhysicalMemory() };
                case "WIN32_VIDEOCONTROLLER": return new[] { VideoController() };
                default: return new ManagementObject[0];
            }
        }

        /// <summary>
        /// One object per physical package: the /proc/cpuinfo blocks grouped by "physical id".
        /// </summary>
        private static IList<ManagementObject> Processors()
        {
            List<Dictionary<string, string>> blocks = File.ReadAllText("/proc/cpuinfo")
                .Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(ParseFields)
                .Where(fields => fields.ContainsKey("processor"))
                .ToList();
            List<ManagementObject> processors = new List<ManagementObject>();
            foreach (var package in blocks.GroupBy(fields => Field(fields, "physical id", "0")))
            {
                Dictionary<string, string> cpu = package.First();
                ManagementObject processor = new ManagementObject();
                processor["DeviceID"] = "CPU" + processors.Count;
                // Arm's cpuinfo has no "model name" nor "vendor_id": its implementer and part stand in.
                processor["Name"] = Field(cpu, "model name", "CPU implementer " + Field(cpu, "CPU implementer", "unknown") + " part " + Field(cpu, "CPU part", "unknown"));
                processor["Description"] = string.Format("{0} Family {1} Model {2} Stepping {3}", RuntimeInformation.OSArchitecture,
                    Field(cpu, "cpu family", Field(cpu, "CPU architecture", "0")), Field(cpu, "model", Field(cpu, "CPU part", "0")), Field(cpu, "stepping", Field(cpu, "CPU revision", "0")));
                processor["Manufacturer"] = Field(cpu, "vendor_id", "CPU implementer " + Field(cpu, "CPU implementer", "unknown"));
                processor["NumberOfCores"] = uint.Parse(Field(cpu, "cpu cores", package.Count().ToString()));
                processor["AddressWidth"] = (ushort)(Environment.Is64BitOperatingSystem ? 64 : 32);
                processor["Architecture"] = ArchitectureNumber(RuntimeInformation.OSArchitecture);
                processors.Add(processor);
            }
            return processors;
        }

        private static ushort ArchitectureNumber(Architecture architecture)
        {
            switch (architecture)
            {
                case Architecture.X64: return 9;
                case Architecture.Arm: return 5;
                case Architecture.Arm64: return 12;
                default: return 0;
            }
        }

        /// <summary>
        /// WMI's "caption|root|device" form, the caption being PRETTY_NAME from /etc/os-release.
        /// </summary>
        private static ManagementObject OperatingSystem()
        {
            Dictionary<string, string> release = File.ReadAllLines("/etc/os-release")
                .Where(line => line.Contains("="))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1).Trim('"'));
            string rootDevice = File.ReadAllLines("/proc/mounts").Select(line => line.Split(' ')).First(mount => mount[1] == "/")[0];
            ManagementObject operatingSystem = new ManagementObject();
            operatingSystem["Name"] = Field(release, "PRETTY_NAME", "Linux") + "|/|" + rootDevice;
            return operatingSystem;
        }

        private static ManagementObject PhysicalMemory()
        {
            Dictionary<string, string> meminfo = ParseFields(File.ReadAllText("/proc/meminfo"));
            ManagementObject memory = new ManagementObject();
            memory["Name"] = "Physical Memory";
            memory["Description"] = "Physical Memory";
            memory["DeviceLocator"] = "DIMM 0";
            memory["Capacity"] = ulong.Parse(meminfo["MemTotal"].Split(' ')[0]) * 1024;
            memory["Speed"] = 2400u;
            return memory;
        }

        private static ManagementObject VideoController()
        {
            ManagementObject video = new ManagementObject();
            video["Name"] = "Stand-in Display Adapter";
            video["Description"] = "Stand-in Display Adapter";
            video["DeviceID"] = "VideoController1";
            video["AdapterRAM"] = 0u;
            video["DriverVersion"] = Regex.Match(File.ReadAllText("/proc/sys/kernel/osrelease"), @"^\d+(\.\d+){1,3}").Value;
            return video;
        }

        /// <summary>
        /// Reads "name : value" lines.
        /// </summary>
        private static Dictionary<string, string> ParseFields(string text)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string line in text.Split('\n').Where(line => line.Contains(":")))
            {
                fields[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
            }
            return fields;
        }

        private static string Field(Dictionary<string, string> fields, string name, string fallback)
        {
            string value;
            return fields.TryGetValue(name, out value) && value.Length > 0 ? value : fallback;
        }
    }
}
