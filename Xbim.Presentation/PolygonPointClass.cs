/*
 * Byte-sized classification of polygon points as start, stop, split, merge or regular.
 */
namespace Xbim.Presentation
{
    internal enum PolygonPointClass : byte
    {
        Start = 0,
        Stop = 1,
        Split = 2,
        Merge = 3,
        Regular = 4
    }
}
