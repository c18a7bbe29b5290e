/*
 * Turns a mesh's fragments into a flat list of triangles, optionally dropping or flipping those
 * that face away from a viewpoint.
 */
using Zalvavio.GraphicsCore;

namespace Xbim.Presentation
{
    public static class WpfMeshGeometry3DExtensions
    {
        public static System.Collections.Generic.IEnumerable<System.Windows.Media.Media3D.Point3D[]> ToPoint3DList(this WpfMeshGeometry3D mesh,
            System.Windows.Media.Media3D.Point3D? viewpoint = null, bool performBackfaceCulling = true)
        {
            System.Collections.Generic.IList<System.Windows.Media.Media3D.Point3D[]> polygons
                = new System.Collections.Generic.List<System.Windows.Media.Media3D.Point3D[]>();

            foreach (Xbim.ModelGeometry.Scene.XbimMeshFragment meshFragment in mesh.Meshes)
            {
                // Each fragment covers a run of triangle indices with EndTriangleIndex exclusive,
                // and stepping by three reads one triangle per pass, so a fragment spanning
                // indices 0 to 6 yields triangles 0-1-2 and 3-4-5.
                for (int i = meshFragment.StartTriangleIndex; i < meshFragment.EndTriangleIndex; i += 3)
                {
                    System.Windows.Media.Media3D.Point3D[] polygon = new System.Windows.Media.Media3D.Point3D[3]
                    {
                        mesh.Mesh.Positions[mesh.TriangleIndices[i]],
                        mesh.Mesh.Positions[mesh.TriangleIndices[i + 1]],
                        mesh.Mesh.Positions[mesh.TriangleIndices[i + 2]]
                    };

                    // Without a viewpoint no facing test is made, so every triangle is returned as
                    // stored.
                    if (viewpoint != null)
                    {
                        // Front faces are always kept, while a back face is dropped when culling
                        // and otherwise added with its vertex order reversed.
                        if (!Util3D.IsBackface(viewpoint.Value, polygon))
                            polygons.Add(polygon);
                        else if (Util3D.IsBackface(viewpoint.Value, polygon) && !performBackfaceCulling)
                            polygons.Add(new System.Windows.Media.Media3D.Point3D[] { polygon[2], polygon[1], polygon[0] });
                    }
                    else
                    {
                        polygons.Add(polygon);
                    }
                }
            }

            return polygons;
        }
    }
}
