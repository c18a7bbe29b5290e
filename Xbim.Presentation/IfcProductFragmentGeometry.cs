/*
 * Pairs an IFC entity with one piece of its render geometry, its Helix material and a translucency
 * flag.
 */
using HelixToolkit.Wpf.SharpDX;
using Xbim.Common;
using Material = HelixToolkit.Wpf.SharpDX.Material;

namespace Xbim.Presentation
{
    public struct IfcProductFragmentGeometry
    {
        public IPersistEntity Entity;
        public Geometry3D Geometry;
        public Material Material;
        public bool Translucid;
    }
}
