// The images the verification report pages show; blank placeholders.
using System.Drawing;

namespace FENRANIA.Properties
{
    /// <summary>
    /// Each property builds a new 16 by 16 bitmap on every get, so two reads never return the same
    /// object, and a caller can dispose the one it got without affecting other readers.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Right
        {
            // The Bitmap(int, int) constructor uses 32-bit ARGB with zeroed pixels, so the image
            // is fully transparent.
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Chart
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap DeviceOK
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap DeviceFailure
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap DeviceOffSpecification
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
