// Stand-in for the maker's library ZzSoftApi, written from what Form1 calls: no update server is asked.
using System.Reflection;

namespace ZzSoftApi
{
    public static class AutoUpdate
    {
        /// <summary>
        /// The running program's version, from its entry assembly, or from the caller's where a
        /// host such as a test runner has none.
        /// </summary>
        public static string GetVersion()
        {
            return (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version.ToString();
        }
    }
}
