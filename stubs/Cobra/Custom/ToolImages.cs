// Stand-in for the maker's framework (Cobra): small drawn toolbar images (the original art is
// not here).
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Cobra.Custom
{
    internal static class ToolImages
    {
        public static Image Plus(Color c) { return Draw(c, true, false); }
        public static Image Minus(Color c) { return Draw(c, false, false); }
        public static Image Refresh(Color c) { return Draw(c, false, true); }

        private static Image Draw(Color c, bool plus, bool circle)
        {
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
            using (Pen p = new Pen(c, 3))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (circle) g.DrawArc(p, 3, 3, 10, 10, 30, 300);
                else
                {
                    g.DrawLine(p, 3, 8, 13, 8);
                    if (plus) g.DrawLine(p, 8, 3, 8, 13);
                }
            }
            return b;
        }
    }
}
