/*
 * Pass indices, zero to seven, of the scene-with-optional-outlines technique;
 * SetShaderProgramPassByIndexCommand takes them, as the mouse-over bucket does with
 * BinarySelection.
 */
namespace Xbim.Presentation
{
    public struct SceneWithOptionalOutlinesTechniquePasses
    {
        public const int Scene = 0;
        public const int BinarySelection = 1;
        public const int Outlines = 2;
        public const int BgGradient = 3;
        public const int NoDepthTest = 4;
        public const int TextureSampling = 5;
        public const int ScreenAlignedFrame = 6;
        public const int SinglePassGaussianBlur = 7;
    }
}
