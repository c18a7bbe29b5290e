// Stand-in for the Zalvavio graphics and BIM libraries (not available here): the types 008 names, with
// only the members it uses. Members that compute numbers from geometry (surface area, volume, back
// faces, plan areas) do that arithmetic. The geometry engine behind WpfMeshGeometry3D is not rebuilt:
// the meshes it gives back hold no triangles.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;
using Xbim.ModelGeometry.Scene;
using Zalvavio.Bim;

namespace Zalvavio.GraphicsCore
{
    public class WpfMaterial { }

    /// <summary>The models whose geometry is placed together in one scene.</summary>
    public class XbimModelPositioningCollection
    {
        private readonly List<IModel> _models = new List<IModel>();
        public IEnumerable<IModel> Models => _models;
        public void AddModel(IModel model) => _models.Add(model);
    }

    /// <summary>A WPF mesh made of the fragments of several entities.</summary>
    public class WpfMeshGeometry3D
    {
        public MeshGeometry3D Mesh { get; } = new MeshGeometry3D();
        public IList<XbimMeshFragment> Meshes { get; } = new List<XbimMeshFragment>();
        public System.Windows.Media.Int32Collection TriangleIndices => Mesh.TriangleIndices;

        /// <summary>The mesh of the selected entities; the stand-in has no geometry engine, so it is empty.</summary>
        public static WpfMeshGeometry3D GetGeometry(EntitySelection selection, XbimModelPositioningCollection positions, WpfMaterial material,
            int modelId, bool useWireframe, double zRotationAngle) => new WpfMeshGeometry3D();
    }

    public static class Util3D
    {
        /// <summary>Sum of the areas of the triangles given by each three indices.</summary>
        public static double ComputeMeshSurfaceArea(Point3D[] positions, int[] indices)
        {
            var area = 0.0;
            for (var i = 0; i + 2 < indices.Length; i += 3)
                area += Vector3D.CrossProduct(positions[indices[i + 1]] - positions[indices[i]], positions[indices[i + 2]] - positions[indices[i]]).Length / 2;
            return area;
        }

        /// <summary>
        /// Volume enclosed by the triangles from index <paramref name="first"/> to <paramref name="last"/>
        /// (inclusive), as the sum of the signed volumes of the tetrahedra they make with the origin.
        /// </summary>
        public static double ComputeMeshVolume(Point3D[] positions, int[] indices, int first, int last)
        {
            var volume = 0.0;
            for (var i = first; i + 2 <= last; i += 3)
            {
                var a = (Vector3D)positions[indices[i]];
                var b = (Vector3D)positions[indices[i + 1]];
                var c = (Vector3D)positions[indices[i + 2]];
                volume += Vector3D.DotProduct(a, Vector3D.CrossProduct(b, c)) / 6;
            }
            return Math.Abs(volume);
        }

        /// <summary>True when the triangle turns its back (its counter-clockwise normal) away from the viewpoint.</summary>
        public static bool IsBackface(Point3D viewpoint, Point3D[] triangle)
        {
            var normal = Vector3D.CrossProduct(triangle[1] - triangle[0], triangle[2] - triangle[0]);
            return Vector3D.DotProduct(normal, viewpoint - triangle[0]) < 0;
        }

        public static double EuclideanDistanceTo(this Point3D from, Point3D to) => (to - from).Length;
    }
}

namespace Zalvavio.ComputationalGeometry
{
    public static class Projection2D
    {
        /// <summary>
        /// Sum of the signed areas (shoelace formula) of the polygons: counter-clockwise polygons add,
        /// clockwise ones, such as holes, subtract.
        /// </summary>
        public static double GetPolygonsGrossArea(IEnumerable<Point[]> polygons) =>
            polygons.Sum(p => Enumerable.Range(0, p.Length).Sum(i => p[i].X * p[(i + 1) % p.Length].Y - p[(i + 1) % p.Length].X * p[i].Y) / 2);
    }
}

namespace Zalvavio.Bim
{
    /// <summary>A set of entities picked for display or measurement.</summary>
    public class EntitySelection : HashSet<IPersistEntity>
    {
        public EntitySelection(bool addRelated) => AddRelated = addRelated;
        public bool AddRelated { get; }
        public void Add(IEnumerable<IPersistEntity> entities) => UnionWith(entities);
    }

    public struct Classifications
    {
        public Classifications(string code, string description)
        {
            Code = code;
            Description = description;
        }
        public string Code { get; }
        public string Description { get; }
    }

    /// <summary>
    /// Classification codes of the building rules the checks use. The stand-in's codes are its own,
    /// not the library's.
    /// </summary>
    public static class ABNTClassifications
    {
        public static readonly Classifications MainBuildingAccess = new Classifications("MainBuildingAccess", "Main building access");
    }

    public static class ObjectRepository
    {
        /// <summary>The classification references associated with the product.</summary>
        public static IEnumerable<IIfcClassificationReference> GetClassificationByProduct(IIfcProduct product) =>
            product.Model.Instances.Where<IIfcRelAssociatesClassification>(r => r.RelatedObjects.Contains(product))
                .Select(r => r.RelatingClassification).OfType<IIfcClassificationReference>();
    }

    public class Axis { }

    public class ProjectionDataItem { }
}
