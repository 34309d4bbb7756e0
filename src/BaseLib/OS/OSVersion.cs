/*
 * Names the three platforms CurrentOS can report; Windows is its fallback.
 */
namespace BaseLib.OS
{
    public enum OSVersion
    {
        Windows,
        Linux,
        Mac
    }
}
