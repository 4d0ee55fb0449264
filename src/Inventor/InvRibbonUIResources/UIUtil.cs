using System;
using System.Drawing;

namespace Autodesk.Inventor.InvRibbonUIResources
{
    enum DeviceCap
    {
        /// <summary>
        /// These are the GDI index values passed to GetDeviceCaps.
        /// </summary>
        LOGPIXELSX = 88,  // Logical pixels/inch in X
        LOGPIXELSY = 90   // Logical pixels/inch in Y... true dpi = this number
    }

    internal static class NativeMethods
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int capindex);
    }

    public static class UIUtil
    {

        // Default DPI that Windows assumes
        private const int DEFAULT_DPI = 96;

        // DPI at which UI of Inventor renders. 
        private static readonly int _CurrentDPI = -1;

        // Inventor UI uses a default DPI
        // user's DPI is found from NativeMethods.
        static UIUtil()
        {
            // Keeps the 96 fallback when no device context can be obtained.
            _CurrentDPI = DEFAULT_DPI;
            // Graphics.FromHwnd(IntPtr.Zero) gives a Graphics object for the whole screen, so the
            // DPI read is the screen's.
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                IntPtr desktop = graphics.GetHdc();
                if (desktop != IntPtr.Zero)
                {
                    // The value is read once per process in the static constructor, so a DPI
                    // change during the session is not picked up.
                    _CurrentDPI = NativeMethods.GetDeviceCaps(desktop, (int)DeviceCap.LOGPIXELSY);
                    graphics.ReleaseHdc(desktop);
                }
            }
        }

        /// <summary>
        /// Checks if the current DPI is a whole multiple of the default DPI.
        /// </summary>
        /// <returns>True if the current DPI divides evenly by the default DPI</returns>
        public static bool IsMultipleDPI()
        {
            // For example, 192 gives true and 144 gives false.
            return (_CurrentDPI % DEFAULT_DPI) == 0;
        }

        public static double GetScaleFactor()
        {
            // For example, 144 DPI gives 1.5 and 120 DPI gives 1.25.
            return _CurrentDPI / (double)DEFAULT_DPI;
        }

    }
}
