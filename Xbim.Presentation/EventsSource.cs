/*
 * Identifies which view or panel raised an event; Undefined is zero.
 */
namespace Xbim.Presentation
{
    public enum EventsSource
    {
        Undefined = 0,
        DrawingControl = 1,
        DrawingControBlueprint = 2,
        StructuralTree = 3,
        StructuralInspector = 4
    }
}
