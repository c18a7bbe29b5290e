/*
 * Loads the attribute data of entities on demand. Activate asks the file index for an entity's
 * bytes, which are read from a file stream opened for shared read and write. It then hands those
 * bytes to a Scanner, which fills the entity before its activation flag is set.
 */
using System;
using System.IO;
using Xbim.Common;

namespace Xbim.IO.FileModel.StepReader
{
    internal class ParallelEntityReader : IEntityReader
    {
        private readonly object _lock = new object();

        private Stream _stream;
        private FileIndex _index;
        private Scanner _scanner;
        private byte[] _data;
        private int _length = 32768;
        private EntityCollection _collection;

        public ParallelEntityReader(string file, EntityCollection items)
        {
            _data = new byte[_length];
            _collection = items;
            _stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            _index = items.Index;
            _scanner = new Scanner(items, _data);
        }

        public bool Activate(IPersistEntity entity)
        {
            if (entity.Activated)
                return true; // no need to do anything

            
            // The second Activated check inside the lock stops two threads from filling the same
            // entity twice.
            lock (entity) // we shouldn't allow multiple activations of the same entity
            {
                if (entity.Activated) // if someone has activated before us
                    return true; // no need to do anything
                try
                {
                    var length = _index.GetEntityBytes(entity.EntityLabel, ref _data, _stream);
                    // GetEntityBytes takes the buffer by ref and may replace it; when the entity
                    // is larger than the last known length, the scanner is rebuilt over the
                    // current array.
                    if (length > _length)
                    {
                        _length = length;
                        _scanner = new Scanner(_collection, _data);
                    }
                        
                    if (length > 0)
                    {
                        _scanner.FillEntity(entity, length);
                        FlagSetter.SetActivationFlag(entity, true);
                        return true;
                    }
                }
                catch (Exception)
                {
                    // Any failure while reading or filling the entity reports false and leaves the
                    // entity inactive.
                    return false;
                }
                    
                // A zero length counts as success, but the activation flag is not set.
                return true; //empty string
            }
        }


        public bool Disposed { get { return _disposed; } }
        private bool _disposed;

        public void Dispose()
        {
            if (_disposed) return;
            lock (_lock)
            {
                if (_disposed) return;
                _stream.Dispose();
                _collection = null;
                _stream = null;
                _index = null;
                _scanner = null;
                _disposed = true;
            }
        }
    }
}
