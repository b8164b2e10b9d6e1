using System.Drawing;

namespace TraceabilityProduct.Properties
{
    /// <summary>
    /// The images the views name. They are blank placeholders: the program's own pictures are
    /// not part of this source.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank() => new Bitmap(16, 16);

        internal static Bitmap close => Blank();
        internal static Bitmap edit => Blank();
        internal static Bitmap folder => Blank();
        internal static Bitmap heart => Blank();
        internal static Bitmap left_arrow => Blank();
        internal static Bitmap log => Blank();
        internal static Bitmap next => Blank();
        internal static Bitmap plus => Blank();
        internal static Bitmap previous => Blank();
        internal static Bitmap refresh_1 => Blank();
        internal static Bitmap right_arrow => Blank();
        internal static Bitmap save => Blank();
        internal static Bitmap search => Blank();
        internal static Bitmap update => Blank();
    }
}
