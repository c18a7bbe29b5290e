using SharpDX;

namespace Xbim.Presentation
{
    public static class Point3DExtensions
    {
        /// <summary>
        /// Convenience method to convert a Media.Point3D to a SharpDX.Vector3.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public static Vector3 ToVector3(this System.Windows.Media.Media3D.Point3D point)
        {
            // Narrowing double to float keeps about seven significant digits, so large coordinates
            // are rounded.
            return new Vector3((float)point.X, (float)point.Y, (float)point.Z);
        }
    }
}
