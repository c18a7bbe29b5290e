// Replacement for the parts of Nanosoft.Common that Primitives uses (not served by NuGet here):
// the Position3D value type and the Guard.ThrowIf.Argument.IsNull check. Written from how Mesh calls them.
using System;

namespace Nanosoft.Common.ValueObjects.Common
{
    public readonly struct Position3D
    {
    }

    public static class Guard
    {
        public static class ThrowIf
        {
            public static class Argument
            {
                public static void IsNull(object value, string name)
                {
                    if (value is null) throw new ArgumentNullException(name);
                }
            }
        }
    }
}
