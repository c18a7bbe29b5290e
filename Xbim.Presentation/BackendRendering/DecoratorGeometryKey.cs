/*
 * Value-type bundle that identifies one decorator geometry by GUID and carries the state needed to
 * draw it: a height-cut flag, material colours and shininess, a model matrix, an input layout, a
 * rasterizer state and a primitive topology.
 */
using System;

namespace Xbim.Presentation.BackendRendering
{
    public struct DecoratorGeometryKey
    {
        public Guid GUID;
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
    }
}
