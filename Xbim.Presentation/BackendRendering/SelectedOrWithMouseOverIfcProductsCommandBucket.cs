/*
 * Holds draw chains for products that are selected or under the mouse, using only the members
 * inherited from CommandBucket. The constructor just starts the command, pre-command and
 * post-command lists empty, so the bucket holds no entries until some are added.
 */
using System.Collections.Generic;
using Hestis.SharpDX;
using Hestis.SharpDX.Commands;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.DXGI;

namespace Xbim.Presentation.BackendRendering
{
    /// <summary>
    /// Represents a command bucket that contains all the selected or mouse over <see cref="IfcProductMeshGeometryFragment3D"/>.
    /// </summary>
    public class SelectedOrWithMouseOverIfcProductsCommandBucket : CommandBucket<SelectedOrWithMouseOverIfcProductsKey>
    {
        public SelectedOrWithMouseOverIfcProductsCommandBucket()
        {
            Commands = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<SelectedOrWithMouseOverIfcProductsKey, ICommand>>();
            PreCommands = new System.Collections.Generic.List<ICommand>();
            PostCommands = new System.Collections.Generic.List<ICommand>();
        } 
    }
}
