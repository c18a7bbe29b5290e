using System.ComponentModel;
using System.Windows;
using HelixToolkit.Wpf.SharpDX;
using SharpDX.Direct3D11;

namespace Xbim.Presentation
{
    /// <summary>
    /// A mesh model that makes public the device resources its base class keeps for drawing, so the
    /// backend renderer's buckets can build their commands from them. It reports transform, hover and
    /// selection changes through PropertyChanged.
    /// </summary>
    public class ExposedMaterialGeometryModel3D : MeshGeometryModel3D, INotifyPropertyChanged
    {
        public EffectTechnique EffectTechnique => effectTechnique;
        public IBufferProxy VertexBuffer => vertexBuffer;
        public IBufferProxy IndexBuffer => indexBuffer;
        public InputLayout VertexLayout => vertexLayout;
        public RasterizerState RasterizerState => rasterState;

        /// <summary>
        /// Elevation the geometry was plotted at, so storey sliding can move it later; null when it
        /// was not plotted for a storey.
        /// </summary>
        public double? OriginalElevation { get; set; }

        /// <summary>
        /// The geometry this decorator describes, such as the product a label belongs to.
        /// </summary>
        public GeometryModel3D RelatedEntity { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void OnTransformChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnTransformChanged(e);
            RaisePropertyChanged("Transform");
        }
    }
}
