using System;
using Xbim.Common;

namespace Xbim.IO.FileModel.StepReader
{
    /// <summary>
    /// Reader for models with no file of their own: entity bytes come from the stream the index
    /// reads. Threads take turns on that shared stream, while each thread parses in its own buffer.
    /// </summary>
    internal class SemiParallelEntityReader : IEntityReader
    {
        private readonly EntityCollection _collection;
        private byte[] _data = new byte[32768];
        private Scanner _scanner;

        public SemiParallelEntityReader(EntityCollection collection)
        {
            _collection = collection;
            _scanner = new Scanner(collection, _data);
        }

        public bool Activate(IPersistEntity entity)
        {
            if (entity.Activated)
                return true;

            lock (entity)
            {
                if (entity.Activated)
                    return true;
                try
                {
                    var index = _collection.Index;
                    var data = _data;
                    int length;
                    lock (index.Stream)
                    {
                        length = index.GetEntityBytes(entity.EntityLabel, ref _data);
                    }
                    // the index gives a larger array when the entity does not fit
                    if (!ReferenceEquals(data, _data))
                        _scanner = new Scanner(_collection, _data);
                    if (length > 0)
                    {
                        _scanner.FillEntity(entity, length);
                        FlagSetter.SetActivationFlag(entity, true);
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
