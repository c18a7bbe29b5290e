/*
 * Same fields as the mouse-over outline key: fragment GUID, world matrix, input layout, rasterizer
 * state, primitive topology and a Color4 colour.
 */
using System;

namespace Xbim.Presentation.BackendRendering
{
    public struct SelectedOutlineProductKey
    {
        public Guid GUID;
        //Model Transform
        public SharpDX.Matrix ModelMatrix;
        //Renderer Resources
        public SharpDX.Direct3D11.InputLayout InputLayout;
        public SharpDX.Direct3D11.RasterizerState RasterizerState;
        public SharpDX.Direct3D.PrimitiveTopology PrimitiveTopology;
        public SharpDX.Color4 binaryTextureColor;
    }
}
