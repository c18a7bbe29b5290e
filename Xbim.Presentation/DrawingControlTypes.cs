/*
 * Names the two drawing control kinds: a 3D view and a blueprint.
 */
namespace Xbim.Presentation
{
    public enum DrawingControlTypes
    {
        DrawingControl3DView = 0,
        DrawingControBlueprint = 1
    }
}
