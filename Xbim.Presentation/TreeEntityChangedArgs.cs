/*
 * Event data naming the tree entity that changed and whether a user action caused the change.
 */
using Xbim.Common;

namespace Xbim.Presentation
{
    public class TreeEntityChangedArgs : System.EventArgs
    {
        public readonly IPersistEntity Entity;
        public readonly bool IsUserAction;

        public TreeEntityChangedArgs(IPersistEntity entity, bool userAction = false)
        {
            Entity = entity;
            IsUserAction = userAction;
        }

    }
}
