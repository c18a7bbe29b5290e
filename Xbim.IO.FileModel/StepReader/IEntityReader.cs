using System;
using Xbim.Common;

namespace Xbim.IO.FileModel.StepReader
{
    /// <summary>
    /// Fills an entity's attributes from the model's data the first time they are needed.
    /// </summary>
    internal interface IEntityReader : IDisposable
    {
        bool Activate(IPersistEntity entity);
    }
}
