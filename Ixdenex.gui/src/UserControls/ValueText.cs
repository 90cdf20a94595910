using System;
using System.Collections.Generic;
using System.Globalization;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Text and scale rules shared by the parameter controls. Raw values are ints with implied
    /// decimals: 1234 with 2 decimals is "12.34".
    /// </summary>
    internal static class ValueText
    {
        /// <summary>
        /// The raw value as text with the given number of implied decimals.
        /// </summary>
        public static string Format(long raw, int decimals)
        {
            if (decimals <= 0)
                return raw.ToString(CultureInfo.InvariantCulture);
            decimal d = raw / Pow10(decimals);
            return d.ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses typed text back into a raw value; false when it is not a number.
        /// </summary>
        public static bool TryParse(string text, int decimals, out long raw)
        {
            raw = 0;
            decimal d;
            if (!decimal.TryParse((text ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return false;
            try
            {
                raw = (long)Math.Round(d * Pow10(Math.Max(decimals, 0)), MidpointRounding.AwayFromZero);
            }
            catch (OverflowException)
            {
                raw = d < 0 ? long.MinValue : long.MaxValue;
            }
            return true;
        }

        public static int Clamp(long value, int min, int max)
        {
            if (value < min)
                return min;
            if (value > max)
                return max;
            return (int)value;
        }

        public static decimal Pow10(int n)
        {
            decimal p = 1;
            for (int i = 0; i < n; i++)
                p *= 10;
            return p;
        }

        /// <summary>
        /// Meters and faders may get their range in display units (dB, from the designer) while
        /// their scale points and values are raw (hundredths, set at run time). The factor is the
        /// smallest power of ten that puts every point inside [min·k, max·k]; 1 when none does.
        /// </summary>
        public static int RangeScale(float min, float max, IEnumerable<float> points)
        {
            if (points == null)
                return 1;
            for (int k = 1; k <= 10000; k *= 10)
            {
                bool fits = true;
                foreach (float p in points)
                {
                    if (p < min * k || p > max * k)
                    {
                        fits = false;
                        break;
                    }
                }
                if (fits)
                    return k;
            }
            return 1;
        }
    }
}
