using System.Collections.Generic;

namespace Xbim.IO.FileModel.Collections
{
    /// <summary>
    /// Entity labels, each held once.
    /// </summary>
    internal class UniqueLabelSet : HashSet<int>
    {
    }
}
