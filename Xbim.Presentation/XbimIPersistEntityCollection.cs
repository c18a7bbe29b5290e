/*
 * Collects persistent entities grouped by the model they belong to, keeping one hash set per
 * model. Add, Contains and Remove look only in the set for the item's own model, while Count and
 * CopyTo walk every set. Enumeration chains the per-model set enumerators one after another in
 * dictionary order.
 */
using System.Collections;
using System.Collections.Generic;
using Xbim.Common;

namespace Xbim.Presentation
{
    public class XbimIPersistEntityCollection<TType> : ICollection<TType>
	 where TType : class, IPersistEntity
    {
        /// <summary>
        /// Keyed by item.Model, a model's set is created by its first added entity and stays in
        /// place even after Remove empties it.
        /// </summary>
        private readonly Dictionary<IModel, HashSet<TType>> _dictionary = new Dictionary<IModel, HashSet<TType>>();

        public void Add(TType item)
        {
            if (!_dictionary.TryGetValue(item.Model, out var collection))
            {
                _dictionary.Add(item.Model, new HashSet<TType> { item });
                return;
            }
            // HashSet ignores an entity already present, so adding a duplicate leaves Count
            // unchanged.
            collection.Add(item);
        }

        public void Clear()
        {
            _dictionary.Clear();
        }

        public bool Contains(TType item)
        {
            if (!_dictionary.TryGetValue(item.Model, out var collection))
                return false;
            return collection.Contains(item);
        }

        /// <summary>
        /// Sets are written back to back, so with sets of 2 and 3 entities and arrayIndex 1, the
        /// first fills slots 1-2 and the second fills slots 3-5.
        /// </summary>
        public void CopyTo(TType[] array, int arrayIndex)
        {
            foreach (var pair in _dictionary)
            {
                pair.Value.CopyTo(array,arrayIndex);
				arrayIndex += pair.Value.Count;
            }
            
        }

        public int Count
        {
            get
            {
                var total = 0;
                foreach (var collection in _dictionary.Values)
                {
                    total += collection.Count;
                }

                return total;
            }
        }
        
        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(TType item)
        {
            if (!_dictionary.TryGetValue(item.Model, out var collection))
                return false;
            return collection.Remove(item);
        }

        public IEnumerator<TType> GetEnumerator()
        {
            // Set enumerators are taken when enumeration starts, so a model added afterwards is
            // not visited, and changing an existing set invalidates that set's enumerator.
            return new XbimIPersistIfcEntityCollectionEnumerator(_dictionary);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new XbimIPersistIfcEntityCollectionEnumerator(_dictionary);
        }

        private class XbimIPersistIfcEntityCollectionEnumerator : IEnumerator<TType>
        {
            private readonly List<IEnumerator<TType>> _enumerators;
            /// <summary>
            /// A value of -1 means MoveNext has not yet been called, and values at or past the
            /// enumerator count mean every set is exhausted.
            /// </summary>
            private int _index = -1;

            public XbimIPersistIfcEntityCollectionEnumerator(Dictionary<IModel, HashSet<TType>> collection)
            {
                _enumerators = new List<IEnumerator<TType>>();
                foreach (var set in collection.Values)
                {
                    _enumerators.Add(set.GetEnumerator());
                }
            }

            #region IEnumerator<TType> Members

            public TType Current
            {
                get
                {
                    // Before the start and after the end, Current gives null instead of throwing.
                    if (_index == -1 || _index >= _enumerators.Count)
                        return default;
                    return _enumerators[_index].Current;
                }
            }

            public void Dispose()
            {
                foreach (var enumerator in _enumerators)
                {
                    enumerator.Dispose();
                }
            }

            #endregion

            #region IEnumerator Members

            object IEnumerator.Current
            {
                get
                {
                    if (_index == -1 || _index >= _enumerators.Count)
                        return null;
                    return _enumerators[_index].Current;
                }
            }

            public bool MoveNext()
            {
                if (_index == -1)
                    _index = 0;
                // Advances the current set's enumerator and moves on to the next set once it is
                // exhausted, so empty sets are skipped; for example, sets of 0 and 2 items yield
                // the second set's two items and then false.
                while (_index < _enumerators.Count)
                {
                    if (_enumerators[_index].MoveNext())
                        return true;
                    _index++;
                }
                return false;
            }

            public void Reset()
            {
                foreach (var enumerator in _enumerators)
                {
                    enumerator.Reset();
                }
                _index = -1;
            }

            #endregion
        }
    }
}
