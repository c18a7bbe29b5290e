using Zalvavio.GraphicsCore;
using Hestis.SharpDX;
using HelixToolkit.Wpf.SharpDX;
using SharpDX;
using SharpDX.Direct3D11;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xbim.Common;
using Xbim.Ifc4.GeometryResource;
using Xbim.Ifc4.Interfaces;
using Xbim.Presentation.BackendRendering;
using Xbim.Presentation.Extensions;
using BoundingBox = SharpDX.BoundingBox;
using Color = SharpDX.Color;
using Color4 = SharpDX.Color4;
using Point3D = System.Windows.Media.Media3D.Point3D;
using TextInfo = HelixToolkit.Wpf.SharpDX.TextInfo;
using Transform3D = System.Windows.Media.Media3D.Transform3D;
using TranslateTransform3D = System.Windows.Media.Media3D.TranslateTransform3D;
using Vector3 = SharpDX.Vector3;
using Vector3D = System.Windows.Media.Media3D.Vector3D;
using SceneMode = Xbim.Presentation.Extensions.SceneMode;

namespace Xbim.Presentation
{
    /// <summary>
    /// Implements INotifyPropertyChanged through SetValue, which raises PropertyChanged only when a
    /// backing field changes; several setters also push the new value straight into the viewport or
    /// the shader.
    /// </summary>
    public class DrawingControl3DViewModel : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by SelectEntities after adding entities and by ClearEntitySelection when the
        /// selection count changed; the third argument carries the fromClick flag of the call that
        /// caused it.
        /// </summary>
        public event SelectedItemChangedEventHandler OnSelectedItemChanged;

        public event MouseOverItemChangedEventHandler OnMouseOverItemChanged;

        /// <summary>
        /// Raised with the property name taken from a plotted decorator's NameChanged event,
        /// passing that text on for the status bar.
        /// </summary>
        public event EventHandler<string> OnSetStatusBarTextEventHandler;

        /// <summary>
        /// Filter for ClearEntitySelection when no single entity is given: Any removes both
        /// selected product meshes and selected hoverable decorators, while IfcProduct and
        /// Decorator each remove only one kind.
        /// </summary>
        public enum EntityTypes
        {
            Any,
            IfcProduct,
            Decorator,
        }

        /// <summary>
        /// Each value is a key of _decoratorGeometries. SetupDecorators creates an empty list for
        /// every value and SlideStoreys reads every value's list by direct index. Billboards holds
        /// the area labels shown on selection; HeightMeasureLine, Setback, Confrontings and
        /// Frontlet have their own setup methods, and the others are filled through
        /// PlotDecoratorGeometries or SetupDecoratorGeometries.
        /// </summary>
        public enum DecoratorGeometryTypes
        {
            None,
            Billboards,
            HeightMeasureLine,
            SiteTopology,
            CalculatedPolygonal,
            Frontlet,
            Setback,
            Confrontings,

            ResultingNonPermeableArea,
            ByAbsorptionSemiPermeableArea,
            ResultingSemiPermeableArea,
            FullSemiPermeableArea,
            CoveringAreaProjection,
            BuiltAreaProjection,
            UsableAreaProjection,
            GarageBuiltAreaProjection,
            StoreysProjections,
            ExceptionAreaProjection,
            ExceptionAreaProjectionUnion,
            ExceptionRawAreaProjection,
            OccupiedArea,
            OccupationIndexException,
            OccupiedAreaTotal,
            SetBackExclusionAreaProjection,

            HousingProjection3D,
            HousingBuiltAreaProjectionHull3D,
            ACCHousingUnitstBuiltAreaElementsProjection,
            ACCHousingUnitstAreaProjection
        }

        /// <summary>
        /// Chosen through LightingMode; its default value None is what _lightingMode holds before
        /// SetupLights first sets Normal.
        /// </summary>
        public enum LightingModes
        {
            None,
            Normal,
            Shadows
        }

        /// <summary>
        /// In DrawingControlBlueprint mode left-drag rotation is skipped, mouse picking ignores
        /// CuttingHeight, UpdateBlueprintCamera becomes active and AddGeometryBillboard sends
        /// labels to the blueprint renderer instead of the scene renderer.
        /// </summary>
        public enum DrawingControlViewModelTypes
        {
            DrawingControlView3D,
            DrawingControlBlueprint
        }

        /// <summary>
        /// Read by AddIfcProducts: a product whose entities include an IIfcSpace takes its
        /// IsRendering from this field. SetIfcSpacesVisibility does not change it, so products
        /// added later still follow this value.
        /// </summary>
        public bool SpacesVisibility;
        public DrawingControlViewModelTypes DrawingControlType = DrawingControlViewModelTypes.DrawingControlView3D;

        private float _cuttingHeight;
        /// <summary>
        /// Also read by GetCurrentMouseOverGeometryModel3D: in 3D mode only hits whose PointHit.Z
        /// is at or below this height can be picked. Until it is set the value is 0.
        /// </summary>
        public float CuttingHeight
        {
            get { return _cuttingHeight; }
            set
            {
                // The effect is looked up once from the viewport's EffectsManager and
                // RenderTechnique, so SetupViewport must have run first; later calls reuse the
                // cached effect.
                if (_effect == null)
                    _effect = Viewport.EffectsManager.GetEffect(Viewport.RenderTechnique);
                _cuttingHeight = value;
                // Writes the value into the shader variable named cuttingHeight and requests a
                // redraw; no PropertyChanged is raised for this property.
                _effect.GetVariableByName("cuttingHeight").AsScalar().Set(value);
                Viewport.InvalidateRender();
            }
        }
        private Effect _effect;

        /// <summary>
        /// Assigned by SetupViewport at the very start of construction; almost every member reads
        /// it, including the Camera property.
        /// </summary>
        public BackendRendererViewport3DX Viewport;

        private static readonly Point3D CameraDefaultPosition = new Point3D(100, -60, 70);
        /// <summary>
        /// With the default position (100, -60, 70) this look vector works out to (-25, 60, -40).
        /// </summary>
        private static readonly Vector3D CameraDefaultLookAt = new Vector3D(-25, -CameraDefaultPosition.Y, -40);

        /// <summary>
        /// The viewport carries a single backend renderer; each cast yields the matching type or
        /// null, which is why callers use ?. or an early return to work with either kind.
        /// </summary>
        public IfcSceneBackendRenderer IfcSceneBackendRenderer => Viewport?.BackendRenderer as IfcSceneBackendRenderer;
        public BlueprintBackendRenderer BlueprintBackendRenderer => Viewport?.BackendRenderer as BlueprintBackendRenderer;

        /// <summary>
        /// Wraps Viewport.Camera; the cast yields null for cameras that are not projection cameras,
        /// and ResetCamera accepts only perspective and orthographic ones.
        /// </summary>
        public ProjectionCamera Camera
        {
            get { return Viewport.Camera as ProjectionCamera; }
            set { Viewport.Camera = value; }
        }
        /// <summary>
        /// Defaults written by SetCameraInfo and restored by ResetCamera; SetupScene passes them on
        /// to SetupCamera.
        /// </summary>
        private Point3D _defaultCameraPosition;
        private Vector3D _defaultCameraLookDirection;
        private Vector3D _defaultCameraUpDirection;
        private double _defaultCameraNearPlaneDistance;
        private double _defaultCameraFarPlaneDistance;
        private double _defaultCameraFieldOfView;

        private IRenderTechniquesManager _renderTechniquesManager;
        private IRenderTechniquesManager RenderTechniquesManager
        {
            get { return _renderTechniquesManager; }

            set { SetValue(ref _renderTechniquesManager, value); }
        }

        /// <summary>
        /// Per-type lists of decorator geometry currently in use; the setup, plot and remove
        /// methods keep these lists in step with Viewport.Items and the backend renderer.
        /// DecoratorGeometries returns this same dictionary object.
        /// </summary>
        private readonly Dictionary<DecoratorGeometryTypes, List<ExposedMaterialGeometryModel3D>>
            _decoratorGeometries = new Dictionary<DecoratorGeometryTypes, List<ExposedMaterialGeometryModel3D>>();
        public Dictionary<DecoratorGeometryTypes, List<ExposedMaterialGeometryModel3D>> DecoratorGeometries => _decoratorGeometries;

        private Element3DCollection _measuresGeometry;
        public Element3DCollection MeasuresGeometry
        {
            get { return _measuresGeometry; }
            set { SetValue(ref _measuresGeometry, value); }
        }


        private Transform3D _measuresGeometryTransform;
        public Transform3D MeasuresGeometryTransform
        {
            get { return _measuresGeometryTransform; }
            set { SetValue(ref _measuresGeometryTransform, value); }
        }


        //we like to keep separated list for Scene Geometry so they can be manipulated
        private Element3DCollection _sceneGeometry;
        public Element3DCollection SceneGeometry
        {
            get { return _sceneGeometry; }
            set { SetValue(ref _sceneGeometry, value); }
        }

        /// <summary>
        /// Maps each IFC entity label to the mesh that contains it; a mesh holding several entities
        /// appears under each of their labels.
        /// </summary>
        private Dictionary<int, IfcProductMeshGeometry3D> _sceneGeometryDictionary;
        public Dictionary<int, IfcProductMeshGeometry3D> SceneGeometryDictionary
        {
            get { return _sceneGeometryDictionary; }
            set { SetValue(ref _sceneGeometryDictionary, value); }
        }

        private Transform3D _sceneTransform;
        public Transform3D SceneTransform
        {
            get { return _sceneTransform; }
            set { SetValue(ref _sceneTransform, value); }
        }

        private Transform3D _gradientTransform;
        public Transform3D GradientTransform
        {
            get { return _gradientTransform; }
            set { SetValue(ref _gradientTransform, value); }
        }

        private Element3DCollection _lights;
        public Element3DCollection Lights
        {
            get { return _lights; }
            set { SetValue(ref _lights, value); }
        }

        private Transform3D _lightsTransform;
        public Transform3D LightsTransform
        {
            get { return _lightsTransform; }
            set { SetValue(ref _lightsTransform, value); }
        }

        private DirectionalLight3D _mainLight;
        public DirectionalLight3D MainLight
        {
            get { return _mainLight; }
            set { SetValue(ref _mainLight, value); }
        }

        private AmbientLight3D _ambientLight;
        private AmbientLight3D AmbientLight
        {
            get { return _ambientLight; }
            set { SetValue(ref _ambientLight, value); }
        }

        /// <summary>
        /// Current selection. SelectEntities skips entries whose GUID is already present, and
        /// ClearEntitySelection removes entries together with their billboards.
        /// </summary>
        public IList<GeometryModel3D> SelectedItens;

        /// <summary>
        /// Only written by SetSelectedMesasures.
        /// </summary>
        public DrawingControl3D.ProductGeometryMeasures _selectedProductsGeometryMeasure;

        /// <summary>
        /// Starts at four-sample multisampling; the setter copies the level into Viewport.MSAA even
        /// when the value did not change.
        /// </summary>
        private MSAALevel _msaaLevel = MSAALevel.Four;
        public MSAALevel MsaaLevel
        {
            get { return _msaaLevel; }
            set
            {
                SetValue(ref _msaaLevel, value);
                Viewport.MSAA = MsaaLevel;
            }
        }

        private LightingModes _lightingMode;
        public LightingModes LightingMode
        {
            get { return _lightingMode; }
            set
            {
                // The early return matters for the first call from SetupLights: _lightingMode
                // starts as None, so setting Normal rebuilds the lights, whereas setting None at
                // that point would be ignored.
                if (_lightingMode == value)
                    return;

                var ambientColor = new Color4(0.75f, 0.75f, 0.75f, 1.0f);
                var diffuseColor = new Color4(0.35f, 0.35f, 0.35f, 1.0f);

                // Old lights are detached from the render host and removed before new ones are
                // built; Lights must already exist, which SetupLights ensures before its first
                // assignment.
                foreach (var light in Lights)
                    light.Detach();
                Lights.Clear();

                switch (value)
                {
                    case LightingModes.Normal:
                        // Normal mode: a grey directional light along the camera's look direction
                        // plus a brighter grey ambient light; RepositionLight then also moves the
                        // directional light to the camera position.
                        MainLight = new DirectionalLight3D { Color = diffuseColor, Direction = new Vector3((float)Camera.LookDirection.X, (float)Camera.LookDirection.Y, (float)Camera.LookDirection.Z) };
                        AmbientLight = new AmbientLight3D { Color = ambientColor };
                        Lights.Add(MainLight);
                        Lights.Add(AmbientLight);
                        MainLight.Attach(Viewport.RenderHost);
                        AmbientLight.Attach(Viewport.RenderHost);
                        RepositionLight();
                        break;

                    case LightingModes.None:
                        // None mode: a black directional light adds nothing, and a white ambient
                        // light shows materials at their flat colours.
                        MainLight = new DirectionalLight3D { Color = Color.Black };
                        AmbientLight = new AmbientLight3D { Color = Color.White };
                        Lights.Add(MainLight);
                        Lights.Add(AmbientLight);
                        MainLight.Attach(Viewport.RenderHost);
                        AmbientLight.Attach(Viewport.RenderHost);
                        break;

                    case LightingModes.Shadows:
                        throw new NotImplementedException();

                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The mode is stored only after the switch completes, so a case that throws leaves
                // the previous value in place.
                SetValue(ref _lightingMode, value);
            }
        }

        /// <summary>
        /// When the pointer is over a product fragment this holds the fragment's parent mesh and
        /// the fragment goes to MouseOverIfcProductMeshGeometryFragment3D; for decorators and other
        /// hits it holds the hit model itself.
        /// </summary>
        public GeometryModel3D MouseOverGeometryModel3D { get; private set; }
        public IfcProductMeshGeometryFragment3D MouseOverIfcProductMeshGeometryFragment3D { get; private set; }

        private LineGeometryModel3D _grid;
        public LineGeometryModel3D Grid
        {
            get { return _grid; }
            protected set { SetValue(ref _grid, value); }
        }

        private LineGeometryModel3D _borderGrid;
        public LineGeometryModel3D BorderGrid
        {
            get { return _borderGrid; }
            protected set { SetValue(ref _borderGrid, value); }
        }

        /// <summary>
        /// Replaced by an empty collection on each SetupGrid call; SetGridVisibility sets
        /// IsRendering on whatever it contains.
        /// </summary>
        private Element3DCollection _gridGroup;
        public Element3DCollection GridGroup
        {
            get { return _gridGroup; }
            set { SetValue(ref _gridGroup, value); }
        }


        private Transform3D _gridGroupTransform;
        public Transform3D GridGroupTransform
        {
            get { return _gridGroupTransform; }
            set { SetValue(ref _gridGroupTransform, value); }
        }

        private LineGeometry3D _gridGeometry;
        public LineGeometry3D GridGeometry
        {
            get { return _gridGeometry; }
            set { SetValue(ref _gridGeometry, value); }
        }

        private LineGeometry3D _borderGridGeometry;
        public LineGeometry3D BorderGridGeometry
        {
            get { return _borderGridGeometry; }
            set { SetValue(ref _borderGridGeometry, value); }
        }

        private Color _gridColor;
        public Color GridColor
        {
            get { return _gridColor; }
            set { SetValue(ref _gridColor, value); }
        }

        private Color _borderGridColor;
        public Color BorderGridColor
        {
            get { return _borderGridColor; }
            set { SetValue(ref _borderGridColor, value); }
        }


        private Transform3D _gridTransform;
        public Transform3D GridTransform
        {
            get { return _gridTransform; }
            set { SetValue(ref _gridTransform, value); }
        }

        private Transform3D _borderGridTransform;
        public Transform3D BorderGridTransform
        {
            get { return _borderGridTransform; }
            set { SetValue(ref _borderGridTransform, value); }
        }

        private bool _isGridRendering;
        public bool IsGridRendering
        {
            get { return _isGridRendering; }
            set { SetValue(ref _isGridRendering, value); }
        }

        private bool _isBorderGridRendering;
        public bool IsBorderGridRendering
        {
            get { return _isBorderGridRendering; }
            set { SetValue(ref _isBorderGridRendering, value); }
        }

        private double _gridLineThickness;
        public double GridLineThickness
        {
            get { return _gridLineThickness; }
            set { SetValue(ref _gridLineThickness, value); }
        }

        private double _borderGridLineThickness;
        public double BorderGridLineThickness
        {
            get { return _borderGridLineThickness; }
            set { SetValue(ref _borderGridLineThickness, value); }
        }

        /// <summary>
        /// Fragments with OriginalAlpha below 1, whose DistanceFromCamera the camera handler keeps
        /// current. AddIfcProducts appends to it without a null check, so it must exist before
        /// products are added.
        /// </summary>
        private List<IfcProductMeshGeometryFragment3D> _transparentIfcProductMeshGeometryFragments3D;
        /// <summary>
        /// Kept so SetupCamera can unsubscribe the previous handler before subscribing a new one.
        /// </summary>
        private EventHandler _cameraChanged;

        /// <summary>
        /// Uses near plane 1.0, far plane 5000 and field of view 61, together with the fixed
        /// default position and look direction.
        /// </summary>
        public DrawingControl3DViewModel(string title, string subTitle, BackendRendererViewport3DX viewport, Vector3D cameraUpDirection) 
            : this(title, subTitle, viewport, CameraDefaultPosition, CameraDefaultLookAt, cameraUpDirection, 1.0, 5000.0, 61)
        {
        }

        /// <summary>
        /// Order matters: SetupViewport sets Viewport, which Camera reads; SetCameraInfo stores and
        /// applies the defaults, with RepositionLight doing nothing yet because no main light
        /// exists; SetupScene then builds everything else.
        /// </summary>
        public DrawingControl3DViewModel(string title, string subTitle, BackendRendererViewport3DX viewport, Point3D defaultCameraPosition, Vector3D defaultCameraLookDirection , Vector3D defaultCameraUpDirection, double defaultCameraNearPlaneDistance, double defaultCameraFarPlaneDistance, double defaultCameraFieldOfView)
        {
            SetupViewport(title, subTitle, viewport);
            SetCameraInfo(defaultCameraPosition, defaultCameraLookDirection, defaultCameraUpDirection, defaultCameraNearPlaneDistance, defaultCameraFarPlaneDistance, defaultCameraFieldOfView);
            // Tracks the fragments with OriginalAlpha below 1 that are already in
            // Viewport.Renderables at construction; AddIfcProducts adds those of later products.
            _transparentIfcProductMeshGeometryFragments3D = Viewport.Renderables.AsParallel().OfType<IfcProductMeshGeometry3D>().
                                                               SelectMany(p => p.Children.OfType<IfcProductMeshGeometryFragment3D>()).Where(f => f.OriginalAlpha < 1.0f).ToList();
            SetupScene();
        }

        /// <summary>
        /// Clears all geometry, restores camera defaults with up (0,0,1) and a far plane of 125,
        /// then rebuilds the scene; inside SetupScene the light setup is skipped because Lights
        /// already exists.
        /// </summary>
        public void Reset()
        {
            ClearGeometry();
            SetCameraInfo(CameraDefaultPosition, CameraDefaultLookAt, new Vector3D(0, 0, 1), 1.0, 125, 61);
            SetupScene();
        }

        /// <summary>
        /// Calls SetupDecoratorGeometries with an empty sequence for every enum value, which only
        /// creates any missing list. Nothing is created when the backend renderer is not an
        /// IfcSceneBackendRenderer.
        /// </summary>
        public void SetupDecorators()
        {
            foreach (var decoratorType in (DecoratorGeometryTypes[])Enum.GetValues(typeof(DecoratorGeometryTypes)))
                SetupDecoratorGeometries(Enumerable.Empty<ExposedMaterialGeometryModel3D>(), decoratorType);
        }

        /// <summary>
        /// An empty input with deleteContent true removes every height measure line item, then the
        /// scene mode returns to Default and emphasis is turned off on all product meshes.
        /// </summary>
        public void ClearHeightMeasureLineGeometry()
        {
            SetupHeightMeasureLineGeometry(new List<ExposedMaterialGeometryModel3D>(), null, true);
            ApplicationSettings.SetSceneMode(SceneMode.Default);
            ActOverIfcProducts(p => p.SetEmphasis(false));
        }

        /// <summary>
        /// Returns at once without an IfcSceneBackendRenderer. Items are attached and registered
        /// with the scene renderer but, unlike setback and confronting geometry, are not added to
        /// Viewport.Items.
        /// </summary>
        public void SetupHeightMeasureLineGeometry(IEnumerable<ExposedMaterialGeometryModel3D> heightMeasureLineGeometry, TranslateTransform3D transform = null, bool deleteContent = false)
        {
            if (IfcSceneBackendRenderer == null)
                return;

            if (!_decoratorGeometries.ContainsKey(DecoratorGeometryTypes.HeightMeasureLine))
                _decoratorGeometries.Add(DecoratorGeometryTypes.HeightMeasureLine, new List<ExposedMaterialGeometryModel3D>());

            // With deleteContent each existing item leaves Viewport.Items, the render host, the
            // renderer and the selection before the list is emptied; without it new items are
            // appended after the old ones.
            if (deleteContent)
            {
                foreach (var hml in _decoratorGeometries[DecoratorGeometryTypes.HeightMeasureLine])
                {
                    Viewport.Items.Remove(hml);
                    hml.Detach();
                    IfcSceneBackendRenderer.RemoveDecoratorGeometry(hml.GUID);
                    ClearEntitySelection(hml, EntityTypes.Any, true, EventsSource.Undefined, null);
                }
                _decoratorGeometries[DecoratorGeometryTypes.HeightMeasureLine].Clear();
            }

            foreach (var decoratorGeometry in heightMeasureLineGeometry)
            {
                decoratorGeometry.Attach(Viewport.RenderHost);
                // The pattern match makes the compiler pick the AddDecoratorGeometry overload for
                // billboard text; all other geometry goes through the general overload.
                if (decoratorGeometry is ExposedBillboardTextModel3D decoratorGeometryText)
                {
                    IfcSceneBackendRenderer.AddDecoratorGeometry(this.Viewport, Viewport.RenderContext, decoratorGeometryText);
                }
                else
                {
                    IfcSceneBackendRenderer.AddDecoratorGeometry(this.Viewport, Viewport.RenderContext, decoratorGeometry);
                }                
                _decoratorGeometries[DecoratorGeometryTypes.HeightMeasureLine].Add(decoratorGeometry);
            }
        }
        
        /// <summary>
        /// Empties the scene collections, the selection, the grid geometry and the scene renderer's
        /// command buckets but leaves Viewport.Items alone; ClearGeometry removes those as well.
        /// SceneGeometry must be non-null, which SetupScene ensures.
        /// </summary>
        public void ClearScene()
        {
            // Each scene model is detached from the render host before the collection is cleared.
            foreach (var geometryModel3D in SceneGeometry)
            {
                geometryModel3D.Detach();
            }

            SceneGeometry?.Clear();
            SceneGeometryDictionary?.Clear();
            MeasuresGeometry?.Clear();
            SelectedItens?.Clear();
            GridGeometry = null;
            BorderGridGeometry = null;
            if (IfcSceneBackendRenderer != null)
            {
                foreach (var bucket in IfcSceneBackendRenderer.CommandBuckets)
                {
                    bucket.Clear();
                }
            }
        }

        /// <summary>
        /// Sets the titles, re-attaches the viewport, then installs a custom render technique by
        /// name and an EffectsManager built from the same techniques manager; the named technique
        /// must exist there, and CuttingHeight later finds its effect through this pair.
        /// </summary>
        private void SetupViewport(string title, string subTitle, BackendRendererViewport3DX viewport)
        {
            Viewport = viewport;
            Viewport.Title = title;
            Viewport.SubTitle = subTitle;
            Viewport.ReAttach();
            RenderTechniquesManager = new CustomRenderTechniquesManager();
            Viewport.RenderTechnique = RenderTechniquesManager.RenderTechniques["RenderSceneWithOptionalOutlines"];
            Viewport.EffectsManager = new EffectsManager(RenderTechniquesManager);
        }

        /// <summary>
        /// Runs on every SetupScene call; afterwards the stored defaults are applied again through
        /// SetCameraInfo.
        /// </summary>
        private void SetupCamera(Point3D defaultCameraPosition, Vector3D defaultCameraLookDirection, Vector3D defaultCameraUpDirection, double defaultCameraNearPlaneDistance, double defaultCameraFarPlaneDistance, double defaultCameraFieldOfView)
        {

            // Keeps DistanceFromCamera current for every tracked transparent fragment on each
            // camera change. The distance is measured from the fragment's bounding sphere centre.
            // The handler is added once, however often the scene is set up again.
            Camera.Changed -= _cameraChanged;
            _cameraChanged = (s, e) => { _transparentIfcProductMeshGeometryFragments3D?.ForEach(f => f.DistanceFromCamera = f.BoundsSphereWithTransform.Center.ToPoint3D().EuclideanDistanceTo(Camera.Position)); };
            Camera.Changed += _cameraChanged;

            SetCameraInfo(defaultCameraPosition, defaultCameraLookDirection, defaultCameraUpDirection, defaultCameraNearPlaneDistance, defaultCameraFarPlaneDistance, defaultCameraFieldOfView);
        }

        /// <summary>
        /// Stores the given values as the new defaults and applies them at once through
        /// ResetCamera; UpdateBlueprintCamera uses this so its top-down view becomes the reset
        /// target.
        /// </summary>
        public void SetCameraInfo(Point3D defaultCameraPosition, Vector3D defaultCameraLookDirection, Vector3D defaultCameraUpDirection, double defaultCameraNearPlaneDistance, double defaultCameraFarPlaneDistance, double defaultCameraFieldOfView)
        {
            _defaultCameraPosition = defaultCameraPosition;
            _defaultCameraLookDirection = defaultCameraLookDirection;
            _defaultCameraUpDirection = defaultCameraUpDirection;
            _defaultCameraNearPlaneDistance = defaultCameraNearPlaneDistance;
            _defaultCameraFarPlaneDistance = defaultCameraFarPlaneDistance;
            _defaultCameraFieldOfView = defaultCameraFieldOfView;
            ResetCamera();
        }

        /// <summary>
        /// Restores the stored defaults, switches the viewport to orthographic, applies the field
        /// of view only to a perspective camera and throws for any camera that is neither
        /// perspective nor orthographic. The main light then follows the camera.
        /// </summary>
        public void ResetCamera()
        {
            Camera.Position = _defaultCameraPosition;
            Camera.LookDirection = _defaultCameraLookDirection;
            Camera.UpDirection = _defaultCameraUpDirection;
            Camera.NearPlaneDistance = _defaultCameraNearPlaneDistance;
            Camera.FarPlaneDistance = _defaultCameraFarPlaneDistance;
            SetOrtographicCamera(true);
            if (Camera is PerspectiveCamera perspectiveCamera)
            {
                perspectiveCamera.FieldOfView = _defaultCameraFieldOfView;   
            }
            else if (!(Camera is OrthographicCamera))
            {
                throw new InvalidOperationException("Camera is set to an unsupported type.");
            }
            RepositionLight();
        }

        public void SetOrtographicCamera(bool ortographic)
        {
            Viewport.Orthographic = ortographic;
        }

        /// <summary>
        /// Keeps the directional light at the camera: it is translated to Camera.Position and
        /// points along LookDirection. Returns while no main light exists, as during the
        /// constructor's first SetCameraInfo.
        /// </summary>
        public void RepositionLight()
        {
            if (_mainLight == null)
                return;

            _mainLight.Transform = new TranslateTransform3D(new Vector3D(Camera.Position.X, Camera.Position.Y, Camera.Position.Z));
            _mainLight.Direction = new Vector3((float) Camera.LookDirection.X, (float) Camera.LookDirection.Y, (float) Camera.LookDirection.Z);
        }

        /// <summary>
        /// Its body runs only once per object, while Lights is still null. The two lights added
        /// here are replaced at once by the LightingMode setter, which detaches and clears them and
        /// builds the Normal pair.
        /// </summary>
        private void SetupLights()
        {
            if (Lights != null)
                return;

            Lights = new Element3DCollection();
            if (LightsTransform == null)
                LightsTransform = new TranslateTransform3D(0, 0, 0);
            MainLight = new DirectionalLight3D();
            AmbientLight = new AmbientLight3D();

            Lights.Add(MainLight);
            Lights.Add(AmbientLight);

            LightingMode = LightingModes.Normal;
        }

        /// <summary>
        /// Collections and transforms are created only when missing, so later calls from Reset keep
        /// the same objects and only clear them. The steps then run in order: clear, camera,
        /// lights, grid, decorator lists, and a SceneGeometry change notice for bindings.
        /// </summary>
        private void SetupScene()
        {
            if (SceneGeometry == null)
                SceneGeometry = new Element3DCollection();

            if (SceneGeometryDictionary == null)
                SceneGeometryDictionary = new Dictionary<int, IfcProductMeshGeometry3D>();

            if (MeasuresGeometry == null)
                MeasuresGeometry = new Element3DCollection();

            if (SelectedItens == null)
                SelectedItens = new List<GeometryModel3D>();

            if (SceneTransform == null)
                SceneTransform = new TranslateTransform3D(0, 0, 0);

            if (GradientTransform == null)
                GradientTransform = new TranslateTransform3D(0, 0, 0);

            if (MeasuresGeometryTransform == null)
                MeasuresGeometryTransform = new TranslateTransform3D(0, 0, 0);

            ClearScene();

            SetupCamera(_defaultCameraPosition, _defaultCameraLookDirection, _defaultCameraUpDirection, _defaultCameraNearPlaneDistance, _defaultCameraFarPlaneDistance, _defaultCameraFieldOfView);

            SetupLights();

            // A 100 by 100 grid with lines every 10 units; both grids are shifted by -0.01 along Y
            // and drawn in dark grey and grey at thicknesses 0.4 and 0.6.
            SetupGrid(BuildGrid(100, 100, 10), BuildBorderGrid(100, 100, 10), new TranslateTransform3D(0, -0.01, 0), new TranslateTransform3D(0, -0.01, 0), Color.DarkGray, Color.Gray, 0.4f, 0.6f);

            SetupDecorators();

            OnPropertyChanged(nameof(SceneGeometry));
        }

        /// <summary>
        /// Only a Phong material takes the stream as its diffuse map; any other material is left
        /// unchanged.
        /// </summary>
        public void SetTexture(Stream stream, MaterialGeometryModel3D model)
        {
            if (model.Material is PhongMaterial diffuse)
                diffuse.DiffuseMap = stream;
        }

        /// <summary>
        /// Removes all setback items by passing an empty list with deleteContent set.
        /// </summary>
        public void SetupSetback()
        {
            SetupSetback(new List<HoverableGeometryModel3D>(), null, true);
        }

        /// <summary>
        /// Returns without an IfcSceneBackendRenderer. New items are added to Viewport.Items,
        /// attached, registered with the renderer and tracked under Setback; deleteContent first
        /// undoes those steps for the old items and drops them from the selection.
        /// </summary>
        public void SetupSetback(IEnumerable<HoverableGeometryModel3D> setbackGeometry, TranslateTransform3D transform = null, bool deleteContent = false)
        {
            if (IfcSceneBackendRenderer == null)
                return;

            if (!_decoratorGeometries.ContainsKey(DecoratorGeometryTypes.Setback))
                _decoratorGeometries.Add(DecoratorGeometryTypes.Setback, new List<ExposedMaterialGeometryModel3D>());
            if (deleteContent)
            {
                foreach (var geometryModel3D in _decoratorGeometries[DecoratorGeometryTypes.Setback])
                {
                    Viewport.Items.Remove(geometryModel3D);
                    geometryModel3D.Detach();
                    IfcSceneBackendRenderer.RemoveDecoratorGeometry(geometryModel3D.GUID);
                    ClearEntitySelection(geometryModel3D, EntityTypes.Any, true, EventsSource.Undefined, null);
                }
                _decoratorGeometries[DecoratorGeometryTypes.Setback].Clear();
            }
                
            foreach (var decoratorGeometry in setbackGeometry)
            {
                Viewport.Items.Add(decoratorGeometry);
                decoratorGeometry.Attach(Viewport.RenderHost);
                IfcSceneBackendRenderer.AddDecoratorGeometry(Viewport, Viewport.RenderContext, decoratorGeometry);
                _decoratorGeometries[DecoratorGeometryTypes.Setback].Add(decoratorGeometry);
            }
        }

        /// <summary>
        /// Removes all confronting items by passing an empty list with deleteContent set.
        /// </summary>
        public void SetupConfrontings()
        {
            SetupConfrontings(new List<HoverableGeometryModel3D>(), null, true);
        }

        /// <summary>
        /// Same add and remove steps as SetupSetback, tracked under Confrontings.
        /// </summary>
        public void SetupConfrontings(IEnumerable<HoverableGeometryModel3D> confrontingsGeometry, TranslateTransform3D transform = null, bool deleteContent = false)
        {
            if (IfcSceneBackendRenderer == null)
                return;

            if (!_decoratorGeometries.ContainsKey(DecoratorGeometryTypes.Confrontings))
                _decoratorGeometries.Add(DecoratorGeometryTypes.Confrontings, new List<ExposedMaterialGeometryModel3D>());
            if (deleteContent)
            {
                foreach (var geometryModel3D in _decoratorGeometries[DecoratorGeometryTypes.Confrontings])
                {
                    Viewport.Items.Remove(geometryModel3D);
                    geometryModel3D.Detach();
                    IfcSceneBackendRenderer.RemoveDecoratorGeometry(geometryModel3D.GUID);
                    ClearEntitySelection(geometryModel3D, EntityTypes.Any, true, EventsSource.Undefined, null);
                }
                _decoratorGeometries[DecoratorGeometryTypes.Confrontings].Clear();
            }

            foreach (var decoratorGeometry in confrontingsGeometry)
            {
                Viewport.Items.Add(decoratorGeometry);
                decoratorGeometry.Attach(Viewport.RenderHost);
                IfcSceneBackendRenderer.AddDecoratorGeometry(Viewport, Viewport.RenderContext, decoratorGeometry);
                _decoratorGeometries[DecoratorGeometryTypes.Confrontings].Add(decoratorGeometry);
            }
        }

        /// <summary>
        /// Stores grid and border settings in their bindable properties and builds one line model
        /// for each from them, both rendering from the start.
        /// </summary>
        internal void SetupGrid(LineGeometry3D geometry, LineGeometry3D borderGeometry, Transform3D transform, Transform3D borderTransform, Color color, Color borderColor, double lineThickness, double borderLineThickness)
        {
            GridGroupTransform = new TranslateTransform3D();
            GridGroup = new Element3DCollection();

            GridGeometry = geometry;
            GridColor = color;
            GridTransform = transform;
            GridLineThickness = lineThickness;

            BorderGridGeometry = borderGeometry;
            BorderGridTransform = borderTransform;
            BorderGridColor = borderColor;
            BorderGridLineThickness = borderLineThickness;

            IsGridRendering = true;
            IsBorderGridRendering = true;

            Grid = new LineGeometryModel3D
            {
                Geometry = this.GridGeometry,
                Transform = this.GridTransform,
                Color = this.GridColor,
                Thickness = this.GridLineThickness
            };

            BorderGrid = new LineGeometryModel3D
            {
                Geometry = this.BorderGridGeometry,
                Transform = this.BorderGridTransform,
                Color = this.BorderGridColor,
                Thickness = this.BorderGridLineThickness
            };
        }

        /// <summary>
        /// Sets both rendering flags and every member of GridGroup to the same value.
        /// </summary>
        public void SetGridVisibility(bool gridVisibility)
        {
            IsGridRendering = IsBorderGridRendering = gridVisibility;
            foreach (var g in GridGroup) g.IsRendering = gridVisibility;
        }

        /// <summary>
        /// Draws lines parallel to Y at x = 0, d, 2d, … and lines parallel to X at y = 0, d, 2d, …,
        /// all at z = 0. For 100, 100, 10 each count is ceil(100/10) = 10, giving 11 lines in each
        /// direction including both edges.
        /// </summary>
        public LineGeometry3D BuildGrid(int width = 0, int length = 0, int lineDistance = 0)
        {
            LineBuilder builder = new LineBuilder();

            // When the spacing exceeds either side, both spacing and width are set to length, so
            // the grid becomes a single square cell with side length.
            if (lineDistance > width || lineDistance > length)
            {
                lineDistance = width = length;
            }

            // Math.Ceiling adds a partial last cell when a side is not a multiple of the spacing:
            // width 25 with spacing 10 gives 3, so lines run out to 30, beyond the side.
            int lineCountU = (int)Math.Ceiling((float)width / (float)lineDistance);
            int lineCountV = (int)Math.Ceiling((float)length / (float)lineDistance);

            for (int i = 0; i <= lineCountV; i++)
                builder.AddLine(new Vector3(i * lineDistance, 0, 0), new Vector3(i * lineDistance, width, 0));

            for (int i = 0; i <= lineCountU; i++)
                builder.AddLine(new Vector3(0, i * lineDistance, 0), new Vector3(length, i * lineDistance, 0));

            return builder.ToLineGeometry3D(false);
        }

        /// <summary>
        /// Same layout as BuildGrid but keeps only the first line, the last line and every fifth
        /// one. For 100, 100, 10 that is i = 0, 5 and 10, three lines in each direction.
        /// </summary>
        public LineGeometry3D BuildBorderGrid(int width = 0, int length = 0, int lineDistance = 0)
        {
            LineBuilder builder = new LineBuilder();
            if (lineDistance > width || lineDistance > length)
            {
                lineDistance = width = length;
            }

            int lineCountU = (int)Math.Ceiling((float)width / (float)lineDistance);
            int lineCountV = (int)Math.Ceiling((float)length / (float)lineDistance);

            for (int i = 0; i <= lineCountV; i++)
                if (i == 0 || i == lineCountV || i % 5 == 0)
                    builder.AddLine(new Vector3(i * lineDistance, 0, 0), new Vector3(i * lineDistance, width, 0));

            for (int i = 0; i <= lineCountU; i++)
                if (i == 0 || i == lineCountU || i % 5 == 0)
                    builder.AddLine(new Vector3(0, i * lineDistance, 0), new Vector3(length, i * lineDistance, 0));

            return builder.ToLineGeometry3D(false);
        }


        /// <summary>
        /// Besides ClearScene, removes every renderable from Viewport.Items except GroupModel3D
        /// containers, then clears the scene renderer's command buckets.
        /// </summary>
        public void ClearGeometry()
        {
            ClearScene();

            // The items are copied into a list first so removing them does not alter the sequence
            // being walked; each is detached before it is removed.
            var removableItems = Viewport.Items.OfType<IRenderable>().Where(r => !(r is GroupModel3D)).ToList();
            for (var i = removableItems.Count - 1; i >= 0; i--)
            {
                removableItems[i].Detach();
                Viewport.Items.Remove(removableItems[i]);
            }

            IfcSceneBackendRenderer?.ClearCommandBuckets();
        }

        /// <summary>
        /// For each mesh: set visibility, with spaces following SpacesVisibility; add it to
        /// SceneGeometry; track its transparent fragments; add it to Viewport.Items and attach it;
        /// index its entity labels; register it with whichever backend renderer exists.
        /// </summary>
        public void AddIfcProducts(IEnumerable<IfcProductMeshGeometry3D> ifcProductGeometries)
        {
            foreach (var mesh3D in ifcProductGeometries)
            {
                mesh3D.IsRendering = true;
                if (mesh3D.IfcEntities.Any(e => e is IIfcSpace))
                {
                    mesh3D.IsRendering = SpacesVisibility;
                }
                SceneGeometry.Add(mesh3D);
                _transparentIfcProductMeshGeometryFragments3D.AddRange(mesh3D.Children.OfType<IfcProductMeshGeometryFragment3D>().Where(f => f.OriginalAlpha < 1.0f));
                Viewport.Items.Add(mesh3D);
                mesh3D.Attach(Viewport.RenderHost);
                foreach (var entity in mesh3D.IfcEntities)
                {
                    // Dictionary.Add throws for a label already present, so an entity must not be
                    // added a second time before ClearScene empties the dictionary.
                    SceneGeometryDictionary.Add(entity.EntityLabel, mesh3D);
                }
                IfcSceneBackendRenderer?.AddIfcProduct(Viewport, Viewport.RenderContext, mesh3D);
                BlueprintBackendRenderer?.AddIfcProduct(Viewport, Viewport.RenderContext, mesh3D);
            }
        }

        /// <summary>
        /// Scale used by SlideStoreys by default and used directly for geometry placed after a
        /// slide.
        /// </summary>
        private const double SLIDER_MULTIPLIER = 4;

        /// <summary>
        /// Last slide and offset values, kept so that geometry added later gets the same
        /// displacement as what is already shown.
        /// </summary>
        private double _currentSliderX;
        private double _currentSliderY;
        private double _currentSliderZ;

        private double _currentSliderXOffset;
        private double _currentSliderYOffset;
        private double _currentSliderZOffset;

        /// <summary>
        /// Moves every decorator and product mesh by slide × multiplier × elevation, where a
        /// positive elevation first has that axis's offset subtracted. Example: zSlide 1, zOffset
        /// 3, multiplier 4: elevation 6 moves 4 × (6 − 3) = 12, elevation −2 moves 4 × −2 = −8, and
        /// elevation 0 stays put.
        /// </summary>
        public void SlideStoreys(double xSlide, double ySlide, double zSlide, double xOffset = 0, double yOffset = 0, double zOffset = 0, double multiplier = SLIDER_MULTIPLIER)
        {
            _currentSliderX = xSlide;
            _currentSliderY = ySlide;
            _currentSliderZ = zSlide;
            _currentSliderXOffset = xOffset;
            _currentSliderYOffset = yOffset;
            _currentSliderZOffset = zOffset;
            // Gathers the lists of every decorator type into one; each enum value must have a
            // list, which SetupDecorators provides.
            var forEachList = new List<ExposedMaterialGeometryModel3D>();
            foreach (var decoratorType in (DecoratorGeometryTypes[])Enum.GetValues(typeof(DecoratorGeometryTypes)))
            {
                forEachList = forEachList.Concat(_decoratorGeometries[decoratorType]).ToList();
            }
            foreach (var decoratorGeometry in forEachList)
            {
                var decoratorGeometryBillboardText = decoratorGeometry as ExposedBillboardTextModel3D;

                // double.MaxValue marks an elevation not yet found. Sources are tried in order:
                // billboard text uses its bounds top plus 0.5, then the decorator's
                // OriginalElevation, then the Elevation of a parent product mesh; a decorator with
                // none of these keeps its current transform.
                double geometryElevation = double.MaxValue;
                if (decoratorGeometryBillboardText != null)
                {
                    geometryElevation = decoratorGeometryBillboardText.Bounds.Maximum.Z + 0.5;
                }

                if (geometryElevation == double.MaxValue)
                {
                    if (decoratorGeometry.OriginalElevation.HasValue)
                    {
                        geometryElevation = decoratorGeometry.OriginalElevation.Value;
                    }
                }

                if (geometryElevation == double.MaxValue)
                {
                    var ifcProductMeshGeometry3D = decoratorGeometry.Parent as IfcProductMeshGeometry3D;
                    if (ifcProductMeshGeometry3D == null)
                        continue;
                    geometryElevation = ifcProductMeshGeometry3D.Elevation;
                }

                if (geometryElevation != double.MaxValue)
                {
                    decoratorGeometry.Transform = new TranslateTransform3D(new Vector3D(
                    xSlide * multiplier * (geometryElevation <= 0 ? geometryElevation : geometryElevation - xOffset),
                    ySlide * multiplier * (geometryElevation <= 0 ? geometryElevation : geometryElevation - yOffset),
                    zSlide * multiplier * (geometryElevation <= 0 ? geometryElevation : geometryElevation - zOffset))
                        );
                }

                
            }

            // Product meshes get the same formula from their own Elevation. Each call assigns a
            // new transform in place of the old one, so successive slides do not add up.
            foreach (var mesh3D in Viewport.Items.OfType<IfcProductMeshGeometry3D>().AsParallel())
            {
                mesh3D.Transform = new TranslateTransform3D(new Vector3D(
                    xSlide * multiplier * (mesh3D.Elevation <= 0 ? mesh3D.Elevation : mesh3D.Elevation - xOffset),
                    ySlide * multiplier * (mesh3D.Elevation <= 0 ? mesh3D.Elevation : mesh3D.Elevation - yOffset),
                    zSlide * multiplier * (mesh3D.Elevation <= 0 ? mesh3D.Elevation : mesh3D.Elevation - zOffset))
                    );
            }
        }

        /// <summary>
        /// Same add and remove steps as SetupSetback, tracked under Frontlet.
        /// </summary>
        public void SetupFrontlet(IEnumerable<HoverableGeometryModel3D> frontletGeometry, TranslateTransform3D transform = null, bool deleteContent = false)
        {
            if (!_decoratorGeometries.ContainsKey(DecoratorGeometryTypes.Frontlet))
                _decoratorGeometries.Add(DecoratorGeometryTypes.Frontlet, new List<ExposedMaterialGeometryModel3D>());
            if (deleteContent)
            {
                foreach (var geometryModel3D in _decoratorGeometries[DecoratorGeometryTypes.Frontlet])
                {
                    Viewport.Items.Remove(geometryModel3D);
                    geometryModel3D.Detach();
                    IfcSceneBackendRenderer.RemoveDecoratorGeometry(geometryModel3D.GUID);
                    ClearEntitySelection(geometryModel3D, EntityTypes.Any, true, EventsSource.Undefined, null);
                }
                _decoratorGeometries[DecoratorGeometryTypes.Frontlet].Clear();
            }

            foreach (var decoratorGeometry in frontletGeometry)
            {
                Viewport.Items.Add(decoratorGeometry);
                decoratorGeometry.Attach(Viewport.RenderHost);
                IfcSceneBackendRenderer.AddDecoratorGeometry(Viewport, Viewport.RenderContext, decoratorGeometry);
                _decoratorGeometries[DecoratorGeometryTypes.Frontlet].Add(decoratorGeometry);
            }
        }

        /// <summary>
        /// Removes and deselects everything already plotted under type, then turns each stub into a
        /// hoverable model carrying index, name, related entity label, elevation and polygon data,
        /// displaced by the stored slider values.
        /// </summary>
        public void PlotDecoratorGeometries(DecoratorGeometryTypes type, IEnumerable<DrawingControl3D.GeometryDataStub> plotting, PhongMaterial phongMaterial1, PhongMaterial phongMaterial2, bool deleteContent = false)
        {
            if (!_decoratorGeometries.ContainsKey(type))
                _decoratorGeometries.Add(type, new List<ExposedMaterialGeometryModel3D>());
            if (_decoratorGeometries[type].Any())
            {
                foreach (var geometryModel3D in _decoratorGeometries[type])
                {
                    Viewport.Items.Remove(geometryModel3D);
                    geometryModel3D.Detach();
                    IfcSceneBackendRenderer.RemoveDecoratorGeometry(geometryModel3D.GUID);
                    ClearEntitySelection(geometryModel3D, EntityTypes.Any, true, EventsSource.Undefined, null);
                }
                _decoratorGeometries[type].Clear();
            }

            if (plotting.Any())
            {
                foreach (var plt in plotting)
                {
                    var elevation = plt.elevation;
                    // The id argument is the enum value's hash code; the five Color4 arguments are
                    // fixed blue and green values handed to the model.
                    var hoverableGeometryModel3D = new HoverableGeometryModel3D(type.GetHashCode(), plt.geometry, phongMaterial1, new Color4(0, 0, 1, 1), new Color4(0, 1, 0, 1), new Color4(0, 1, 0, 1), new Color4(0, 0.5f, 0, 1), new Color4(0, 0.5f, 0, 1))
                    {
                        Index = plt.index,
                        Name = plt.name
                    };
                    // Forwards a name change to the status bar event.
                    hoverableGeometryModel3D.NameChanged += (sender, e) => { OnSetStatusBarTextEventHandler?.Invoke(this, e.PropertyName); };
                    if (plt.entity != null)
                        hoverableGeometryModel3D.RelatedProductEntityLabel = plt.entity.EntityLabel;
                    hoverableGeometryModel3D.OriginalElevation = elevation;
                    hoverableGeometryModel3D.Poly = plt.poly;
                    hoverableGeometryModel3D.triangulated = plt.triangulated;
                    hoverableGeometryModel3D.IsRendering = true;
                    hoverableGeometryModel3D.IsHitTestVisible = true;
                    // Same displacement rule as SlideStoreys with SLIDER_MULTIPLIER, so new plots
                    // line up with a slide already in effect.
                    hoverableGeometryModel3D.Transform = new TranslateTransform3D(new Vector3D(
                    (SLIDER_MULTIPLIER) * _currentSliderX * (elevation <= 0 ? elevation : elevation - _currentSliderXOffset),
                    (SLIDER_MULTIPLIER) * _currentSliderY * (elevation <= 0 ? elevation : elevation - _currentSliderYOffset),
                    (SLIDER_MULTIPLIER) * _currentSliderZ * (elevation <= 0 ? elevation : elevation - _currentSliderZOffset))
                        );

                    Viewport.Items.Add(hoverableGeometryModel3D);
                    hoverableGeometryModel3D.Attach(Viewport.RenderHost);
                    IfcSceneBackendRenderer.AddDecoratorGeometry(Viewport, Viewport.RenderContext, hoverableGeometryModel3D);
                    // A stub marked invisible is still registered and tracked, then detached from
                    // the render host.
                    if (!plt.visible)
                        hoverableGeometryModel3D.Detach();
                    _decoratorGeometries[type].Add(hoverableGeometryModel3D);
                }
            }
        }

        /// <summary>
        /// Appends geometry to the list for its type without removing anything; an empty sequence
        /// just makes sure the list exists. Only geometry whose Parent is a product mesh gets the
        /// slider displacement, from that mesh's Elevation.
        /// </summary>
        public void SetupDecoratorGeometries(IEnumerable<ExposedMaterialGeometryModel3D> decoratorGeometries, DecoratorGeometryTypes decoratorGeometryTypes, TranslateTransform3D transform = null)
        {
            if (IfcSceneBackendRenderer == null)
                return;

            if (!_decoratorGeometries.ContainsKey(decoratorGeometryTypes))
                _decoratorGeometries.Add(decoratorGeometryTypes, new List<ExposedMaterialGeometryModel3D>());

            foreach (var decoratorGeometry in decoratorGeometries)
            {
                if (decoratorGeometry.Parent is IfcProductMeshGeometry3D parent)
                {
                    var elevation = parent.Elevation;
                    decoratorGeometry.Transform = new TranslateTransform3D(new Vector3D(
                    (SLIDER_MULTIPLIER) * _currentSliderX * (elevation <= 0 ? elevation : elevation - _currentSliderXOffset),
                    (SLIDER_MULTIPLIER) * _currentSliderY * (elevation <= 0 ? elevation : elevation - _currentSliderYOffset),
                    (SLIDER_MULTIPLIER) * _currentSliderZ * (elevation <= 0 ? elevation : elevation - _currentSliderZOffset))
                    );
                }
                decoratorGeometry.Attach(Viewport.RenderHost);
                IfcSceneBackendRenderer.AddDecoratorGeometry(Viewport, Viewport.RenderContext, decoratorGeometry);
                // Geometry already flagged as not rendering stays tracked and registered but is
                // detached.
                if (!decoratorGeometry.IsRendering)
                    decoratorGeometry.Detach();
                _decoratorGeometries[decoratorGeometryTypes].Add(decoratorGeometry);
            }
        }

        /// <summary>
        /// Sets IsRendering on every product mesh in Viewport.Renderables, or only on those that
        /// pass filter.
        /// </summary>
        public void SetIfcProductsVisibility(bool visible, Func<IfcProductMeshGeometry3D, bool> filter = null, bool fromClick = true)
        {
            ActOverIfcProducts(p => p.IsRendering = visible, filter, fromClick);
        }

        /// <summary>
        /// Named groups of emphasised products; a mesh whose entities all belong to some group
        /// keeps its emphasis when other groups change.
        /// </summary>
        private Dictionary<string, IEnumerable<IIfcProduct>> _emphasisGroups = new Dictionary<string, IEnumerable<IIfcProduct>>();
        /// <summary>
        /// Updates the groups first: resetAllGroups clears them all, emphasis with products stores
        /// or replaces groupKey, anything else drops it. Then every product mesh is visited: meshes
        /// holding one of products get the requested emphasis; when no groups remain and emphasis
        /// is false, all others get SetEmphasis(true); otherwise others with an entity outside
        /// every group get SetEmphasis(false).
        /// </summary>
        public void SetIfcProductsGroupEmphasis(string groupKey, IEnumerable<IIfcProduct> products, bool emphasis, IfcProductMeshGeometryFragment3D.FragmentEmphasis emphasisType = IfcProductMeshGeometryFragment3D.FragmentEmphasis.Default, bool resetAllGroups = false)
        {
            if (resetAllGroups)
            {
                _emphasisGroups.Clear();
            }
            else
            {
                if (emphasis && products != null)
                {
                    _emphasisGroups[groupKey] = products;
                }
                else
                {
                    if (_emphasisGroups.ContainsKey(groupKey))
                        _emphasisGroups.Remove(groupKey);
                }
            }
            var groupsProducts = _emphasisGroups.SelectMany(x => x.Value).ToList();
            bool hideGroupsProducts = groupsProducts.Count == 0 && !emphasis;
            Viewport.Renderables.OfType<IfcProductMeshGeometry3D>().ToList().ForEach(ifcMesh =>
            {
                if (ifcMesh.IfcEntities != null)
                {
                    // Example: groups {A: 1, 2}, call with B, product 3, emphasis true: mesh 3 is
                    // emphasised, meshes 1 and 2 are untouched, mesh 5 gets SetEmphasis(false).
                    // Calling B with emphasis false drops B; mesh 3 and mesh 5 get
                    // SetEmphasis(false) while meshes 1 and 2 stay as they were. Null products
                    // match no mesh.
                    if (ifcMesh.IfcEntities.Any(p => products?.Any(p2 => p.EntityLabel == p2.EntityLabel) == true))
                    {
                        ifcMesh.SetEmphasis(emphasis, emphasisType);
                    }
                    else
                    {
                        if (hideGroupsProducts)
                            ifcMesh.SetEmphasis(true, emphasisType);
                        else
                            if (ifcMesh.IfcEntities.Any(p => !(groupsProducts?.Any(p2 => p.EntityLabel == p2.EntityLabel) == true)))
                            ifcMesh.SetEmphasis(false, emphasisType);
                    }
                }
            });
        }

        /// <summary>
        /// Only in blueprint mode: merges the bounds of all rendering product meshes, points an
        /// orthographic camera straight down over them, makes that the reset default and zooms to
        /// fit the box.
        /// </summary>
        public void UpdateBlueprintCamera()
        {
            if (DrawingControlType != DrawingControlViewModelTypes.DrawingControlBlueprint)
                return;

            // The merge starts from a default box whose corners are both zero, so the origin lies
            // within the result.
            var boundingBox = new BoundingBox();
            boundingBox = SceneGeometry.AsParallel().OfType<IfcProductMeshGeometry3D>().Where(p => p.IsRendering)
                .Aggregate(boundingBox, (current, element3D) => BoundingBox.Merge(current, element3D.Bounds));

            SetOrtographicCamera(true);
            var newCamera = Camera.GetNewCameraPositionedOverBoundsAndPointingDown(boundingBox, true) as OrthographicCamera;
            // A field of view of 0 is stored; ResetCamera applies it only to perspective cameras.
            SetCameraInfo(newCamera.Position, newCamera.LookDirection, newCamera.UpDirection, newCamera.NearPlaneDistance, newCamera.FarPlaneDistance, 0);
            Camera.ZoomExtents(Viewport, boundingBox.ToRect3D(), 250);
        }

        /// <summary>
        /// The filtered meshes are copied to a list before action runs, so action can change their
        /// state without disturbing the query; a null filter selects all of them.
        /// </summary>
        public void ActOverIfcProducts(Action<IfcProductMeshGeometry3D> action, Func<IfcProductMeshGeometry3D, bool> filter = null, bool fromClick = true)
        {
            var children = Viewport.Renderables.OfType<IfcProductMeshGeometry3D>();
            var childrenFiltered = children.Where(filter ?? (p => true)).ToList();
            childrenFiltered.ForEach(action);
        }

        /// <summary>
        /// Lazily yields, for each physical boundary with a related building element, that element
        /// paired with the relating surface when it is a curve-bounded plane or a surface of linear
        /// extrusion; other connection geometry is skipped. The filter runs through PLINQ without
        /// AsOrdered, so the order need not follow BoundedBy.
        /// </summary>
        public IEnumerable<KeyValuePair<IIfcProduct, IIfcSurfaceOrFaceSurface>> GetIfcSpaceBoundaries(IIfcSpace ifcSpace)
        {
            var ifcSpaceBoundaries = ifcSpace.BoundedBy.AsParallel().Where(b => b.RelatedBuildingElement != null && b.PhysicalOrVirtualBoundary == IfcPhysicalOrVirtualEnum.PHYSICAL);

            foreach (var ifcRelSpaceBoundary in ifcSpaceBoundaries)
            {
                var ifcProduct = ifcRelSpaceBoundary.RelatedBuildingElement;
                var ifcConnectionGeometry = ifcRelSpaceBoundary.ConnectionGeometry;
                if (ifcConnectionGeometry is IIfcConnectionSurfaceGeometry ifcConnectionSurfaceGeometry)
                {
                    if (ifcConnectionSurfaceGeometry.SurfaceOnRelatingElement is IIfcCurveBoundedPlane ifcCurveBoundedPlane)
                        yield return new KeyValuePair<IIfcProduct, IIfcSurfaceOrFaceSurface>(ifcProduct, ifcCurveBoundedPlane);
                    if (ifcConnectionSurfaceGeometry.SurfaceOnRelatingElement is IIfcSurfaceOfLinearExtrusion ifcSurfaceOfLinearExtrusion)
                        yield return new KeyValuePair<IIfcProduct, IIfcSurfaceOrFaceSurface>(ifcProduct, ifcSurfaceOfLinearExtrusion);
                }
            }
        }

        /// <summary>
        /// Dispatches on surface type: curve-bounded planes give their boundary points, linear
        /// extrusions give the full outline or, with extrudeIfSurfaceOfLinearExtrusion false, only
        /// the base curve. Any other surface throws ArgumentException.
        /// </summary>
        public IEnumerable<Vector3> GetIfcFaceOrFaceSurfaceGeometry(IIfcSurfaceOrFaceSurface ifcSurfaceOrFaceSurface, bool extrudeIfSurfaceOfLinearExtrusion = true)
        {
            if (ifcSurfaceOrFaceSurface is IIfcCurveBoundedPlane ifcCurveBoundedPlane)
                return GetIfcCurveBoundedPlaneGeometry(ifcCurveBoundedPlane);

            if (ifcSurfaceOrFaceSurface is IIfcSurfaceOfLinearExtrusion ifcSurfaceOfLinearExtrusion)
            {
                if (extrudeIfSurfaceOfLinearExtrusion)
                    return GetIfcSurfaceOfLinearExtrusionGeometry(ifcSurfaceOfLinearExtrusion);
                return GetIfcSurfaceOfLinearExtrusionCurvesGeometry(ifcSurfaceOfLinearExtrusion);
            }

            throw new ArgumentException("Only IIfcCurveBoundedPlane and IIfcSurfaceOfLinearExtrusion can be processed as of now.", nameof(ifcSurfaceOrFaceSurface));
        }

        /// <summary>
        /// Maps each 2D point of a polyline outer boundary into 3D as location + x·P[0] + y·P[1],
        /// using the first two vectors of the plane's placement; point Z is ignored. Example:
        /// location (10,0,0), P[0] (1,0,0), P[1] (0,0,1), point (2,3) gives (12,0,3). Other
        /// boundary curves yield nothing.
        /// </summary>
        public IEnumerable<Vector3> GetIfcCurveBoundedPlaneGeometry(IIfcCurveBoundedPlane ifcCurveBoundedPlane)
        {
            var planeLocation = new Vector3((float)ifcCurveBoundedPlane.BasisSurface.Position.Location.X,
                    (float)ifcCurveBoundedPlane.BasisSurface.Position.Location.Y,
                    (float)ifcCurveBoundedPlane.BasisSurface.Position.Location.Z);
            var planeXAxis = new Vector3((float)ifcCurveBoundedPlane.BasisSurface.Position.P[0].X,
                (float)ifcCurveBoundedPlane.BasisSurface.Position.P[0].Y,
                (float)ifcCurveBoundedPlane.BasisSurface.Position.P[0].Z);
            var planeYAxis = new Vector3((float)ifcCurveBoundedPlane.BasisSurface.Position.P[1].X,
                (float)ifcCurveBoundedPlane.BasisSurface.Position.P[1].Y,
                (float)ifcCurveBoundedPlane.BasisSurface.Position.P[1].Z);
            var ifcCurve = ifcCurveBoundedPlane.OuterBoundary;
            if (ifcCurve is IIfcPolyline ifcPolyline)
            {
                for (int i = 0; i < ifcPolyline.Points.Count; i++)
                {
                    var point = ifcPolyline.Points[i];
                    yield return planeLocation +
                        Vector3.Multiply(planeXAxis, (float)point.X)
                        + Vector3.Multiply(planeYAxis, (float)point.Y);
                }
            }
        }

        /// <summary>
        /// Builds a closed ring: the polyline points at the base in order, then the same points in
        /// reverse raised by the extrusion axis Z component. Only the placement location is added;
        /// placement axes and the axis X and Y are not used. Example: points (0,0), (4,0), location
        /// (0,0,1), axis Z 3 give (0,0,1), (4,0,1), (4,0,4), (0,0,4). Profiles that are not open
        /// polyline profiles give an empty list.
        /// </summary>
        public IEnumerable<Vector3> GetIfcSurfaceOfLinearExtrusionGeometry(IIfcSurfaceOfLinearExtrusion ifcSurfaceOfLinearExtrusion)
        {
            var vertices = new List<Vector3>();
            var location = new Vector3((float)ifcSurfaceOfLinearExtrusion.Position.Location.X, (float)ifcSurfaceOfLinearExtrusion.Position.Location.Y, (float)ifcSurfaceOfLinearExtrusion.Position.Location.Z);
            var direction = new Vector3((float)ifcSurfaceOfLinearExtrusion.ExtrusionAxis.X, (float)ifcSurfaceOfLinearExtrusion.ExtrusionAxis.Y, (float)ifcSurfaceOfLinearExtrusion.ExtrusionAxis.Z);
            if (ifcSurfaceOfLinearExtrusion.SweptCurve is IIfcArbitraryOpenProfileDef ifcArbitraryOpenProfileDef)
            {
                if (ifcArbitraryOpenProfileDef.Curve is IIfcPolyline ifcPolyline)
                {
                    for (int i = 0; i < ifcPolyline.Points.Count; i++)
                    {
                        var point = ifcPolyline.Points[i];
                        vertices.Add(location + new Vector3((float)point.X, (float)point.Y, 0));
                    }
                    for (int i = ifcPolyline.Points.Count - 1; i >= 0; i--)
                    {
                        var point = ifcPolyline.Points[i];
                        vertices.Add(location + new Vector3((float)point.X, (float)point.Y, (float)direction.Z));
                    }
                }
            }
            return vertices;
        }

        /// <summary>
        /// Returns only the base points of the swept polyline offset by the placement location,
        /// with no raised copy.
        /// </summary>
        public IEnumerable<Vector3> GetIfcSurfaceOfLinearExtrusionCurvesGeometry(IIfcSurfaceOfLinearExtrusion ifcSurfaceOfLinearExtrusion)
        {
            var vertices = new List<Vector3>();
            var location = new Vector3((float)ifcSurfaceOfLinearExtrusion.Position.Location.X, (float)ifcSurfaceOfLinearExtrusion.Position.Location.Y, (float)ifcSurfaceOfLinearExtrusion.Position.Location.Z);
            if (ifcSurfaceOfLinearExtrusion.SweptCurve is IIfcArbitraryOpenProfileDef ifcArbitraryOpenProfileDef)
            {
                if (ifcArbitraryOpenProfileDef.Curve is IIfcPolyline ifcPolyline)
                {
                    for (int i = 0; i < ifcPolyline.Points.Count; i++)
                    {
                        var point = ifcPolyline.Points[i];
                        vertices.Add(location + new Vector3((float)point.X, (float)point.Y, 0));
                    }
                }
            }
            return vertices;
        }

        /// <summary>
        /// Sets IsRendering on single fragments whose IFC entity is of type T across all product
        /// meshes in SceneGeometry; other fragments of the same mesh keep their state.
        /// </summary>
        public void ChangeVisibility<T>(bool makeVisible) where T : IIfcProduct
        {
            SceneGeometry.AsParallel().OfType<IfcProductMeshGeometry3D>()
                .SelectMany(p => p.Children.OfType<IfcProductMeshGeometryFragment3D>()).Where(f => f.IfcEntity is T).ToList()
                .ForEach(f => f.IsRendering = makeVisible);
        }

        /// <summary>
        /// Hoverable decorator hits take precedence at any height; otherwise the first hit is
        /// returned, limited in 3D mode to points at or below CuttingHeight. Returns null when
        /// nothing qualifies.
        /// </summary>
        public GeometryModel3D GetCurrentMouseOverGeometryModel3D(System.Windows.Point position)
        {
            // Check ray
            var hits = Viewport.FindHits(position);

            // Both filters are lazy and read the same hit list; which hit counts as first follows
            // the order FindHits returns.
            var hitsWithinCutting = hits.Where(hit => hit.PointHit.Z <= CuttingHeight || DrawingControlType == DrawingControlViewModelTypes.DrawingControlBlueprint);
            var decoratorHits = hits.Where(hit => !(hit.ModelHit is IfcProductMeshGeometryFragment3D) && hit.ModelHit is HoverableGeometryModel3D);
            if (decoratorHits.Any())
            {
                return decoratorHits?.FirstOrDefault()?.ModelHit;
            }

            return hitsWithinCutting?.FirstOrDefault()?.ModelHit;

        }

        /// <summary>
        /// Handles three cases in order: a left drag starts rotation once, a right drag starts pan
        /// once, and with no button held the hover state is updated. A return value of 1 from the
        /// native helper makes the move be ignored.
        /// </summary>
        public void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (NativeHelper.Native_RestoreMouseCursorFromViewPort() == 1)
                return;
            // performingRotation is set inside PerformRotation, so the handler starts only on the
            // first move of a drag; OnMouseUp resets the flag.
            if (leftMouseIsPressed && !performingRotation)
            {
                PerformRotation();
                return;
            }
            if (rightMouseIsPressed && !performingPan)
            {
                PerformPan();
                return;
            }

            if (!leftMouseIsPressed && !rightMouseIsPressed)
            {
                var currentMouseOver = GetCurrentMouseOverGeometryModel3D(e.GetPosition(Viewport));
                // Middle-button moves and moves over the same model change nothing. A fragment hit
                // is stored as its parent mesh, so moves over a product still pass this check and
                // run the update below again.
                if (e.MiddleButton == MouseButtonState.Pressed || Equals(currentMouseOver, MouseOverGeometryModel3D))
                {
                    return;
                }
                // The previously hovered product or decorator is released before a new one is
                // marked.
                MouseOverIfcProductMeshGeometryFragment3D = null;
                if (MouseOverGeometryModel3D is IfcProductMeshGeometry3D previousIfcProductMeshGeometry3D)
                {
                    previousIfcProductMeshGeometry3D.SetMouseOver(false);
                }
                else if (MouseOverGeometryModel3D is HoverableGeometryModel3D previousHoverableGeometryModel3D)
                {
                    previousHoverableGeometryModel3D.SetMouseHovering(false);
                }
                if (currentMouseOver is IfcProductMeshGeometryFragment3D ifcProductMeshGeometryFragment3D)
                {
                    MouseOverIfcProductMeshGeometryFragment3D = ifcProductMeshGeometryFragment3D;
                    if (ifcProductMeshGeometryFragment3D.Parent is IfcProductMeshGeometry3D ifcProductMeshGeometry3D)
                    {
                        ifcProductMeshGeometry3D.SetMouseOver(true);
                        MouseOverGeometryModel3D = ifcProductMeshGeometry3D;
                        // The hovered product is also handed to the scene renderer.
                        IfcSceneBackendRenderer?.AddMouseOverIfcProduct(Viewport, Viewport.RenderContext, ifcProductMeshGeometry3D);
                    }
                }
                else if (currentMouseOver is HoverableGeometryModel3D hoverableGeometryModel3D)
                {
                    hoverableGeometryModel3D.SetMouseHovering(true);
                    MouseOverGeometryModel3D = hoverableGeometryModel3D;
                }
                else
                {
                    MouseOverGeometryModel3D = currentMouseOver;
                }
            }
        }

        /// <summary>
        /// Same pattern as ActOverIfcProducts, over the hoverable decorators in
        /// Viewport.Renderables.
        /// </summary>
        public void ActOverDecorators(Action<HoverableGeometryModel3D> action, Func<HoverableGeometryModel3D, bool> filter = null, bool fromClick = true)
        {
            var children = Viewport.Renderables.OfType<HoverableGeometryModel3D>();
            var childrenFiltered = children.Where(filter ?? (p => true)).ToList();
            childrenFiltered.ForEach(action);
        }

        /// <summary>
        /// A left release that did not rotate counts as a click. Clicks are ignored only when both
        /// coordinates lie past the view cube limits: with an 800×600 view and a 100×100 cube,
        /// (750, 550) is ignored but (750, 100) passes. Pan and rotation flags are reset on every
        /// release.
        /// </summary>
        public void OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (leftMouseIsPressed)
            {
                leftMouseIsPressed = false;
                if (!performingRotation)
                {
                    var mousePos = e.GetPosition(Viewport);
                    var viewPortXLimit = Viewport.RenderSize.Width - Viewport.ViewCubeWidth;
                    var viewPortYLimit = Viewport.RenderSize.Height - Viewport.ViewCubeHeight;
                    // CLICK WITHIN THE PERMITTED LIMITS OF THE RENDERING VIEW
                    if (mousePos.X < viewPortXLimit || mousePos.Y < viewPortYLimit)
                    {
                        var ctrl = Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
                        var alt = Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt);
                        // If the clicked fragment's current diffuse alpha differs from its
                        // OriginalAlpha, the click selects nothing: with an empty selection it
                        // only marks the event handled, otherwise it clears the selection unless
                        // Ctrl is held.
                        if (MouseOverIfcProductMeshGeometryFragment3D is IfcProductMeshGeometryFragment3D ifcProductMeshGeometryFragment3D)
                        {
                            var currentEntityState = ((PhongMaterial)ifcProductMeshGeometryFragment3D.Material).DiffuseColor;
                            if (ifcProductMeshGeometryFragment3D.OriginalAlpha != currentEntityState.Alpha)
                            {
                                if (SelectedItens.Count() == 0)
                                {
                                    e.Handled = true;
                                    return;
                                }
                                else if (SelectedItens.Count() > 0)
                                {
                                    if (!ctrl)
                                    {
                                        SelectEntityFromMouseClick(null, true);
                                    }
                                    e.Handled = true;
                                    return;
                                }
                            }
                        }
                        // Alt-click clears the selection and, over a decorator, selects every
                        // decorator sharing its Index as one group.
                        if (alt)
                        {
                            SelectEntityFromMouseClick(null, true);
                            var decoratorsSameGroup = new List<GeometryModel3D>();
                            if (MouseOverGeometryModel3D is HoverableGeometryModel3D hoverableGeometryModel3D)
                            {
                                ActOverDecorators(p => decoratorsSameGroup.Add(p), p => p.Index == hoverableGeometryModel3D.Index);
                                SelectEntities(decoratorsSameGroup, false, true);
                            }
                        }
                        else if (!(MouseOverGeometryModel3D == null && ctrl))
                        {
                            // Without Ctrl, clicking a model replaces the selection and clicking
                            // empty space clears it; with Ctrl, clicking a model toggles it while
                            // keeping the others, and Ctrl over empty space does nothing.
                            SelectEntityFromMouseClick(MouseOverGeometryModel3D, (!ctrl) && MouseOverGeometryModel3D != null);
                        }
                    }
                }
            }
            rightMouseIsPressed = false;
            performingRotation = false;
            performingPan = false;
        }

        /// <summary>
        /// Mouse state shared between the down, move and up handlers.
        /// </summary>
        private bool leftMouseIsPressed;
        private bool rightMouseIsPressed;
        private bool performingRotation;
        private bool performingPan;

        /// <summary>
        /// Records left and right presses only; the other known buttons are accepted and ignored,
        /// and any other value throws.
        /// </summary>
        public void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            switch (e.ChangedButton)
            {
                case MouseButton.Left:
                    leftMouseIsPressed = true;
                    break;
                case MouseButton.Right:
                    rightMouseIsPressed = true;
                    break;
                case MouseButton.Middle:
                    break;
                case MouseButton.XButton1:
                    break;
                case MouseButton.XButton2:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The flag is set even in blueprint mode, where the rotation itself is skipped, so a left
        /// drag there still does not count as a click.
        /// </summary>
        private void PerformRotation()
        {
            performingRotation = true;
            if (DrawingControlType == DrawingControlViewModelTypes.DrawingControlBlueprint)
                return;
            // Starts the viewport's internal rotate handler by reading a non-public field through
            // reflection and calling its public Execute with the viewport and a null
            // MouseEventArgs.
            var handler = GetFieldWithReflection(Viewport, "rotateHandler", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (handler != null)
            {
                var method = GetMethodWithReflection(handler, "Execute");
                method?.Invoke(handler, new object[] { Viewport, default(MouseEventArgs) });
            }
        }
        /// <summary>
        /// Same reflection route as PerformRotation using the pan handler, in both modes.
        /// </summary>
        private void PerformPan()
        {
            performingPan = true;
            var handler = GetFieldWithReflection(Viewport, "panHandler", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (handler != null)
            {
                var method = GetMethodWithReflection(handler, "Execute");
                method?.Invoke(handler, new object[] { Viewport, default(MouseEventArgs) });
            }
        }

        /// <summary>
        /// Looks the field up only on the base type of source's runtime type and reads its value
        /// from Viewport, which is what both callers pass as source.
        /// </summary>
        private object GetFieldWithReflection(object source, string fieldName, System.Reflection.BindingFlags bindingFlags)
        {
            return source.GetType().BaseType.GetField(fieldName, bindingFlags).GetValue(Viewport);
        }

        /// <summary>
        /// Finds a public method by name on the runtime type of source.
        /// </summary>
        private System.Reflection.MethodInfo GetMethodWithReflection(object source, string methodName)
        {
            return source.GetType().GetMethod(methodName);
        }

        /// <summary>
        /// Shows or hides, hiding by default, every product mesh that contains an IIfcSpace.
        /// </summary>
        public void SetIfcSpacesVisibility(bool visibility = false, bool fromClick = true)
        {
            SetIfcProductsVisibility(visibility, mesh => mesh.IfcEntities.Any(p => (p is IIfcSpace)), fromClick);
        }

        public void SetSelectedMesasures(DrawingControl3D.ProductGeometryMeasures geometryMeasures)
        {
            _selectedProductsGeometryMeasure = geometryMeasures;
        }

        public bool IsSelected(IfcProductMeshGeometry3D entity)
        {
            return SelectedItens.Contains(entity);
        }

        /// <summary>
        /// A null entity clears the selection and stops. Otherwise the selection is cleared first
        /// when asked, and the entity is passed on as a click, so without that clearing an already
        /// selected entity is toggled off.
        /// </summary>
        public void SelectEntityFromMouseClick(GeometryModel3D entity, bool clearSelection)
        {
            if (entity == null || clearSelection)
            {
                ClearEntitySelection(null, EntityTypes.Any, true, EventsSource.Undefined, null);
                if (entity == null)
                {
                    return;
                }
            }
            SelectEntities(new List<GeometryModel3D> { entity }, false, true);
        }

        /// <summary>
        /// Clears the selection when entities is empty or clearSelection is set, then adds the
        /// given entities, so clearSelection with entities replaces the selection. From a click, if
        /// the first entity is already selected it is deselected and nothing else happens. entities
        /// is enumerated several times, so a lazy sequence is evaluated more than once.
        /// </summary>
        public void SelectEntities(IEnumerable<GeometryModel3D> entities, bool clearSelection, bool fromClick = false, bool forceRender = false, EventsSource source = EventsSource.Undefined, object eventCustom = null)
        {
            if (entities == null || entities.Count() == 0 || clearSelection)
            {
                ClearEntitySelection(null, EntityTypes.Any, fromClick, source, eventCustom);
            }
            else
            {
                if (fromClick)
                {
                    var mod = entities.ElementAt(0);
                    if (SelectedItens.Contains(mod))
                    {
                        ClearEntitySelection(mod, EntityTypes.Any, fromClick, source, eventCustom);
                        return;
                    }
                }
            }
            if (entities == null || !entities.Any())
                return;

            foreach (var entity in entities)
            {
                if (entity == null)
                    continue;
                if (forceRender)
                {
                    entity.IsRendering = true;
                }

                // Entities are matched by GUID, so one already selected is skipped; products are
                // marked and handed to both renderers, decorators are marked and get an area
                // billboard when they carry polygon data.
                if (!SelectedItens.Any(e => e.GUID == entity.GUID))
                {
                    SelectedItens.Add(entity);
                    if (entity is IfcProductMeshGeometry3D selectedMeshGeometry)
                    {
                        selectedMeshGeometry.SetSelected(true);
                        IfcSceneBackendRenderer?.AddSelectedIfcProduct(Viewport, Viewport.RenderContext, selectedMeshGeometry);
                        BlueprintBackendRenderer?.AddSelectedIfcProduct(Viewport, Viewport.RenderContext, selectedMeshGeometry);
                    }
                    else if (entity is HoverableGeometryModel3D decoratorGeometry)
                    {
                        decoratorGeometry.SetSelected(true);
                        // Computes the gross area of the decorator's polygons from their X and Y,
                        // formatted with two decimals; a negative area adds a second line to the
                        // label.
                        if (decoratorGeometry.Poly != null)
                        {
                            var area = Zalvavio.ComputationalGeometry.Projection2D.GetPolygonsGrossArea(decoratorGeometry.Poly.Select(p => p.Select(p2 => new System.Windows.Point(p2.X, p2.Y)).ToArray()));
                            var areaText = $"Área: { area:N2}m²";
                            if (area < 0)
                            {
                                areaText = $"Área: { area:N2}m²\n(Vazio)";
                            }
                            AddGeometryBillboard(entity, areaText);
                        }
                    }
                }
                
            }
            // Raised with the last given entity once the loop ends, including when every entity
            // was already selected.
            OnSelectedItemChanged?.Invoke(this, new ItemChangedArgs(entities.Last(), source, eventCustom), fromClick);
        }

        /// <summary>
        /// Without an entity, removes by type every selected product mesh and/or decorator,
        /// clearing its selected state and billboards. With an entity, removes only that one if
        /// selected. OnSelectedItemChanged fires only when the count changed and carries the given
        /// entity, null for a bulk clear.
        /// </summary>
        public void ClearEntitySelection(GeometryModel3D entity, EntityTypes type, bool fromClick, EventsSource source, object eventCustom)
        {
            var count = SelectedItens.Count();
            if (entity == null)
            {
                if (SelectedItens.Count() > 0)
                {
                    if (type == EntityTypes.Any || type == EntityTypes.IfcProduct)
                    {
                        SelectedItens.OfType<IfcProductMeshGeometry3D>().ToList().ForEach(selectedGeometry =>
                        {
                            RemoveDecoratorGeometries(DecoratorGeometryTypes.Billboards, selectedGeometry);
                            SelectedItens.Remove(selectedGeometry);
                            selectedGeometry.SetSelected(false);
                        });
                    }
                    if (type == EntityTypes.Any || type == EntityTypes.Decorator)
                    {
                        SelectedItens.OfType<HoverableGeometryModel3D>().ToList().ForEach(selectedGeometry =>
                        {
                            RemoveDecoratorGeometries(DecoratorGeometryTypes.Billboards, selectedGeometry);
                            SelectedItens.Remove(selectedGeometry);
                            selectedGeometry.SetSelected(false);
                        });
                    }
                }
            }
            else
            {
                if (SelectedItens.Contains(entity))
                {
                    SelectedItens.OfType<IfcProductMeshGeometry3D>().Where(p => p == entity).ToList().ForEach(p => p.SetSelected(false));
                    SelectedItens.OfType<HoverableGeometryModel3D>().Where(p => p == entity).ToList().ForEach(selectedGeometry => { selectedGeometry.SetSelected(false); });
                    RemoveDecoratorGeometries(DecoratorGeometryTypes.Billboards, entity);
                    SelectedItens.Remove(entity);
                }
            }
            if (count != SelectedItens.Count())
            {
                OnSelectedItemChanged?.Invoke(this, new ItemChangedArgs(entity, source, eventCustom), fromClick);
            }
        }

        /// <summary>
        /// A null entity removes every decorator of the given type; otherwise only those whose
        /// RelatedEntity is that entity. Matches are gathered first because removing from a List
        /// while foreach walks it throws.
        /// </summary>
        public void RemoveDecoratorGeometries(DecoratorGeometryTypes decoratorGeometryType, GeometryModel3D entity)
        {
            if (!_decoratorGeometries.ContainsKey(decoratorGeometryType))
                return;
            var remove = new List<ExposedMaterialGeometryModel3D>();
            foreach (var decoratorGeometry in _decoratorGeometries[decoratorGeometryType])
            {
                if (decoratorGeometry.RelatedEntity == entity || entity == null)
                {
                    remove.Add(decoratorGeometry);
                }
            }
            foreach (var decoratorGeometry in remove)
            {
                Viewport.Items.Remove(decoratorGeometry);
                decoratorGeometry.Detach();
                IfcSceneBackendRenderer?.RemoveDecoratorGeometry(decoratorGeometry.GUID);
                BlueprintBackendRenderer?.RemoveDecoratorGeometry(decoratorGeometry.GUID);
                _decoratorGeometries[decoratorGeometryType].Remove(decoratorGeometry);
            }
        }

        /// <summary>
        /// Places a text label centred over the entity's X and Y bounds, 0.5 above its top, on a
        /// translucent white background in black, then registers it with the renderer matching
        /// DrawingControlType. Example: bounds (0,0,0) to (4,2,3) put the text at (2,1,3.5); with
        /// zSlide 1 and zOffset 3 stored, the transform lifts it by 4 × (3.5 − 3) = 2.
        /// </summary>
        public void AddGeometryBillboard(HelixToolkit.Wpf.SharpDX.GeometryModel3D relatedEntity, string text)
        {
            var contentBounds = relatedEntity.Bounds;
            var b = new System.Windows.Media.Media3D.Rect3D
            {
                X = contentBounds.Minimum.X,
                Y = contentBounds.Minimum.Y,
                Z = contentBounds.Minimum.Z,
                SizeX = contentBounds.Maximum.X - contentBounds.Minimum.X,
                SizeY = contentBounds.Maximum.Y - contentBounds.Minimum.Y,
                SizeZ = contentBounds.Maximum.Z - contentBounds.Minimum.Z,
                Location = new System.Windows.Media.Media3D.Point3D(contentBounds.Minimum.X, contentBounds.Minimum.Y, contentBounds.Minimum.Z),
                Size = new System.Windows.Media.Media3D.Size3D(contentBounds.Maximum.X - contentBounds.Minimum.X, contentBounds.Maximum.Y - contentBounds.Minimum.Y, contentBounds.Maximum.Z - contentBounds.Minimum.Z)
            };
            var geometryElevation = contentBounds.Maximum.Z + 0.5;
            System.Windows.Media.Media3D.Vector3D textLocation = new System.Windows.Media.Media3D.Vector3D(b.X + (b.SizeX / 2.0), b.Y + (b.SizeY / 2.0), geometryElevation);
            var v = new SharpDX.Vector3((float)textLocation.X, (float)textLocation.Y, (float)textLocation.Z);

            if (!_decoratorGeometries.ContainsKey(DecoratorGeometryTypes.Billboards))
            {
                _decoratorGeometries.Add(DecoratorGeometryTypes.Billboards, new List<ExposedMaterialGeometryModel3D>());
            }

            var billboardText = new ExposedBillboardTextModel3D()
            {
                Geometry = new BillboardSingleText3D()
                {
                    BackgroundColor = new SharpDX.Color4(Color.White.R / 255f, Color.White.G / 255f, Color.White.B / 255f, 0.75f),
                    TextInfo = new TextInfo(text, v),
                    FontColor = System.Windows.Media.Colors.Black.ToColor4()
                },
                Transform = new TranslateTransform3D(new Vector3D(
                    SLIDER_MULTIPLIER * _currentSliderX * (geometryElevation <= 0 ? geometryElevation : geometryElevation - _currentSliderXOffset),
                    SLIDER_MULTIPLIER * _currentSliderY * (geometryElevation <= 0 ? geometryElevation : geometryElevation - _currentSliderYOffset),
                    SLIDER_MULTIPLIER * _currentSliderZ * (geometryElevation <= 0 ? geometryElevation : geometryElevation - _currentSliderZOffset))
                    ),
                RelatedEntity = relatedEntity
            };
            billboardText.Attach(Viewport.RenderHost);
            // 3D mode uses the scene renderer and any other type the blueprint renderer. The
            // billboard is attached and tracked but not added to Viewport.Items.
            switch (DrawingControlType)
            {
                case DrawingControlViewModelTypes.DrawingControlView3D:
                    IfcSceneBackendRenderer?.AddDecoratorGeometry(Viewport, Viewport.RenderContext, billboardText);
                    break;
                default:
                    BlueprintBackendRenderer?.AddDecoratorGeometry(Viewport, Viewport.RenderContext, billboardText);
                    break;
            }
            _decoratorGeometries[DecoratorGeometryTypes.Billboards].Add(billboardText);
        }

        protected void OnPropertyChanged([CallerMemberName] string info = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// Returns false and raises nothing when the value Equals the current one; otherwise stores
        /// it and notifies with the calling property's name.
        /// </summary>
        protected bool SetValue<T>(ref T backingField, T value, [CallerMemberName] string propertyName = "")
        {
            if (Equals(backingField, value))
            {
                return false;
            }

            backingField = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// The finalizer calls Dispose, which only suppresses finalization; neither releases
        /// viewport resources.
        /// </summary>
        ~DrawingControl3DViewModel()
        {
            Dispose();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
