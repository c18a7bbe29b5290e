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
            float x = (float)point.X;
            float y = (float)point.Y;
            float z = (float)point.Z;

            return new Vector3(x, y, z);
        }
    }
}
