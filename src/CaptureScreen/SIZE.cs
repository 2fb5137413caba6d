/*
 * Two sequential ints, cx then cy, matching the native SIZE layout.
 */
namespace CaptureScreen
{
    using System.Runtime.InteropServices;

    // The SIZE structure
    [StructLayout(LayoutKind.Sequential)]
    public struct SIZE
    {
        public int cx;
        public int cy;
    }
}
