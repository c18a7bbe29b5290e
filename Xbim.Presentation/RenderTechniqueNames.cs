/*
 * Holds the constant name of the scene technique with optional outlines.
 */
namespace Xbim.Presentation
{
    public struct RenderTechniqueNames
    {
        public const string SceneWithOptionalOutlines = "RenderSceneWithOptionalOutlines";
    }
}
