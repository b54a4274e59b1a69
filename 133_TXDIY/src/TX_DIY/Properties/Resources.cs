using System.Drawing;

namespace DIYPlus.Properties
{
    // The .resx of DIYMain's menu images is not in the repository: each image is a blank 16x16 placeholder.
    internal static class Resources
    {
        private static Bitmap Blank() { return new Bitmap(16, 16); }

        internal static Bitmap hor_menu => Blank();
        internal static Bitmap hor3_menu => Blank();
        internal static Bitmap ver_menu => Blank();
        internal static Bitmap ver3_menu => Blank();
        internal static Bitmap del_menu => Blank();
        internal static Bitmap new_tab => Blank();
        internal static Bitmap del_tab => Blank();
        internal static Bitmap rename => Blank();
        internal static Bitmap set_menu => Blank();
        internal static Bitmap del_content => Blank();
    }
}
