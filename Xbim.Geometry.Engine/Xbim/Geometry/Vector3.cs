/*
 * Holds three single-precision coordinates, set by the constructor and publicly writable.
 */
namespace Xbim.Geometry
{
    internal class Vector3
    {
        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public float X;
        public float Y;
        public float Z;
    }
}
