using System.Collections.Concurrent;
using Xbim.Common;

namespace Xbim.IO.FileModel
{
    /// <summary>
    /// Keeps one instance per entity label while it is alive, so repeated reads of a label give the
    /// same object. Disposing it clears the cache and stops caching in the model.
    /// </summary>
    internal class EntityCache : ConcurrentDictionary<int, IPersistEntity>, IEntityCache
    {
        private FileModel _model;

        public EntityCache(FileModel model)
        {
            _model = model;
        }

        public void Dispose()
        {
            Clear();
            if (_model != null && _model.EntityCacheReference == this)
                _model.EntityCacheReference = null;
            _model = null;
        }
    }
}
