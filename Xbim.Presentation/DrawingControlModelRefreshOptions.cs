/*
 * Combinable bit flags; ViewPreserveAll is its own bit (0x8), not the union 0x7 of the other
 * three.
 */
namespace Xbim.Presentation
{
    [System.Flags]
    public enum DrawingControlModelRefreshOptions : int
    {
        None = 0x0,
        ViewPreserveCameraPosition = 0x1,
        ViewPreserveSelection = 0x2,
        ViewPreserveCuttingPlane = 0x4,
        ViewPreserveAll = 0x8,
    }
}
