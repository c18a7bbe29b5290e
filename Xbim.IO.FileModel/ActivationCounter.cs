using System;
using System.Threading;
using Xbim.Common;

namespace Xbim.IO.FileModel
{
    /// <summary>
    /// Counts the entities the model reads from its file. The count adds up until Restart; disposing
    /// the counter stops the counting.
    /// </summary>
    public class ActivationCounter : IDisposable
    {
        private FileModel _model;
        private int _count;

        internal ActivationCounter(FileModel model)
        {
            _model = model;
        }

        public int Count => _count;

        internal void Add(IPersistEntity entity)
        {
            Interlocked.Increment(ref _count);
        }

        public void Restart()
        {
            Interlocked.Exchange(ref _count, 0);
        }

        public void Dispose()
        {
            if (_model != null && _model.ActivationCounter == this)
                _model.ActivationCounter = null;
            _model = null;
        }
    }
}
