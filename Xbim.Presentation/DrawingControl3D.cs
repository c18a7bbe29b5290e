using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf.SharpDX;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;
using Geometry3D = HelixToolkit.Wpf.SharpDX.Geometry3D;

namespace Xbim.Presentation
{
    public partial class DrawingControl3D
    {
        /// <summary>
        /// Measures taken of the selected products.
        /// </summary>
        public class ProductGeometryMeasures
        {
        }

        /// <summary>
        /// One piece of decorator geometry to plot: what it shows, where and for which entity.
        /// </summary>
        public class GeometryDataStub
        {
            public double elevation;
            public Geometry3D geometry;
            public int index;
            public string name;
            public IPersistEntity entity;
            public IEnumerable<Point3D[]> poly;
            public IEnumerable<Point3D[]> triangulated;
            public bool visible = true;
        }

        /// <summary>
        /// Rotation of the product about the Z axis: the angle of the X axis (RefDirection) of each
        /// placement along its chain of local placements, added up. 0 without a placement.
        /// </summary>
        public static double GetZAxisRotationAngleInRadians(IIfcProduct product)
        {
            var angle = 0.0;
            for (var placement = product?.ObjectPlacement as IIfcLocalPlacement; placement != null; placement = placement.PlacementRelTo as IIfcLocalPlacement)
            {
                var refDirection = (placement.RelativePlacement as IIfcAxis2Placement3D)?.RefDirection;
                if (refDirection != null)
                    angle += Math.Atan2(refDirection.Y, refDirection.X);
            }
            return angle;
        }

        /// <summary>
        /// The axis-aligned box around the points; Rect3D.Empty when there are none.
        /// </summary>
        public static Rect3D computeBounds(Point3D[] points)
        {
            var bounds = Rect3D.Empty;
            foreach (var point in points)
                bounds.Union(point);
            return bounds;
        }
    }
}
