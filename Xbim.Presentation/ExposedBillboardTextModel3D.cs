using System.IO;
using HelixToolkit.Wpf.SharpDX;
using SharpDX.Direct3D11;

namespace Xbim.Presentation
{
    /// <summary>
    /// A text label drawn as a billboard, with the textures and billboard kind that the decorator
    /// bucket needs to draw it.
    /// </summary>
    public class ExposedBillboardTextModel3D : ExposedMaterialGeometryModel3D
    {
        public BillboardType BillboardType { get; set; }

        public Stream Texture => (Geometry as BillboardText3D)?.Texture;

        public Stream AlphaTexture => (Geometry as BillboardText3D)?.AlphaTexture;

        /// <summary>
        /// The device view of the text texture, made when the label is drawn on a device.
        /// </summary>
        public ShaderResourceView BillboardTextureView { get; protected set; }

        /// <summary>
        /// The device view of the alpha texture, made with the text texture's view.
        /// </summary>
        public ShaderResourceView BillboardAlphaTextureView { get; protected set; }
    }
}
