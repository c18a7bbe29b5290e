/*
 * Groups the mesh fragments of one or more IFC entities into one composite scene node, so they can
 * be selected, hovered, faded, hidden and measured together. AddGeometry creates each fragment,
 * merges its bounds into the node's bounds and subscribes to its change events, so fragment
 * changes are raised again from this node. SetSelected, SetMouseOver, SetEmphasis and IsRendering
 * pass their state on to every fragment child. GetMeasures and ToWpfPoint3D read the fragments'
 * geometry, so they only reflect fragments added so far. The storey elevation and a display name
 * from the first entity are captured once, at construction.
 */
#region

using HelixToolkit.Wpf.SharpDX;
using Zalvavio.Bim;
using Zalvavio.GraphicsCore;
using SharpDX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;
using Xbim.Common;
using Xbim.Ifc4;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.MeasureResource;
using Xbim.ModelGeometry.Scene;
using Xbim.Presentation.Extensions;
using Geometry3D = HelixToolkit.Wpf.SharpDX.Geometry3D;

#endregion

// ReSharper disable once CheckNamespace

namespace Xbim.Presentation
{
    public class IfcProductMeshGeometry3D : CompositeModel3D, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, so a new node draws and hit-tests until IsRendering is set to false;
        /// CanRender and CanHitTest combine it with attachment and visibility.
        /// </summary>
        private bool _isRendering = true;
        public IEnumerable<IPersistEntity> IfcEntities;
        public readonly IIfcBuildingStorey Storey;
        public double Elevation;
        public readonly Color4 MouseOverColor, MouseOverOutlineColor;
        public Color4 SelectedColor, SelectedOutlineColor;
        public IfcMetaInfo IfcEntityMetaInfo;
        /// <summary>
        /// Elevation falls back to 0 when no storey is given. The name is taken from the first
        /// entity only if it is an IIfcProduct, and is otherwise the empty string.
        /// </summary>
        public IfcProductMeshGeometry3D (ref IEnumerable<IPersistEntity> ifcEntities, IIfcBuildingStorey storey, 
            Color4 mouseOverColor, Color4 mouseOverOutlineColor, Color4 selectedColor, Color4 selectedOutlineColor)
        {
            IsSelected = false;
            MouseOverColor = mouseOverColor;
            MouseOverOutlineColor = mouseOverOutlineColor;
            SelectedColor = selectedColor;
            SelectedOutlineColor = selectedOutlineColor;
            IfcEntities = ifcEntities;
            Storey = storey;
            Elevation = Storey?.Elevation ?? 0;
            var entity = ifcEntities.FirstOrDefault() as IIfcProduct;
            if (entity != null)
            {
                IfcEntityMetaInfo.Name = PropertyItem.GetName(entity);
            }
            else IfcEntityMetaInfo.Name = "";
        }

        /// <summary>
        /// Because this is a struct held in a field, IfcEntityMetaInfo.Name can be written in
        /// place, as the constructor does.
        /// </summary>
        public struct IfcMetaInfo
        {
            public string Name;
            public double areaZ;
            public double grossAreaZ;
        };

        /// <summary>
        /// Throws if IfcEntities is empty, because First() is called. For each entity it gives the
        /// height, the smaller horizontal extent as width and the larger as length. The overall
        /// bounds and the summed surface area and volume cover the whole node.
        /// </summary>
        public void GetMeasures(out List<double> heightList, out List<double> widthList, out List<double> lengthList, out double surfaceArea, out double volume, out double boundsHeight,
            out double boundsWidth, out double boundsLength)
        {
            heightList = new List<double>();
            widthList = new List<double>();
            lengthList = new List<double>();

            // Positioning comes from the first entity's model only.
            var positioningCollection = new XbimModelPositioningCollection();
            positioningCollection.AddModel(IfcEntities.First().Model);

            var points = new List<Point3D[]>();
            foreach (var entity in IfcEntities)
            {
                var angle = DrawingControl3D.GetZAxisRotationAngleInRadians(entity as IIfcProduct);
                // The selection holds only this node's own fragments whose entity label matches,
                // so an entity that has no fragment added through AddGeometry contributes no
                // geometry. The entity's Z rotation angle is passed along with it.
                var geom = WpfMeshGeometry3D.GetGeometry(new EntitySelection(false) { Children.OfType<IfcProductMeshGeometryFragment3D>().Select(f => f.IfcEntity).Where(e => e.EntityLabel == entity.EntityLabel) },
                    positioningCollection, new WpfMaterial(), 0, false, angle);

                var theMesh = geom.ToPoint3DList();

                var list = theMesh.ToList();
                points.Add(list.SelectMany(p => p).ToArray());

                var volBounds = DrawingControl3D.computeBounds(list.SelectMany(p => p).ToArray());

                // For example, SizeX 4 and SizeY 1 give index 1, so width is 1 and length is 4.
                var index = volBounds.SizeX > volBounds.SizeY ? 1 : 0;
                var width = index == 0 ? volBounds.SizeX : volBounds.SizeY;
                var length = index == 0 ? volBounds.SizeY : volBounds.SizeX;
                var height = volBounds.SizeZ;

                widthList.Add(width);
                lengthList.Add(length);
                heightList.Add(height);
            }

            // The combined bounds of all entities report X as length and Y as width, whichever is
            // larger, unlike the per-entity values above.
            var bounds = DrawingControl3D.computeBounds(points.SelectMany(p => p).ToArray());
            boundsHeight = bounds.SizeZ;
            boundsWidth = bounds.SizeY;
            boundsLength = bounds.SizeX;

            // Fragment positions are converted to WPF points and summed fragment by fragment.
            surfaceArea = Children.OfType<IfcProductMeshGeometryFragment3D>().Sum(f => Util3D.ComputeMeshSurfaceArea(f.Geometry.Positions.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray(),
                f.Geometry.Indices.ToArray()));

            // Each fragment's volume is computed over its full index range, 0 to Count - 1.
            volume = Children.OfType<IfcProductMeshGeometryFragment3D>().Sum(f => Util3D.ComputeMeshVolume(f.Geometry.Positions.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray(),
                f.Geometry.Indices.ToArray(), 0, f.Geometry.Indices.Count - 1));
        }

        /// <summary>
        /// Bounds rely on the fragment having just been added: the first child takes its own bound,
        /// and each later one is merged in. The blueprint flag is recomputed on every call from the
        /// entity passed in, so the last added fragment decides it.
        /// </summary>
        public IfcProductMeshGeometryFragment3D AddGeometry(int identifier, ref IPersistEntity ifcProductEntity, ref Geometry3D geometry, PhongMaterial material, bool cutByHeight)
        {
            var fragment = new IfcProductMeshGeometryFragment3D(identifier, ref ifcProductEntity, ref geometry, material, MouseOverColor, MouseOverOutlineColor, SelectedColor, SelectedOutlineColor, cutByHeight);
            fragment.PropertyChanged += IfcProductMeshGeometryFragment3D_PropertyChanged;
            Children.Add(fragment);
            Bounds = Children.Count == 1 ? fragment.Geometry.Bound : BoundingBox.Merge(Bounds, fragment.Geometry.Bound);
            // Roofs, slabs, coverings, proxies, sites, ramps and ramp flights are excluded, and so
            // are spaces that have no BoundedBy relations.
            _isBlueprintValidGeometry =   !(ifcProductEntity is IIfcRoof) && !(ifcProductEntity is IIfcSlab) && !(ifcProductEntity is IIfcCovering) && 
                                             !(ifcProductEntity is IIfcBuildingElementProxy) && !(ifcProductEntity is IIfcCovering) && !(ifcProductEntity is IIfcSite) && 
                                           !(ifcProductEntity is IIfcRamp) && !(ifcProductEntity is IIfcRampFlight) && !((ifcProductEntity is IIfcSpace) && ((IIfcSpace)ifcProductEntity).BoundedBy.Count() == 0);
            return fragment;
        }

        public void SetSelected(bool selected)
        {
            IsSelected = selected;
            // The flag is kept on the node and also pushed to every fragment child.
            Children.AsParallel().OfType<IfcProductMeshGeometryFragment3D>().ToList().ForEach(f => f.IsSelected = selected);

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsSelected"));
        }

        public void SetMouseOver(bool mouseOver)
        {
            // Unlike selection, hover state is not stored on the node; only the fragments hold it.
            Children.AsParallel().OfType<IfcProductMeshGeometryFragment3D>().ToList().ForEach(f => f.IsMouseHovering = mouseOver);

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMouseOver"));
        }

        /// <summary>
        /// The scene mode from ApplicationSettings decides the mode, whatever was passed in.
        /// Translucid gives Default, Transparent gives Hollow, and any other scene mode gives
        /// Default when emphasize is true and None otherwise. Through the fragment's Emphasize,
        /// Default applies the de-emphasized alpha and None restores the original alpha.
        /// </summary>
        public void SetEmphasis(bool emphasize, IfcProductMeshGeometryFragment3D.FragmentEmphasis mode = IfcProductMeshGeometryFragment3D.FragmentEmphasis.Default)
        {
            var scenemode = ApplicationSettings.GetSceneMode();
            switch (scenemode)
            {
                case SceneMode.Translucid:
                    mode = IfcProductMeshGeometryFragment3D.FragmentEmphasis.Default;
                    break;
                case SceneMode.Transparent:
                    mode = IfcProductMeshGeometryFragment3D.FragmentEmphasis.Hollow;
                    break;
                default:
                    if (emphasize) mode = IfcProductMeshGeometryFragment3D.FragmentEmphasis.Default; else mode = IfcProductMeshGeometryFragment3D.FragmentEmphasis.None;
                    break;
            }

            // Children that are not fragments are skipped by the null-conditional call.
            foreach (var element3D in Children)
            {
                var fragment3d = element3D as IfcProductMeshGeometryFragment3D;
                fragment3d?.Emphasize(mode);
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Emphasis"));
        }

        protected override bool CanRender(RenderContext context)
        {
            return IsAttached && _isRendering && visibleInternal;
        }

        protected override bool CanHitTest(IRenderMatrices context)
        {
            return IsAttached && visibleInternal && _isRendering && isHitTestVisibleInternal;
        }

        /// <summary>
        /// Raised under the name "ModelMatrix" so that listeners can react to a moved transform.
        /// </summary>
        protected override void OnTransformChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnTransformChanged(e);

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ModelMatrix"));
        }

        /// <summary>
        /// Raises the fragment's change again with this node as the sender and the same property
        /// name.
        /// </summary>
        private void IfcProductMeshGeometryFragment3D_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(e.PropertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setting it also sets every fragment's IsRendering, so the node and its children stay in
        /// step.
        /// </summary>
        public bool IsRendering
        {
            get => _isRendering;
            set
            {
                _isRendering = value;
                var fragments = Children.OfType<IfcProductMeshGeometryFragment3D>();
                foreach (var fragment in fragments) fragment.IsRendering = value;

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsRendering"));
            }
        }

        private bool _isBlueprintValidGeometry;
        /// <summary>
        /// The setter can override the value, but the next AddGeometry call recomputes it.
        /// </summary>
        public bool IsBlueprintValidGeometry
        {
            get => _isBlueprintValidGeometry;
            set { _isBlueprintValidGeometry = value; }
        }

        /// <summary>
        /// Convert the fragments' mesh vertices and indices to Point3D triangles.
        /// </summary>
        public IEnumerable<Point3D[]> ToWpfPoint3D(Point3D? viewpoint = null, bool performBackfaceCulling = true, Matrix3D? transform = null)
        {
            // Walks the index buffer three at a time, which assumes its count is a multiple of 3.
            // Each vertex is multiplied by the transform when one is given.
            IList<Point3D[]> points = new List<Point3D[]>();
            foreach (var g in Children.OfType<IfcProductMeshGeometryFragment3D>())
            {
                for (var i = 0; i < g.Geometry.Indices.Count; i += 3)
                {
                    var p0 = g.Geometry.Positions[g.Geometry.Indices[i + 0]].ToPoint3D();
                    var p1 = g.Geometry.Positions[g.Geometry.Indices[i + 1]].ToPoint3D();
                    var p2 = g.Geometry.Positions[g.Geometry.Indices[i + 2]].ToPoint3D();

                    var pts = new[] { transform.HasValue ? Point3D.Multiply(p0, transform.Value) : p0, transform.HasValue ? Point3D.Multiply(p1, transform.Value) : p1, transform.HasValue ? Point3D.Multiply(p2, transform.Value) : p2 };
            
                    // With a viewpoint, front faces are kept. Back faces are dropped when culling
                    // is on, and otherwise kept with reversed order: indices 0,1,2 facing away
                    // come out as p2,p1,p0. Without a viewpoint, every triangle is kept as it is.
                    if (viewpoint.HasValue)
                    {
                        if (!Util3D.IsBackface(viewpoint.Value, pts))
                        {
                            points.Add(pts);
                        }
                        else if (Util3D.IsBackface(viewpoint.Value, pts) && !performBackfaceCulling) points.Add(new[] { pts[2], pts[1], pts[0] });
                    }
                    else
                    {
                        points.Add(pts);
                    }
                }
            }
            return points;
        }
    }
}
