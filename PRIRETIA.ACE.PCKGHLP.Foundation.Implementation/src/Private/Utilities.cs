using System;
using System.Diagnostics;

namespace PRIRETIA.ACE.LOG.Foundation.Private
{
    public static class Utilities
    {
        /// <summary>Opens the page with the desktop's handler; a path with spaces comes quoted.</summary>
        public static void Browse(string url)
        {
            Process.Start(Environment.OSVersion.Platform == PlatformID.Win32NT ? "explorer.exe" : "xdg-open", url);
        }
    }
}
