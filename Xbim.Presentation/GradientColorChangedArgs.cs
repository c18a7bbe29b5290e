using HelixToolkit.Wpf.SharpDX;
using System;
using SharpDX;


namespace Xbim.Presentation
{
    /// <summary>
    ///     Information relating to a changed color gradient
    /// </summary>
    public class GradientColorChangedArgs : EventArgs
    {
        /// <summary>
        /// The two ends of the gradient, passed in the order the constructor gets them.
        /// </summary>
        public readonly Color GradientColor1;

        public readonly Color GradientColor2;

        /// <summary>
        ///     Construct a GradientColorChange that holds the two gradient colors
        /// </summary>

        public GradientColorChangedArgs(Color gradientColor1, Color gradientColor2)
        {
            // Color is a struct, so these are copies and later changes to the caller's values do
            // not reach them.
            GradientColor1 = gradientColor1;
            GradientColor2 = gradientColor2;
        }
    }
}
