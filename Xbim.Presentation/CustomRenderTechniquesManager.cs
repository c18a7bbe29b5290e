using System.Collections.Generic;
using HelixToolkit.Wpf.SharpDX;

namespace Xbim.Presentation
{
    /// <summary>
    /// The render techniques of the viewer: the scene with optional outlines, which the backend
    /// renderers draw with.
    /// </summary>
    public class CustomRenderTechniquesManager : IRenderTechniquesManager
    {
        public IDictionary<string, RenderTechnique> RenderTechniques { get; } = new Dictionary<string, RenderTechnique>
        {
            [RenderTechniqueNames.SceneWithOptionalOutlines] = new RenderTechnique(RenderTechniqueNames.SceneWithOptionalOutlines)
        };
    }
}
