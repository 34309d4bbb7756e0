/*
 * Detects the host platform at runtime and returns it wrapped in a new OperatingSystem object on
 * each call.
 */
using System.Runtime.InteropServices;

namespace BaseLib.OS
{
    public static class CurrentOS
    {
        /// <summary>
        /// Tells the operating system the program runs on.
        /// </summary>
        public static OperatingSystem GetCurrentOS()
        {
            // Starts at Windows, so any platform that is neither Linux nor macOS also reports
            // Windows.
            var os = new OperatingSystem { OS = OSVersion.Windows };
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                os.OS = OSVersion.Linux;
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                os.OS = OSVersion.Mac;
            return os;
        }
    }
}
