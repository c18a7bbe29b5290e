using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xbim.Common;
using Xbim.Common.Exceptions;
using Xbim.Common.Metadata;
using Xbim.IO.FileModel.Parser;
using Token = Xbim.IO.FileModel.Parser.Token;

namespace Xbim.IO.FileModel
{
    internal class EntityCollection : IEntityCollection
    {
        readonly ConcurrentDictionary<int, FileIndexRecord> _delCache = new ConcurrentDictionary<int, FileIndexRecord>();
        internal readonly ConcurrentDictionary<int, IPersistEntity> ModCache = new ConcurrentDictionary<int, IPersistEntity>();
        private IEntityFactory _factory;
        private int _lastLabel;
        private FileModel _model;
        private EntityCache EntityCache
        {
            get
            {
                return _model.EntityCacheReference;
            }
        }
        private bool _disposed;

        public ILogger Logger { get; }

        internal EntityCollection(FileModel fileModel, Stream file, IEntityFactory entityFactory,
        ReportProgressDelegate progDelegate, Stream index, int indexLength = -1, ILogger logger = null)
        {
            _model = fileModel;
            _factory = entityFactory;
            Logger = logger;
            Index = new FileIndex(fileModel.Metadata, logger);
            LastLabel = index == null ? Index.Build(file, progDelegate) : Index.Load(index, file, indexLength == -1 ? (int)index.Length : indexLength);
        }


        internal FileIndex Index { get; }

        #region IEntityCollection Implementation

        public IEnumerator<IPersistEntity> GetEnumerator()
        {

            return GetAllEntities(false).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // return the generic enumerator
            return GetEnumerator();
        }


        public IEnumerable<T> Where<T>(Func<T, bool> condition) where T : IPersistEntity
        {
            return OfType<T>().Where(condition);
        }

        public IEnumerable<T> Where<T>(Func<T, bool> condition, string inverseProperty,
            IPersistEntity inverseArgument) where T : IPersistEntity
        {
            // Without an inverse cache or an argument, the query falls back to a full scan
            // filtered by the condition.
            if (!(_model.InverseCache is InverseCache cache) || inverseArgument == null)
                return Where(condition);
            if (cache.TryGet(inverseProperty, inverseArgument, out IEnumerable<T> result))
                return result.Where(condition);
            var type = typeof(T);
            var hitTypes = GetQueryTypes(type).ToList();
            // make sure the attribute is indexed for all types and the argument has a valid label
            if (!hitTypes.All(resultType => resultType.IndexedClass
                                        && resultType.IndexedProperties.Any(p => p.Name == inverseProperty))
                || inverseArgument.EntityLabel < 0)
                return Where(condition);
            // A lock on the requested type keeps two queries for the same type from filling the
            // inverse cache at the same time; queries for different types fill it in parallel.
            lock (type)
            {
                var cir = typeof(IContainsIndexedReferences).GetTypeInfo();
                // Only types carrying indexed references can feed the cache; every instance of
                // them is activated, so the first indexed query for a type reads all of them from
                // the file.
                var records = hitTypes.Where(et => cir.IsAssignableFrom(et.Type))
                    .SelectMany(t => Index.OfType(t))
                    .AsParallel()
                    .Select(r => GetOrCreateEntity(r, true) as IContainsIndexedReferences);
                foreach (var i in records)
                {
                    foreach (var e in i.IndexedReferences)
                        cache.Add(type, e.EntityLabel, i);
                }

            }
            // check the cache again after it was filled
            if (cache.TryGet(inverseProperty, inverseArgument, out result))
                return result.Where(condition);
            // no hit - return empty collection
            return Enumerable.Empty<T>();
        }

        public T FirstOrDefault<T>() where T : IPersistEntity
        {
            return OfType<T>().FirstOrDefault();
        }

        public T FirstOrDefault<T>(Func<T, bool> condition) where T : IPersistEntity
        {
            return Where(condition).FirstOrDefault();
        }

        public T FirstOrDefault<T>(Func<T, bool> condition, string inverseProperty,
            IPersistEntity inverseArgument) where T : IPersistEntity
        {
            return Where(condition, inverseProperty, inverseArgument).FirstOrDefault();
        }

        #region CRUD Table access methods

        /// <summary>
        /// Returns an enumerable list of all objects of the Type T and or a derived type
        /// If activate is true the object are defined with properties filled in
        /// If activate is false only the Entity lable is defined
        /// The model retains a cache of activated entities which can be enumerated extremely quickly.
        /// Calling this method repetatively will always return the cached items and will not create new objects
        /// </summary>
        /// <typeparam name="T">The type of object to return</typeparam>
        /// <returns></returns>
        public IEnumerable<T> OfType<T>() where T : IPersistEntity
        {
            return OfType<T>(false);
        }


        public IEnumerable<T> OfType<T>(bool activate) where T : IPersistEntity
        {
            return OfType(typeof(T), activate).Cast<T>();
        }

        public IEnumerable<IPersistEntity> OfType(string stringType, bool activate)
        {
            // trying to find the type by its name
            var t = _model.Metadata.ExpressType(stringType.ToUpperInvariant());
            // create an empty collection if not found
            return t == null ? Enumerable.Empty<IPersistEntity>() : OfType(t.Type, activate);
        }


        /// <summary>
        /// Returns the number of entities in the table
        /// This quantity is calculated as the model is opened and only includes undeleted entities at the start of the transaction
        /// An undeleted entities are added to the count during an operation, deleted entities are not subtracted
        /// </summary>
        public long Count => Index.Count;

        /// <summary>
        /// Returns the maximum entity label for number defined in the current STEP segment
        /// </summary>
        public int LastLabel
        {
            get { return _lastLabel; }
            private set { _lastLabel = value; }
        }

        public long CountOf<T>() where T : IPersistEntity
        {
            return OfType<T>().Count();
        }

        /// <summary>
        /// Internal method to create new instances of entities 
        /// All creation of IPersistentEntity must go through here to ensure indices are created and the entity is cached.
        /// </summary>
        /// <param name="t">Type to be created</param>
        /// <param name="label">Predefined entity label. &lt;0 if non-existent</param>
        /// <returns></returns>
        internal IPersistEntity New(Type t, int label)
        {
            if (_model.CurrentTransaction == null) throw new XbimException("Operation out of transaction");

            // A caller-supplied label above the current maximum raises LastLabel, so later
            // generated labels never collide with it.
            if (label > LastLabel) LastLabel = label;
            //increment before as 0 is not a valid label
            label = label < 0 ? System.Threading.Interlocked.Increment(ref _lastLabel) : label;

            IPersistEntity entity = _factory.New(_model, t, label, true);
            // The cache and index updates run inside the transaction so that undo removes the
            // entity from ModCache, the index and the entity cache together.
            void redo()
            {
                var cache = EntityCache;
                ModCache.TryAdd(entity.EntityLabel, entity);
                Index.Add(label, entity.ExpressType.TypeId);
                cache?.TryAdd(label, entity);
            }
            void undo()
            {
                var cache = EntityCache;
                ModCache.TryRemove(entity.EntityLabel, out entity);
                Index.Remove(label);
                cache?.TryRemove(label, out entity);
            }
            _model.CurrentTransaction.DoReversibleAction(redo, undo, entity, ChangeType.New);

            return entity;
        }

        public IPersistEntity New(Type t)
        {
            return New(t, -1);
        }

        public T New<T>(Action<T> initPropertiesFunc) where T : IInstantiableEntity
        {
            var t = (T)New(typeof(T));
            initPropertiesFunc?.Invoke(t);
            return t;
        }

        public T New<T>() where T : IInstantiableEntity
        {
            return New<T>(null);
        }

        public IPersistEntity this[int label]
        {
            get
            {
                IPersistEntity e;
                if (TryGetEntity(label, out e))
                    return e;
                throw new KeyNotFoundException();
            }
        }

        #endregion

        #endregion IEntityCollection Implementation

        public bool TryGetEntity(int label, out IPersistEntity entity)
        {
            // A deleted label throws rather than returning false, so callers can tell a deleted
            // entity apart from one that never existed.
            if (_delCache.ContainsKey(label))
                throw new XbimException("It isn't possible to access deleted entity");
            // if entity created or modified
            if (ModCache.TryGetValue(label, out entity))
                return true;
            // if entity already cached
            if (EntityCache?.TryGetValue(label, out entity) == true)
                return true;
            // otherwise try to find the type in file index
            if (!Index.TryGetRecord(label, out FileIndexRecord r))
                return false;
            entity = GetOrCreateEntity(r, false);
            return true;
        }

        internal IPersist GetNewValueType(string name)
        {
            return _factory.New(name);
        }

        /// <summary>
        /// Will activate an entity using the default activator
        /// </summary>
        /// <param name="owningEntity"></param>
        /// <returns></returns>
        internal bool Activate(IPersistEntity owningEntity)
        {
            if (_delCache.ContainsKey(owningEntity.EntityLabel))
                throw new XbimException("It isn't possible to activate deleted entity");
            // Already activated entities return at once so their in-memory state is not
            // overwritten by the file values.
            if (owningEntity.Activated) 
                return true;
            try
            {
                // don't activated it here or it will add it into the table cache
                _model.ActivationCounter?.Add(owningEntity);
                // Any failure while reading is reported as false rather than thrown.
                return _model.EntityReader.Activate(owningEntity);
            }
            catch (Exception)
            {
                // safe failure in reading, we don't want any dependency on logging mechanisms
                return false;
            }
        }

        /// <summary>
        /// Activates the entity and its references down to the given depth, one level per pass; a
        /// depth of 0 activates nothing.
        /// </summary>
        internal bool Activate(IPersistEntity entity, int depth)
        {
            // getting backward references is very time consuming operation
            // so we have to parse the file and activate entities in proper order
            var toActivate = new List<IPersistEntity>() { entity };

            for (var d = 0; d < depth; d++)
            {
                if (toActivate.Count == 0) break;
                var toProcess = toActivate.Where(e => !e.Activated).ToList();
                // Entities in each level are read in file offset order, so the file is read
                // forward rather than with random seeks.
                var records = toProcess.Select(e => Index.GetRecord(e.EntityLabel)).OrderBy(r => r.Offset).ToList();
                var toActivateLookup = toProcess.ToDictionary(e => e.EntityLabel);
                records.ForEach(r =>
                {
                    _model.EntityReader.Activate(toActivateLookup[r.Label]);
                });


                // collect the entities referenced by the current level
                toActivate = toActivate
                    .SelectMany(e => e is IContainsEntityReferences refs ? refs.References : Enumerable.Empty<IPersistEntity>())
                    .Distinct() // to remove repetitions like inverse relationship to itself
                    .ToList();
            }
            return true;
        }

        private IEnumerable<IPersistEntity> GetAllEntities(bool activated)
        {
            return Index.Records.Select(r => GetOrCreateEntity(r, activated));
        }

        private IPersistEntity GetOrCreateEntity(int label, short typeId, bool activate)
        {
            if (_delCache.ContainsKey(label))
                throw new XbimException("It isn't possible to activate deleted entity");
            // if entity created or modified
            if (ModCache.TryGetValue(label, out IPersistEntity entity))
            {
                if (activate)
                    Activate(entity);
                return entity;
            }

            var cache = EntityCache;
            //if no caching entity is requested from stream
            if (cache == null)
            {
                // With no entity cache every call builds a new instance, so two reads of the same
                // label give different objects.
                entity = _factory.New(_model, typeId, label, false);
                if (activate)
                    Activate(entity);
                return entity;
            }

            // if entity already cached
            if (!cache.TryGetValue(label, out entity))
            {
                // or create new instance of correct type - also initialize strings
                entity = _factory.New(_model, typeId, label, false);

                // return cached instance or newly created instance if previous didn't succeed
                if (!cache.TryAdd(label, entity))
                    entity = cache[label];
            }

            // this activation has to be out of TryAdd because of the recursion
            if (activate)
                Activate(entity);

            return entity;
        }

        private IPersistEntity GetOrCreateEntity(FileIndexRecord r, bool activate) => GetOrCreateEntity(r.Label, r.TypeId, activate);

        /// <summary>
        /// Returns an enumerable list of all entities of the requested type 
        /// </summary>
        /// <param name="queryType">The type of object to return</param>
        /// <param name="activate">If true the entities are populated with their persistent values</param>
        /// <returns></returns>
        private IEnumerable<IPersistEntity> OfType(Type queryType, bool activate)
        {
            var types = GetQueryTypes(queryType);
            return (from resultType in types
                    let records = Index.OfType(resultType)
                    from r in records
                    select GetOrCreateEntity(r, activate)); 
        }

        /// <summary>
        /// A concrete type yields itself and its non-abstract subtypes; an interface yields the
        /// non-abstract types implementing it; any other abstract type yields nothing.
        /// </summary>
        private IEnumerable<ExpressType> GetQueryTypes(Type type)
        {
            // try getting non abstract type (OfType<T> is going to use it)
            ExpressType et = _model.Metadata.ExpressType(type);
            if (et != null)
                // it is non abstract class
                return et.NonAbstractSubTypes;

            if (type.GetTypeInfo().IsInterface)
                // it is an interface - OwnerHistory
                return _model.Metadata.ExpressTypesImplementing(type)
                    .Where(i => !i.Type.GetTypeInfo().IsAbstract);

            // it is an abstract type - no entity inside
            return Enumerable.Empty<ExpressType>();
        }

        internal bool RemoveReversable(IPersistEntity entity)
        {
            var wasDeleted =  _delCache.ContainsKey(entity.EntityLabel);
            if (wasDeleted)
                return false;
            // Whether the entity was in ModCache is recorded before deleting, so undo puts it back
            // only if it was there.
            var isModified = ModCache.ContainsKey(entity.EntityLabel);
            var record = Index.GetRecord(entity.EntityLabel);

            void redo()
            {
                // Deletion moves the index record into _delCache, so later lookups of this label
                // throw instead of reading the file again.
                if (isModified)
                    ModCache.TryRemove(entity.EntityLabel, out IPersistEntity _);
                _delCache.TryAdd(entity.EntityLabel, record);
                Index.Remove(record);
            }

            void undo()
            {
                if (isModified)
                    ModCache.TryAdd(entity.EntityLabel, entity);
                _delCache.TryRemove(entity.EntityLabel, out record);
                Index.Add(record);
            }

            _model.CurrentTransaction.DoReversibleAction(redo, undo, entity, ChangeType.Deleted);
            
            return true;
        }

        internal bool RemoveReversable(IPersistEntity[] entities)
        {
            
            // Entities already deleted are left out of the bookkeeping, so undo restores only what
            // this call removed.
            var toDelete = entities.Where(e => !_delCache.ContainsKey(e.EntityLabel))
                .Select(e => new { label = e.EntityLabel, record = Index.GetRecord(e.EntityLabel) }).ToList();
            var modified = entities.Where(e => ModCache.ContainsKey(e.EntityLabel)).ToList();
            var records = toDelete.Select(e => e.record).ToList();
            _model.InternalTransaction.DoReversibleAction(() =>
            {
                modified.ForEach(e => ModCache.TryRemove(e.EntityLabel, out IPersistEntity _));
                toDelete.ForEach(e => _delCache.TryAdd(e.label, e.record));
                Index.Remove(records);
            }, () =>
            {
                modified.ForEach(e => ModCache.TryAdd(e.EntityLabel, e));
                toDelete.ForEach(e =>
                {
                    _delCache.TryRemove(e.label, out FileIndexRecord _);
                    Index.Add(e.record);
                });

            }, entities, ChangeType.Deleted);

            return true;
        }

        internal bool SaveChanges()
        {
            // Both change caches are kept when writing fails, so a later commit can write them.
            bool success = Index.WriteChanges(ModCache, _delCache.Values, _model.Header);
            if (success)
            {
                ModCache.Clear();
                _delCache.Clear();
            }
            return success;
        }

        internal bool TryGet(int label, out IPersistEntity entity)
        {
            // Unlike TryGetEntity, this consults only the file index and skips the deleted and
            // modified caches.
            if (Index.TryGet(label, out FileIndexRecord r))
            {
                entity = GetOrCreateEntity(r, false);
                return true;
            }
            else
            {
                entity = null;
                return false;
            }
        }

        public void Dispose()
        {
            if (_disposed) return;
            _delCache.Clear();
            EntityCache?.Clear();
            ModCache.Clear();
            // Later calls after disposal will fail because the model and factory references are
            // cleared here; a second Dispose does nothing.
            _model = null;
            _factory = null;
            Index.Dispose();
            _disposed = true;
        }

        /// <summary>
        /// Sums the stored byte lengths of the entity and everything it reaches through references,
        /// reading them level by level in offset order. The starting label is not put into the
        /// written set, so a cycle back to it counts it again.
        /// </summary>
        internal int GetDataIslandFileSize(IPersistEntity entity, Stream stream = null)
        {
            ArrayBytesProvider provider = new ArrayBytesProvider(new Byte[32768], 0);
            var scanner = new FileScanner(provider) { MatchIdentities = true };
            HashSet<int> written = new HashSet<int>();
            var length = 0;
            var queue = new List<int> { entity.EntityLabel };
            while (queue.Count > 0)
            {
                var records = queue.Select(e => Index.GetRecord(e))
                    .OrderBy(r => r.Offset).ToList();
                length += records.Sum(r => r.Length);
                queue = records
                    .SelectMany(r =>
                    {
                        // The shared buffer is passed by reference so the index can replace it
                        // when an entity does not fit in 32768 bytes; the scanner then reads the
                        // new length.
                        provider.Length = Index.GetEntityBytes(r.Label, ref provider.Bytes, stream);
                        return GetReferences(scanner);
                    })
                    .Where(written.Add)
                    .ToList();
            }

            return length;
        }

        internal void WriteEntityRecursive(IPersistEntity entity, Stream target, HashSet<int> written)
        {
            ArrayBytesProvider provider = new ArrayBytesProvider(new Byte[32768], 0);
            var scanner = new FileScanner(provider) { MatchIdentities = true };
            WriteEntityRecursive(entity.EntityLabel, target, written, scanner, provider);
        }
        private void WriteEntityRecursive(int label, Stream target, HashSet<int> written, FileScanner scanner,
            ArrayBytesProvider provider)
        {
            // Labels already written are skipped, which ends reference cycles and stops shared
            // entities from being written twice.
            if (written.Contains(label)) return;
            provider.Length = Index.CopyEntityBytes(label, target, ref provider.Bytes);
            written.Add(label);
            target.Write(eol, 0, eol.Length);
            // References are read from the scanner before recursing, because each recursive call
            // refills the same buffer and resets the scanner.
            foreach (var reference in GetReferences(scanner))
            {
                WriteEntityRecursive(reference, target, written, scanner, provider);
            }
        }

        /// <summary>
        /// Collects every entity label referenced in the current buffer, up to the end of the
        /// entity or the end of the data.
        /// </summary>
        private List<int> GetReferences(FileScanner scanner)
        {
            scanner.Reset();
            var references = new List<int>();
            var tok = scanner.Next();
            do
            {

                if (tok == Token.Identity)
                    references.Add(scanner.Label);
                tok = scanner.Next();
            } while (tok != Token.EndEntity && tok != Token.EOF);

            return references;
        }

        private static readonly byte[] eol = new byte[] { 13, 10 };
    }
}
