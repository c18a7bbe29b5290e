using Xbim.Common;

namespace Xbim.Presentation
{
    /// <summary>
    /// Event handler to be executed when the current hover element is changed in the 3d graphics
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    public delegate void MouseOverItemChangedEventHandler(object source, ItemChangedArgs e);
}
