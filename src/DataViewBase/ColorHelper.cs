/*
 * Turns a colour ID of the settings into a Color from a fixed palette.
 */
using System.Drawing;

namespace DataViewBase
{
    public static class ColorHelper
    {
        private static readonly Color[] Palette = { Color.Black, Color.White, Color.Gray, Color.Navy, Color.DarkGreen, Color.Maroon };

        public static Color GetColor(int colorID)
        {
            return Palette[colorID];
        }
    }
}
