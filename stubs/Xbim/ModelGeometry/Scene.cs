// Stand-in for the xbim geometry engine's scene (Xbim.ModelGeometry.Scene); the engine is not rebuilt.
// Xbim3DModelContext makes one shape instance for each product whose representation holds an
// IfcBoundingBox: the box (Corner, XDim, YDim, ZDim) in the product's coordinates, placed by the
// product's IfcLocalPlacement chain. SaveAsWexBim writes those shapes in this stand-in's own plain
// layout, not the real wexbim format. Layout, little-endian:
//   int32   0x58425357, marking this layout
//   int32   1, the layout version
//   int32   N, the number of shapes
//   N times: int32 entity label of the product, then the 8 corners of its box, each as three
//            float32 (x, y, z): placed in the world and moved by the translation given.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xbim.Common;
using Xbim.Common.Geometry;
using Xbim.Ifc4.Interfaces;

namespace Xbim.ModelGeometry.Scene
{
    public class XbimShapeInstance
    {
        public XbimShapeInstance(int productLabel, XbimRect3D boundingBox, XbimMatrix3D transformation)
        {
            IfcProductLabel = productLabel;
            BoundingBox = boundingBox;
            Transformation = transformation;
        }
        public int IfcProductLabel { get; }
        /// <summary>The box in the product's own coordinates.</summary>
        public XbimRect3D BoundingBox { get; }
        /// <summary>From the product's coordinates to the world's.</summary>
        public XbimMatrix3D Transformation { get; }
    }

    /// <summary>The triangle index range of one product within a shared mesh (end exclusive).</summary>
    public class XbimMeshFragment
    {
        public int StartTriangleIndex { get; set; }
        public int EndTriangleIndex { get; set; }
        public int EntityLabel { get; set; }
    }

    public class Xbim3DModelContext
    {
        private readonly IModel _model;
        private readonly Dictionary<int, List<XbimShapeInstance>> _instances = new Dictionary<int, List<XbimShapeInstance>>();

        public Xbim3DModelContext(IModel model)
        {
            _model = model;
        }

        public bool CreateContext(ReportProgressDelegate progDelegate = null)
        {
            _instances.Clear();
            var products = _model.Instances.OfType<IIfcProduct>().ToList();
            for (var i = 0; i < products.Count; i++)
            {
                var product = products[i];
                var boxes = product.Representation?.Representations.SelectMany(r => r.Items).OfType<IIfcBoundingBox>().ToList();
                if (boxes?.Count > 0)
                    _instances[product.EntityLabel] = boxes.Select(b => new XbimShapeInstance(product.EntityLabel, Box(b), Placement(product.ObjectPlacement))).ToList();
                progDelegate?.Invoke((i + 1) * 100 / products.Count, "Creating geometry");
            }
            return true;
        }

        public IEnumerable<XbimShapeInstance> ShapeInstancesOf(IIfcProduct product) =>
            _instances.TryGetValue(product.EntityLabel, out var shapes) ? shapes : Enumerable.Empty<XbimShapeInstance>();

        internal IEnumerable<XbimShapeInstance> ShapeInstances => _instances.Values.SelectMany(s => s);

        private static XbimRect3D Box(IIfcBoundingBox box)
        {
            var c = Point(box.Corner);
            return new XbimRect3D(c.X, c.Y, c.Z, box.XDim, box.YDim, box.ZDim);
        }

        private static XbimPoint3D Point(IIfcCartesianPoint point)
        {
            var xyz = point?.Coordinates.Select(c => (double)c).Concat(new[] { 0.0, 0.0, 0.0 }).Take(3).ToArray() ?? new double[3];
            return new XbimPoint3D(xyz[0], xyz[1], xyz[2]);
        }

        /// <summary>The local placement, then the placements it is relative to, out to the world.</summary>
        private static XbimMatrix3D Placement(IIfcObjectPlacement placement)
        {
            if (!(placement is IIfcLocalPlacement local)) return XbimMatrix3D.Identity;
            var matrix = XbimMatrix3D.Identity;
            if (local.RelativePlacement is IIfcAxis2Placement3D axes)
            {
                var p = axes.P;
                var o = Point(axes.Location);
                matrix = new XbimMatrix3D(p[0], p[1], p[2], new XbimVector3D(o.X, o.Y, o.Z));
            }
            return XbimMatrix3D.Multiply(matrix, Placement(local.PlacementRelTo));
        }
    }

    public static class ModelGeometryExtensions
    {
        public const int LayoutMark = 0x58425357;

        /// <summary>Writes the shapes of the products (all products when null) in the layout above.</summary>
        public static void SaveAsWexBim(this IModel model, BinaryWriter writer, IEnumerable<IIfcProduct> products, XbimVector3D translation)
        {
            var context = new Xbim3DModelContext(model);
            context.CreateContext();
            var shapes = products == null
                ? context.ShapeInstances.ToList()
                : products.SelectMany(context.ShapeInstancesOf).ToList();
            writer.Write(LayoutMark);
            writer.Write(1);
            writer.Write(shapes.Count);
            foreach (var shape in shapes)
            {
                writer.Write(shape.IfcProductLabel);
                foreach (var corner in shape.BoundingBox.Corners())
                {
                    var p = shape.Transformation.Transform(corner);
                    writer.Write((float)(p.X + translation.X));
                    writer.Write((float)(p.Y + translation.Y));
                    writer.Write((float)(p.Z + translation.Z));
                }
            }
            writer.Flush();
        }
    }
}
