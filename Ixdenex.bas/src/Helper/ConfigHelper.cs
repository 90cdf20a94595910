using System.Drawing;

namespace Ixdenex.bas.Helper
{
    public static class ConfigHelper
    {
        /// <summary>
        /// Parses a colour stored as "R,G,B" in the settings.
        /// </summary>
        public static Color GetColor(string rgb)
        {
            string[] parts = rgb.Split(',');
            return Color.FromArgb(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
        }
    }
}
