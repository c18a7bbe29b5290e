/*
 * Indexes reverse references so that the entities referring to a given entity can be found without
 * scanning the model. The index maps a type to a dictionary keyed by the referenced entity's
 * label, whose value is the set of labels of the referring entities. Add fills it, and TryGet
 * reads it back and turns the labels into entities through the model's instance collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xbim.Common;
using Xbim.IO.FileModel.Collections;

namespace Xbim.IO.FileModel
{
    internal class InverseCache : IInverseCache
    {
        /// <summary>
        /// Main index is key of the property that refers back. It is property domain type that is the key
        /// so for example IfcLabel.
        /// </summary>
        private FileModel _model;
        private bool _disposed;
        private Dictionary<Type, Dictionary<int, UniqueLabelSet>> _index = new Dictionary<Type, Dictionary<int, UniqueLabelSet>>();

        public InverseCache(FileModel model)
        {
            _model = model;
        }

        /// <summary>
        /// Both levels are created on first use: Add(T, 5, #12) followed by Add(T, 5, #20) leaves
        /// labels 12 and 20 under type T and key 5.
        /// </summary>
        public void Add(Type typeKey, int entityKey, IPersistEntity value)
        {
            var index = GetIndex(typeKey);
            UniqueLabelSet set;
            if (!index.TryGetValue(entityKey, out set))
            {
                set = new UniqueLabelSet();
                index.Add(entityKey, set);
            }
            set.Add(value.EntityLabel);
        }

        private Dictionary<int, UniqueLabelSet> GetIndex(Type type)
        {
            Dictionary<int, UniqueLabelSet> index;
            if (_index.TryGetValue(type, out index)) return index;
            index = new Dictionary<int, UniqueLabelSet>();
            _index.Add(type, index);
            return index;
        }


        public int Size
        {
            // Counts the stored labels across all types and keys, not the number of keys.
            get { return _index.Sum(i => i.Value.Sum(k => k.Value.Count)); }
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _index.Clear();
            _index = null;
            // Clears the model's reference to this cache so it no longer points at a disposed
            // instance; a second Dispose returns early.
            _model.InverseCache = null;
            _model = null;
            _disposed = true;
        }

        public bool TryGet<T>(string inverseProperty, IPersistEntity inverseArgument, out IEnumerable<T> entities) where T : IPersistEntity
        {
            // T is the domain type of the property being examined and this is the type used for indexing
            System.Type type = typeof(T);

            Dictionary<int, UniqueLabelSet> index;
            if (!_index.TryGetValue(type,out index))
            {
                entities = Enumerable.Empty<T>();
                return false;
            }

            UniqueLabelSet labels;
            if (!index.TryGetValue(inverseArgument.EntityLabel, out labels))
            {
                entities = Enumerable.Empty<T>();
                return false;
            }

            // The Select is deferred, so each label is resolved through the model only when the
            // result is enumerated.
            entities = labels.Select(label => (T)_model.Instances[label]);
            return true;
        }

        public void Clear()
        {
            _index.Clear();
        }
    }
}
