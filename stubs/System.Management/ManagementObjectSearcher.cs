// Stand-in for WMI's System.Management on machines other than Windows (see README.md): answers
// "SELECT * FROM <class>" from this machine through Win32Classes; it holds no WMI connection, so
// disposing it releases nothing.
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string className;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.className = Regex.Match(queryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Win32Classes.Query(this.className));
        }

        public void Dispose()
        {
        }
    }
}
