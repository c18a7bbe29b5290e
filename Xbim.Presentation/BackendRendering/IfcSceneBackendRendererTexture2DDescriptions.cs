/*
 * Holds the one texture description the backend renderer uses to create its color render targets:
 * 8-bit BGRA, one mip level, 2x multisampling and 640x480 starting size.
 */
using SharpDX.Direct3D11;
using SharpDX.DXGI;

namespace Xbim.Presentation.BackendRendering
{
    internal static class IfcSceneBackendRendererTexture2DDescriptions
    {
        #region Private members

        #region Private constants

        /// <summary>
        /// Two samples at quality level 0, so every target made from ColorBufferDescription is
        /// multisampled.
        /// </summary>
        private const int SampleCount = 2;
        private const int SampleQuality = 0;
        private const int TextureDefaultWidth = 640;
        private const int TextureDefaultHeight = 480;
        #endregion

        private static readonly SampleDescription SampleDescription = new SampleDescription(SampleCount, SampleQuality);

        #endregion

        #region Constructors

        #endregion																	

        #region Public members

        #region Public fields

        /// <summary>
        /// Bound as both render target and shader resource, so one pass can draw into a target and
        /// a later pass can sample it. Width and height are only starting values, since
        /// SetupRenderTargets resizes the targets afterwards.
        /// </summary>
        public static readonly Texture2DDescription ColorBufferDescription = new Texture2DDescription()
        {
            BindFlags = BindFlags.ShaderResource | BindFlags.RenderTarget,
            Format = global::SharpDX.DXGI.Format.B8G8R8A8_UNorm,
            Width = TextureDefaultWidth,
            Height = TextureDefaultHeight,
            MipLevels = 1,
            SampleDescription = SampleDescription,
            Usage = ResourceUsage.Default,
            OptionFlags = ResourceOptionFlags.None,
            CpuAccessFlags = CpuAccessFlags.None,
            ArraySize = 1
        };

        #endregion

        #endregion

    }
}
