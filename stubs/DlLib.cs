// Stand-in for the library DlLib, which can't be had: only PublicFunc.ColorAlternate, the light
// background colour of alternate list rows.
using System.Drawing;

namespace DlLib.Utility
{
    public static class PublicFunc
    {
        public static Color ColorAlternate = Color.FromArgb(240, 245, 255);
    }
}
