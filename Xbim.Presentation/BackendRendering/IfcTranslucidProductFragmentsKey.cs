/*
 * Value-type bundle of the draw state for translucent product fragments: the same height-cut flag,
 * material, model matrix, input layout, rasterizer state and topology as the opaque key, plus a
 * double distance from the camera.
 */
namespace Xbim.Presentation.BackendRendering
{
    public struct IfcTranslucidProductFragmentsKey
    {
        public bool CutByHeight;
        //Mateial
        public float MaterialShininess;
        public SharpDX.Color4 MaterialReflect;
        public SharpDX.Color4 MaterialSpecular;
        public SharpDX.Color4 MaterialEmissive;
        public SharpDX.Color4 MaterialAmbient;
        public SharpDX.Color4 MaterialDiffuse;
        //Model Transform
        public SharpDX.Matrix ModelMatrix;
        //Renderer Resources
        public SharpDX.Direct3D11.InputLayout InputLayout;
        public SharpDX.Direct3D11.RasterizerState RasterizerState;
        public SharpDX.Direct3D.PrimitiveTopology PrimitiveTopology;
        public double DistanceFromCamera;
    }
}
