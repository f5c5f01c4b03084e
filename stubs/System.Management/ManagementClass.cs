// Stand-in for System.Management (WMI): the class Win32_Processor only, read from this machine's
// /proc/cpuinfo and /sys/devices/system/cpu.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        /// <summary>One Win32_Processor per physical processor (package), as WMI gives: Name and MaxClockSpeed (MHz).</summary>
        public ManagementObjectCollection GetInstances()
        {
            // Only Win32_Processor is answered; any other class throws NotSupportedException in
            // this stub, while WMI lists instances of any class path.
            if (path != "Win32_Processor") throw new NotSupportedException(path);
            List<ManagementObject> processors = new List<ManagementObject>();
            HashSet<string> packages = new HashSet<string>();
            foreach (Dictionary<string, string> cpu in CpuInfo())
            {
                string dir = "/sys/devices/system/cpu/cpu" + Value(cpu, "processor");
                if (!packages.Add(Read(dir + "/topology/physical_package_id") ?? "0")) continue;
                string name = Value(cpu, "model name") ?? "CPU implementer " + Value(cpu, "CPU implementer") + " part " + Value(cpu, "CPU part");
                string khz = Read(dir + "/cpufreq/cpuinfo_max_freq");
                uint speed = khz != null ? (uint)(long.Parse(khz) / 1000) : (uint)double.Parse(Value(cpu, "cpu MHz") ?? "0", Globalization.CultureInfo.InvariantCulture);
                // Name and MaxClockSpeed are the only properties set here; WMI's Win32_Processor
                // carries many more.
                ManagementObject processor = new ManagementObject();
                processor["Name"] = name;
                processor["MaxClockSpeed"] = speed;
                processors.Add(processor);
            }
            return new ManagementObjectCollection(processors);
        }

        /// <summary>The blocks of /proc/cpuinfo that describe a processor ("processor : n" and its lines).</summary>
        private static IEnumerable<Dictionary<string, string>> CpuInfo()
        {
            Dictionary<string, string> block = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines("/proc/cpuinfo").Concat(new[] { "" }))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    block[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                else if (line.Trim() == "")
                {
                    if (block.ContainsKey("processor")) yield return block;
                    block = new Dictionary<string, string>();
                }
            }
        }

        private static string Value(Dictionary<string, string> block, string key)
        {
            string value;
            return block.TryGetValue(key, out value) ? value : null;
        }

        private static string Read(string file)
        {
            return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
        }
    }
}
