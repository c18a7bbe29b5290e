using Xbim.Ifc4.Interfaces;
using System;
using System.Windows.Media;

namespace Xbim.Presentation
{
    public static class IIfcColourRgbExtensions
    {
        /// <summary>
        /// Convert IIfcColourRgb to System.Windows.Media.Color
        /// The IFC defined values range from 0.0 to 1.0; they are converted to 0 to 255 by multiplying them with 255.
        /// </summary>
        /// <param name="rgb"></param>
        /// <returns></returns>
        public static Color ToColor(this IIfcColourRgb rgb)
        {
            // Convert.ToByte rounds half to even and throws OverflowException outside 0..255, so
            // components must lie in 0..1; 0.5 gives 127.5, which becomes 128.
            byte r = Convert.ToByte(rgb.Red * 255);
            byte g = Convert.ToByte(rgb.Green * 255);
            byte b = Convert.ToByte(rgb.Blue * 255);
            return Color.FromRgb(r, g, b);
        }

        /// <summary>
        /// Convert IIfcColourRgb to System.Windows.Media.Color
        /// The IFC defined values range from 0.0 to 1.0; they are converted to 0 to 255 by multiplying them with 255.
        /// In addition to the normal operation the color is multiplied by the factor which makes it either brighter or darker.
        /// </summary>
        /// <param name="rgb"></param>
        /// <param name="factor">Multiplier to color to make it darker or brighter</param>
        /// <returns></returns>
        public static Color ToColor(this IIfcColourRgb rgb, double factor)
        {
            // Only the upper bound is clamped: factor 2 on 0.8 gives 408, which becomes 255. A
            // negative factor still throws.
            byte r = Convert.ToByte(Math.Min(rgb.Red * 255 * factor, 255.0));
            byte g = Convert.ToByte(Math.Min(rgb.Green * 255 * factor, 255.0));
            byte b = Convert.ToByte(Math.Min(rgb.Blue * 255 * factor, 255.0));
            return Color.FromRgb(r, g, b);
        }
    }
}
