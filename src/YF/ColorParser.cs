/*
 * Reads back a Color from the text that Color.ToString() gives it, "Color [Red]" for a named colour
 * and "Color [A=255, R=10, G=20, B=30]" for any other; other text throws a FormatException.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace YF
{
    internal static class ColorParser
    {
        internal static Color Parse(string text)
        {
            Match match = Regex.Match(text, @"^Color \[A=(\d+), R=(\d+), G=(\d+), B=(\d+)\]$");
            if (match.Success)
            {
                return Color.FromArgb(Part(match, 1), Part(match, 2), Part(match, 3), Part(match, 4));
            }
            match = Regex.Match(text, @"^Color \[(\w+)\]$");
            if (match.Success)
            {
                Color color = Color.FromName(match.Groups[1].Value);
                if (color.IsKnownColor)
                {
                    return color;
                }
            }
            throw new FormatException(text);
        }

        private static int Part(Match match, int group)
        {
            return int.Parse(match.Groups[group].Value, CultureInfo.InvariantCulture);
        }
    }
}
