/*
 * Holds one OSVersion; a new instance starts at Windows, the enum's zero value.
 */
namespace BaseLib.OS
{
    public class OperatingSystem
    {
        public OSVersion OS { get; set; }
    }
}
