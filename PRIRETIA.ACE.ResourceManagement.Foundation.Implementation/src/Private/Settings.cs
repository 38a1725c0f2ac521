using System;
using System.IO;

namespace PRIRETIA.ACE.LOG.Foundation.Private
{
    /// <summary>
    /// An installed ACE package: where it lies.
    /// </summary>
    public class PackageInfo
    {
        public string Location { get; set; }
    }

    /// <summary>
    /// The control panel's settings: key=value lines in ACE.settings beside the program.
    /// </summary>
    public static class Settings
    {
        public static PackageInfo ReadPackage(string packageName)
        {
            return new PackageInfo { Location = Read("Package." + packageName + ".Location") };
        }

        /// <summary>The value of the key, or null when the file or the key is missing.</summary>
        internal static string Read(string key)
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ACE.settings");
            if (File.Exists(file))
            {
                foreach (var line in File.ReadAllLines(file))
                {
                    var separator = line.IndexOf('=');
                    if (separator > 0 && line.Substring(0, separator).Trim() == key)
                    {
                        return line.Substring(separator + 1).Trim();
                    }
                }
            }
            return null;
        }
    }
}
