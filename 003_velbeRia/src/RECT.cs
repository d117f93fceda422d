using System.Runtime.InteropServices;

namespace velbeRia
{
    /// <summary>
    /// Workingstructure for forwarding API-Constants to a buffer
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct RECT
    {
        /// <summary>
        /// Sequential int fields in left, top, right, bottom order match the Win32 RECT layout for
        /// native calls.
        /// </summary>
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
