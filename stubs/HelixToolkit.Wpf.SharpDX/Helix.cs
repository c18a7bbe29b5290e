// Stand-in for HelixToolkit.Wpf.SharpDX (not served by NuGet here): the scene elements, geometry,
// materials, cameras, lights and render host types that 008 names, with only the members it uses.
// The renderer is not rebuilt: nothing here draws or hit-tests; state is kept so the calling code can
// run, and geometry values (bounds, line geometry) are computed from the positions given.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;
using global::SharpDX;
using global::SharpDX.Direct3D11;
using Media = System.Windows.Media;

namespace HelixToolkit.Wpf.SharpDX
{
    /// <summary>
    /// Scene elements here keep their state as plain properties. An element only records the host
    /// it is attached to. A model copies each new WPF Transform3D into a float ModelMatrix.
    /// Geometry bounds and line indices are worked out from the positions. Each camera setter
    /// raises Changed, and cameras build right-handed view and projection matrices through
    /// SharpDX's Matrix helpers. Viewport3DX gives itself as the host of its own RenderContext.
    /// </summary>
    public enum MSAALevel { Disable, Two, Four, Eight, Maximum }
    public enum BillboardType { Simple, FacingCamera, AlwaysFacingCamera }

    public interface IRenderMatrices { }

    public interface IRenderable
    {
        void Render(RenderContext context);
        void Attach(IRenderHost host);
        void Detach();
    }

    /// <summary>A device buffer with the size of one element.</summary>
    public interface IBufferProxy
    {
        global::SharpDX.Direct3D11.Buffer Buffer { get; }
        int StructureSize { get; }
    }

    public interface IRenderHost
    {
        EffectsManager EffectsManager { get; }
        RenderContext RenderContext { get; }
        global::SharpDX.Direct3D11.Device Device { get; }
        RenderTargetView ColorBufferView { get; }
        DepthStencilView DepthStencilBufferView { get; }
        double ActualWidth { get; }
        double ActualHeight { get; }
    }

    public class Element3D : FrameworkElement, IRenderable
    {
        protected bool visibleInternal = true;
        protected bool isHitTestVisibleInternal = true;

        public Guid GUID { get; } = Guid.NewGuid();
        public IRenderHost RenderHost { get; private set; }
        public bool IsAttached => RenderHost != null;
        public bool IsRendering { get; set; } = true;
        public virtual void Attach(IRenderHost host) => RenderHost = host;
        public virtual void Detach() => RenderHost = null;
        public virtual void Render(RenderContext context) { }
    }

    public class Model3D : Element3D
    {
        public static readonly DependencyProperty TransformProperty = DependencyProperty.Register(nameof(Transform), typeof(Transform3D),
            typeof(Model3D), new PropertyMetadata(Transform3D.Identity, (d, e) => ((Model3D)d).OnTransformChanged(e)));

        public Transform3D Transform
        {
            get => (Transform3D)GetValue(TransformProperty);
            set => SetValue(TransformProperty, value);
        }

        public Matrix ModelMatrix { get; private set; } = Matrix.Identity;

        protected virtual void OnTransformChanged(DependencyPropertyChangedEventArgs e)
        {
            var m = ((Transform3D)e.NewValue)?.Value ?? Matrix3D.Identity;
            ModelMatrix = new Matrix((float)m.M11, (float)m.M12, (float)m.M13, (float)m.M14, (float)m.M21, (float)m.M22, (float)m.M23, (float)m.M24,
                (float)m.M31, (float)m.M32, (float)m.M33, (float)m.M34, (float)m.OffsetX, (float)m.OffsetY, (float)m.OffsetZ, (float)m.M44);
        }
    }

    public class GeometryModel3D : Model3D
    {
        protected EffectTechnique effectTechnique;
        protected InputLayout vertexLayout;
        protected RasterizerState rasterState;
        protected IBufferProxy vertexBuffer;
        protected IBufferProxy indexBuffer;

        public Geometry3D Geometry { get; set; }
        public bool IsSelected { get; set; }
        public BoundingBox Bounds { get; set; }
        public BoundingSphere BoundsSphereWithTransform
        {
            get
            {
                var box = Geometry?.Bound ?? Bounds;
                return BoundingSphere.FromBox(new BoundingBox(Vector3.TransformCoordinate(box.Minimum, ModelMatrix), Vector3.TransformCoordinate(box.Maximum, ModelMatrix)));
            }
        }
        protected virtual bool CanRender(RenderContext context) => IsAttached && IsRendering && visibleInternal;
        protected virtual bool CanHitTest(IRenderMatrices context) => IsAttached && visibleInternal && isHitTestVisibleInternal;
    }

    public class MaterialGeometryModel3D : GeometryModel3D
    {
        public Material Material { get; set; }
    }

    public class MeshGeometryModel3D : MaterialGeometryModel3D { }

    public class LineGeometryModel3D : GeometryModel3D
    {
        public Color Color { get; set; }
        public double Thickness { get; set; } = 1;
    }

    public class CompositeModel3D : GeometryModel3D
    {
        public Element3DCollection Children { get; } = new Element3DCollection();
    }

    public class GroupModel3D : Model3D
    {
        public Element3DCollection Items { get; } = new Element3DCollection();
    }

    public class Light3D : Model3D
    {
        public Color4 Color { get; set; }
    }

    public class DirectionalLight3D : Light3D
    {
        public Vector3 Direction { get; set; }
    }

    public class AmbientLight3D : Light3D { }

    public class Element3DCollection : ObservableCollection<Element3D> { }

    public class Vector3Collection : List<Vector3> { }

    public class IntCollection : List<int> { }

    public class Geometry3D
    {
        public Vector3Collection Positions { get; set; } = new Vector3Collection();
        public IntCollection Indices { get; set; } = new IntCollection();
        public BoundingBox Bound => Positions.Count == 0 ? new BoundingBox() : BoundingBox.FromPoints(Positions.ToArray());
    }

    public class MeshGeometry3D : Geometry3D { }

    public class LineGeometry3D : Geometry3D { }

    public class TextInfo
    {
        public TextInfo(string text, Vector3 origin)
        {
            Text = text;
            Origin = origin;
        }
        public string Text { get; }
        public Vector3 Origin { get; }
    }

    public class BillboardText3D : Geometry3D
    {
        /// <summary>The text drawn to an image; the stand-in draws none, so these stay null unless set.</summary>
        public Stream Texture { get; set; }
        public Stream AlphaTexture { get; set; }
    }

    public class BillboardSingleText3D : BillboardText3D
    {
        public TextInfo TextInfo { get; set; }
        public Color4 FontColor { get; set; }
        public Color4 BackgroundColor { get; set; }
    }

    /// <summary>Collects line segments and turns them into line geometry.</summary>
    public class LineBuilder
    {
        private readonly List<Vector3> _points = new List<Vector3>();

        public void AddLine(Vector3 start, Vector3 end)
        {
            _points.Add(start);
            _points.Add(end);
        }

        public LineGeometry3D ToLineGeometry3D(bool freeze = false)
        {
            var geometry = new LineGeometry3D();
            geometry.Positions.AddRange(_points);
            geometry.Indices.AddRange(Enumerable.Range(0, _points.Count));
            return geometry;
        }
    }

    public class Material
    {
        public string Name { get; set; }
    }

    public class PhongMaterial : Material
    {
        public Color4 AmbientColor { get; set; }
        public Color4 DiffuseColor { get; set; }
        public Color4 EmissiveColor { get; set; }
        public Color4 ReflectiveColor { get; set; }
        public Color4 SpecularColor { get; set; }
        public float SpecularShininess { get; set; }
        public Stream DiffuseMap { get; set; }
        public Stream DiffuseAlphaMap { get; set; }
        public Stream NormalMap { get; set; }
        public Stream DisplacementMap { get; set; }
    }

    public abstract class Camera
    {
        private Point3D _position;
        private Vector3D _lookDirection = new Vector3D(0, 0, -1);
        private Vector3D _upDirection = new Vector3D(0, 1, 0);

        public Point3D Position { get => _position; set { _position = value; OnChanged(); } }
        public Vector3D LookDirection { get => _lookDirection; set { _lookDirection = value; OnChanged(); } }
        public Vector3D UpDirection { get => _upDirection; set { _upDirection = value; OnChanged(); } }
        public event EventHandler Changed;
        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public virtual void CopyTo(Camera target)
        {
            target.Position = Position;
            target.LookDirection = LookDirection;
            target.UpDirection = UpDirection;
        }

        public Matrix GetViewMatrix() => Matrix.LookAtRH(ToVector3(Position), ToVector3(Position + LookDirection), ToVector3((Point3D)UpDirection));

        public abstract Matrix GetProjectionMatrix(double aspectRatio);

        private static Vector3 ToVector3(Point3D p) => new Vector3((float)p.X, (float)p.Y, (float)p.Z);
    }

    public abstract class ProjectionCamera : Camera
    {
        public double NearPlaneDistance { get; set; } = 0.1;
        public double FarPlaneDistance { get; set; } = 1000;
    }

    public class PerspectiveCamera : ProjectionCamera
    {
        public double FieldOfView { get; set; } = 45;

        public override Matrix GetProjectionMatrix(double aspectRatio) =>
            Matrix.PerspectiveFovRH((float)(FieldOfView * Math.PI / 180), (float)aspectRatio, (float)NearPlaneDistance, (float)FarPlaneDistance);
    }

    public class OrthographicCamera : ProjectionCamera
    {
        public double Width { get; set; } = 10;

        public override Matrix GetProjectionMatrix(double aspectRatio) =>
            Matrix.OrthoRH((float)Width, (float)(Width / aspectRatio), (float)NearPlaneDistance, (float)FarPlaneDistance);
    }

    public class RenderContext
    {
        public DeviceContext DeviceContext { get; set; }
        public IRenderHost Canvas { get; set; }
        public Camera Camera { get; set; }
        public double ActualWidth => Canvas?.ActualWidth ?? 0;
        public double ActualHeight => Canvas?.ActualHeight ?? 0;
        public Matrix WorldMatrix { get; set; } = Matrix.Identity;
    }

    public class RenderTechnique
    {
        public RenderTechnique(string name) => Name = name;
        public string Name { get; }
    }

    public interface IRenderTechniquesManager
    {
        IDictionary<string, RenderTechnique> RenderTechniques { get; }
    }

    /// <summary>One effect per technique of the manager.</summary>
    public class EffectsManager
    {
        private readonly Dictionary<RenderTechnique, Effect> _effects;

        /// <summary>
        /// Each Effect is built from the technique's name alone and compiles no shader, whereas
        /// HelixToolkit's effects come from compiled shader code.
        /// </summary>
        public EffectsManager(IRenderTechniquesManager techniquesManager) =>
            _effects = techniquesManager.RenderTechniques.Values.ToDictionary(t => t, t => new Effect(t.Name));

        public Effect GetEffect(RenderTechnique technique) => _effects[technique];
    }

    public class HitTestResult
    {
        public GeometryModel3D ModelHit { get; set; }
        public Vector3 PointHit { get; set; }
        public double Distance { get; set; }
    }

    /// <summary>The 3D viewport; it is its own render host.</summary>
    public class Viewport3DX : FrameworkElement, IRenderHost
    {
        public ObservableCollection<IRenderable> Items { get; } = new ObservableCollection<IRenderable>();
        public IEnumerable<IRenderable> Renderables => Items;
        public Camera Camera { get; set; } = new PerspectiveCamera();
        public EffectsManager EffectsManager { get; set; }
        public RenderTechnique RenderTechnique { get; set; }
        public IRenderHost RenderHost => this;
        public RenderContext RenderContext { get; } = new RenderContext();
        public global::SharpDX.Direct3D11.Device Device { get; set; }
        public RenderTargetView ColorBufferView { get; set; }
        public DepthStencilView DepthStencilBufferView { get; set; }
        public MSAALevel MSAA { get; set; }
        public bool Orthographic { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public double ViewCubeWidth { get; set; } = 80;
        public double ViewCubeHeight { get; set; } = 80;

        public Viewport3DX()
        {
            RenderContext.Canvas = this;
            RenderContext.Camera = Camera;
        }

        public void ReAttach()
        {
            foreach (var item in Items)
            {
                item.Detach();
                item.Attach(this);
            }
        }

        public void InvalidateRender() => InvalidateVisual();

        /// <summary>The stand-in does no hit testing: it finds nothing.</summary>
        public IList<HitTestResult> FindHits(System.Windows.Point position) => new List<HitTestResult>();
    }

    public static class ConversionExtensions
    {
        public static Color4 ToColor4(this Media.Color color) => new Color4(color.R / 255f, color.G / 255f, color.B / 255f, color.A / 255f);
        public static Point3D ToPoint3D(this Vector3 v) => new Point3D(v.X, v.Y, v.Z);
        public static Rect3D ToRect3D(this BoundingBox box) =>
            new Rect3D(box.Minimum.X, box.Minimum.Y, box.Minimum.Z, box.Maximum.X - box.Minimum.X, box.Maximum.Y - box.Minimum.Y, box.Maximum.Z - box.Minimum.Z);

        /// <summary>Moves the camera back along its look direction until the box fits the view.</summary>
        public static void ZoomExtents(this Camera camera, Viewport3DX viewport, Rect3D bounds, double animationTime = 0)
        {
            // The animationTime and viewport arguments are not used, so the camera moves at once
            // instead of animating as HelixToolkit does. The camera is placed one box diameter
            // back from the centre, whatever the field of view: a 2×2×2 box gives a radius of
            // √12/2 ≈ 1.73 and a position about 3.46 back along the look direction.
            var center = new Point3D(bounds.X + bounds.SizeX / 2, bounds.Y + bounds.SizeY / 2, bounds.Z + bounds.SizeZ / 2);
            var radius = Math.Sqrt(bounds.SizeX * bounds.SizeX + bounds.SizeY * bounds.SizeY + bounds.SizeZ * bounds.SizeZ) / 2;
            var look = camera.LookDirection;
            look.Normalize();
            look *= radius * 2;
            camera.Position = center - look;
            camera.LookDirection = look;
        }
    }
}

namespace HelixToolkit.Wpf.SharpDX.Core
{
    public enum LightType { Ambient, Directional, Point, Spot }
}
