using System.Drawing;

namespace ZalmeLia.Properties
{
    // The button images the Reports classes use. The art is not in the source: each is a blank 32x32 placeholder.
    internal class Resources
    {
        internal static Bitmap save_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap clear_32x321 { get { return new Bitmap(32, 32); } }
        internal static Bitmap add_32x321 { get { return new Bitmap(32, 32); } }
        internal static Bitmap article_32x321 { get { return new Bitmap(32, 32); } }
        internal static Bitmap article_32x32 { get { return new Bitmap(32, 32); } }
    }
}
