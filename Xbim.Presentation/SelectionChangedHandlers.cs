using Xbim.Ifc;
using Xbim.Common.Step21;
using Xbim.IO;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf.SharpDX;
using SharpDX;
using Xbim.ModelGeometry.Scene;
using Xbim.ModelGeometry;
using Xbim.Common.Geometry;
using Xbim.Common;

namespace Xbim.Presentation
{
    /// <summary>
    /// Event handler to be executed when the selected item changes in the 3d graphics
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    public delegate void SelectedItemChangedEventHandler(object source, ItemChangedArgs e, bool fromClick = false);

    /// <summary>
    /// Event handler to be executed when the user interacts with the structural tree
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    public delegate void TreeSelectedEntityChangedEventHandler(object source, TreeEntityChangedArgs e);

    /// <summary>
    /// Event handler to be executed when the progress of an operation changes
    /// </summary>
    /// <param name="show"></param>
    /// <param name="title"></param>
    /// <param name="info"></param>
    /// <param name="progress"></param>
    public delegate void ProgressChangeEvent(bool show, string title, string info, int progress);
}
