using System.Collections.Concurrent;

namespace Xbim.IO.FileModel.Collections
{
    /// <summary>
    /// Index records by entity label. Readers on several threads look records up while the index is
    /// filled or changed, so it is a concurrent dictionary.
    /// </summary>
    internal class RecordDictionary : ConcurrentDictionary<int, FileIndexRecord>
    {
        public RecordDictionary(int concurrencyLevel, int capacity) : base(concurrencyLevel, capacity)
        {
        }

        /// <summary>
        /// Adds the record under its label; an existing record for that label is kept.
        /// </summary>
        public bool TryAdd(FileIndexRecord record)
        {
            return TryAdd(record.Label, record);
        }
    }
}
