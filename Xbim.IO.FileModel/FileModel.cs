using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Xbim.Common;
using Xbim.Common.Exceptions;
using Xbim.Common.Geometry;
using Xbim.Common.Metadata;
using Xbim.Common.Model;
using Xbim.Common.Step21;
using Xbim.Ifc2x3;
using Xbim.Ifc4;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.MeasureResource;
using Xbim.IO.FileModel.Errors;
using Xbim.IO.FileModel.StepReader;
using Xbim.IO.Step21;
using Xbim.IO.Xml;
using EventArgs = System.EventArgs;

namespace Xbim.IO.FileModel
{
    /// <summary>
    /// The XbimModel is he main class providing access to the IFC data in a data source. 
    /// It holds the instances of IFC Classes that are referenced through an ModelId interface and provides properties for working with complete IFC models.
    /// Objects are managed through and IInstancesCollections in model.Objects enumerated by type.
    /// Models can be opened in read only in-memory mode, cached mode where data space is cached on request based on a read only index. With no opened transactions on write and insert new entities added to an in memory collection and updated or deleted entities are marked and handled correctly when a transaction is committed.
    /// Transactions are not available in read only mode.
    /// </summary>
    public class FileModel : IModel
    {
        internal EntityCollection InstancesInternal => _instances;

        public int LastLabel => _instances.LastLabel;

        private readonly bool _ownStream;
        private readonly string _ownFile;
        private readonly HashSet<IModelError> _errors = new HashSet<IModelError>();

        // it is important that the reference here is weak. That way the reference doesn't keep the object alive
        // as soon as the model is out of scope, this field doesn't hold IInverseCache object anymore and therefore allows its purge
        private readonly Dictionary<Type, int> _activationDepths = new Dictionary<Type, int>();
        private WeakReference<IInverseCache> _inverseCacheReference;
        private WeakReference<EntityCache> _entityCacheReference;
        private Stream _file;
        private InMemoryGeometryStore _geometryStore;
        private EntityCollection _instances;
        private string _tempFile;
        private bool _disposed;
        private IModelFactors _modelFactors;
        private WeakReference _transactionReference;
        private IStepFileHeader _header;
        private ThreadLocal<IEntityReader> _reader;
        private WeakReference<ActivationCounter> _activationCounterReference;
        private const string IndexExtension = ".idx";

        /// <summary>
        /// Opens /Creates an Ifc xml database from the file provided
        /// </summary>
        /// <param name="path">The xml file to open or create from</param>
        /// <param name="progDelegate">Receive progress updates as the operation takes place</param>
        /// <param name="indexFile">If specified the index file to use, if null the default extension name is used</param>
        /// <param name="logger">Logger instance</param>
        public FileModel(string path, ReportProgressDelegate progDelegate = null, string indexFile = null, ILogger logger = null) : this(logger)
        {
            _ownStream = true;

            Stream file;
            // A path ending in "zip" is decompressed to a temporary file. Only the non-zip branch
            // sets `_ownFile`, so a zip-backed model is reached through `_tempFile` everywhere
            // else.
            if (path.EndsWith("zip", StringComparison.OrdinalIgnoreCase))
            {
                progDelegate?.Invoke(50, "Decompressing ...");
                file = GetZipContent(path, out _tempFile);
                progDelegate?.Invoke(100, "Decompressing finished.");
            }
            else
            {
                _ownFile = path;
                file = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }

            Stream index = null;
            try
            {
                // The index path is derived from the original path, so for a zip it is the .idx
                // next to the archive. The index stream is closed in `finally` once the collection
                // has been built from it.
                var idx = indexFile ?? Path.ChangeExtension(path, IndexExtension);
                if (File.Exists(idx))
                    index = File.OpenRead(idx);

                // Seeking is required because InitHeader rewinds the stream after parsing the
                // header. This check also catches an archive with no .ifc, .stp or .cobie entry,
                // for which GetZipContent returns null.
                if (file == null || !file.CanSeek)
                    throw new ArgumentException("Input must be a valid IFC Step21 file (or zipped IFC file)", nameof(path));
                _file = file;                
                InitHeader(file);
                InitSchema(file, progDelegate, index);
            }
            catch (Exception e)
            {
                // cleanup if any error occurs - dispose of the stream and the extracted file
                file?.Dispose();
                if (_tempFile != null)
                    File.Delete(_tempFile);
                Logger?.LogError(LogEventIds.ParserFailure, e, "Failed to initialize the model from the file."); 
                throw;
            }
            finally
            {
                index?.Dispose();
            }
        }

        /// <summary>
        /// Streams passed to this constructor belong to the caller, so Dispose leaves `ifcStream`
        /// open.
        /// </summary>
        public FileModel(Stream ifcStream, Stream indexStream, int indexLength, ILogger logger = null) : this(logger)
        {
            _ownStream = false;
            _file = ifcStream;
            try
            {
                InitHeader(ifcStream);
                InitSchema(ifcStream, indexStream, indexLength);
            }
            catch (Exception e)
            {
                Logger?.LogError(LogEventIds.ParserFailure, e, "Failed to initialize the model from the file.");
                throw;
            }
        }

        /// <summary>
        /// This constructor builds a new model from the given stream using xbim's default header
        /// and the requested schema, so no header is parsed from the stream. It is used by
        /// CreateFromXML.
        /// </summary>
        public FileModel(Stream file, XbimSchemaVersion schema, ILogger logger = null) : this(logger)
        {
            _file = file;
            Header = new StepFileHeader(StepFileHeader.HeaderCreationMode.InitWithXbimDefaults, this)
            {
                FileSchema = new StepFileSchema(schema)
            };
            InitSchema(file, null, null, schema);
        }

        private FileModel(ILogger logger)
        {
            Logger = logger ?? XbimLogging.CreateLogger<FileModel>();
        }

        public void Dispose()
        {
            try
            {
                // Repeated calls return immediately once the first call has completed.
                if (_disposed)
                    return;
                
                // only actually dispose the file, if it's created by the model.
                // if the file belongs to the user (i.e. MemoryStream) let the user open and close.
                if (_ownStream && _file != null)
                {
                    _file.Dispose();
                    _file = null;
                }
                _instances?.Dispose();
                _instances = null;

                // Readers are disposed only when at least one thread actually created one.
                // Otherwise `_reader` is left as it is.
                if (_reader != null && _reader.Values.Any())
                {
                    foreach (var reader in _reader.Values)
                        reader.Dispose();
                    _reader.Dispose();
                    _reader = null;
                }

                // if parser cached, remove temp file
                if (!string.IsNullOrEmpty(_tempFile))
                {
                    // Failure to delete the temporary file is swallowed, so locked temporary files
                    // never abort disposal. The path is cleared whether or not the delete
                    // succeeded.
                    if (File.Exists(_tempFile))
                    {
                        try
                        {
                            File.Delete(_tempFile);
                        }
                        catch (Exception)
                        {
                            // we'll keep it for later cleanup
                        }
                    }
                    _tempFile = null;
                }

                _errors.Clear();
                _disposed = true;
                
            }
            catch (Exception e)
            {
                // in case that the Dispose is not called successfully the rest of the resources
                // will remain unchanged. Most notably it's likely that some files will remain locked
                // since they're not disposed of. That would cause real problems in apps that rely on Xbim.
                Logger?.LogError(
                    FileModelErrorId.FailedModelDisposal, 
                    e, 
                    "Failed to dispose FileModel resources. This might cause memory problems."
                );
                // A failure is logged and rethrown without setting `_disposed`, so a later call
                // can try again.
                throw;
            }
        }

        /// <summary>
        /// Raise an error event
        /// </summary>
        public event ModelErrorEventHandler OnModelError;

        /// <summary>
        /// Collection of errors that occured when the model was loaded from the file.
        /// </summary>
        public IEnumerable<IModelError> Errors => _errors;

        /// <summary>
        /// Adds a new Error to the ModelError list and raises the error event
        /// </summary>
        /// <param name="error"></param>
        internal void AddError(IModelError error)
        {
            lock (_errors)
            {
                // Errors are kept in a set, so an error that is already present is neither stored
                // again nor raised again. The lock serialises concurrent reporters.
                if (_errors.Add(error))
                    OnModelError?.Invoke(error);
            }
            
        }

        #region IModel Members

        /// <summary>
        /// Represents the user defined ID of this Repository
        /// </summary>
        public int UserDefinedId
        {
            get;
            set;
        }

        /// <summary>
        /// Holds any extra data that the customer wants to associate with this Repository
        /// </summary>
        public object Tag
        {
            get;
            set;
        }

        /// <summary>
        /// Provides the geometry of the model. It's the entry point to low-level geometry access.
        /// </summary>
        public IGeometryStore GeometryStore => _geometryStore ?? (_geometryStore = new InMemoryGeometryStore());

        /// <summary>
        /// This section contains standard identification information.
        /// </summary>
        public IStepFileHeader Header
        {
            get { return _header; }
            private set
            {
                // Unhooking the old header before hooking the new one ensures a replaced header
                // never keeps a subscription to this model.
                if (_header != null)
                    _header.PropertyChanged -= OnHeaderChanged;
                _header = value;
                if (_header != null)
                    _header.PropertyChanged += OnHeaderChanged;
            }
        }

        private void OnHeaderChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {}

        public bool IsTransactional => true;

        /// <summary>
        /// Gets the list of entity handles for the current model.
        /// </summary>
        public IList<XbimInstanceHandle> InstanceHandles => _instances.Select(i => new XbimInstanceHandle(i)).ToList() ;

        /// <summary>
        /// Provides access to all the entity instances in the model.
        /// </summary>
        public IEntityCollection Instances => _instances;
        
        
        /// <summary>
        /// This method allows the activation of entities. Returns true if activation took place.
        /// Method is to be used prior to accessing entity's inverse properties that would cause infinite recursion (i.e. IfcPropertySetDefinition.DefinesType is inverse property). Activation doesn't fully activate certain entities. Inverse activation ahs its own working limits, not to be entirely activated.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Activate(IPersistEntity owningEntity)
        {
            // for optimal performance
            if (!_isActivationDepth)
                return _instances.Activate(owningEntity);

            var type = owningEntity.GetType();

            // The depth registered for the exact runtime type wins. Types without an entry fall
            // through to the default activation below.
            if (_activationDepths.TryGetValue(type, out var depth))
                return _instances.Activate(owningEntity, depth);

            // go from the owner one level down - because owner can't directly affect himself
            return _instances.Activate(owningEntity);
        }
        #endregion

        internal IEntityReader EntityReader => GetReader();

        /// <summary>
        /// The reader is created lazily, once per thread, and every value is tracked so Dispose can
        /// release all of them. Models backed by a file path get a ParallelEntityReader that opens
        /// that path. Stream-only models get a SemiParallelEntityReader over the collection.
        /// </summary>
        private IEntityReader GetReader()
        {
            if (_reader != null)
                return _reader.Value;

            var path = _ownFile ?? _tempFile;
            if (path != null)
            {
                _reader = new ThreadLocal<IEntityReader>(() => new ParallelEntityReader(path, _instances), true);
                return _reader.Value;
            }

            _reader = new ThreadLocal<IEntityReader>(() => new SemiParallelEntityReader(_instances), true);
            return _reader.Value;
        }

        public ITransaction BeginTransaction(string name = "")
        {
            // Transactions and inverse caching are mutually exclusive. BeginInverseCaching
            // enforces the same rule from the other side.
            if (InverseCache != null)
                throw new XbimException("Transaction can't be started when inverse caching is on.");

            // The model's own file is reopened with write access and shared read access. The index
            // is then re-pointed to the new stream so it never keeps reading from the disposed
            // one. A stream supplied by the caller cannot be reopened, so it is rejected instead.
            if (!_file.CanWrite)
            {
                if (!_ownStream)
                    throw new XbimException("FileModel was created from a read-only stream. It can't be modified.");
                
                // if we created the stream ourselves we can re-create the exact same one with write permissions
                var fileName = _ownFile ?? _tempFile;
                _file.Dispose();
                _file = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                _instances.Index.Stream = _file;
            }

            var transaction = new FileTransaction(this, name);
            CurrentTransaction = transaction;
            return transaction;
        }

        internal FileTransaction InternalTransaction => CurrentTransaction as FileTransaction;

        /// <summary>
        /// If a transaction is active returns an IfcPersistedInstanceCache that enables new and modified instances to be found, otherwise it returns null
        /// </summary>
        public ITransaction CurrentTransaction
        {
            get
            {
                // Held weakly, so a transaction that has been collected reads as no active
                // transaction.
                return _transactionReference != null && _transactionReference.IsAlive
                    ? _transactionReference.Target as ITransaction
                    : null;
            }
            internal set
            {
                if (value == null)
                    _transactionReference = null;
                else
                {
                    if (_transactionReference == null)
                        _transactionReference = new WeakReference(value);
                    else 
                        _transactionReference.Target = value;
                }
            }
        }

        

        #region Properties Relating to the Model Schema

        /// <summary>
        /// Contains the Express metadata for the schema related to the current model instances
        /// </summary>
        public ExpressMetaData Metadata { get; private set; }

        
        /// <summary>
        /// Gets or sets the model factors (scale and rounding).
        /// </summary>
        /// <value>
        /// The model factors. Getter should never return null.
        /// </value>
        /// <exception cref="System.InvalidOperationException">If the Model factors are not defined in the model</exception>
        public IModelFactors ModelFactors
        {
            get
            {
                if (_modelFactors != null)
                    return _modelFactors;
                
                // The lock guards the lazy default creation against concurrent first reads. If the
                // schema string is missing or does not start with "IFC", the defaults π/180, 0.001
                // and 1e-5 are returned without scanning any entities.
                lock (_file)
                {
                    // set defaults and calculate real factors if possible
                    _modelFactors = new XbimModelFactors(Math.PI / 180, 0.001, 1e-5);
                    var schema = Header.FileSchema.Schemas.FirstOrDefault();
                    if (string.IsNullOrWhiteSpace(schema) || !schema.StartsWith("IFC", StringComparison.OrdinalIgnoreCase)) 
                        return _modelFactors;

                    // CalculateModelFactors calls `ModelFactors.Initialise` on the instance just
                    // assigned above. That call re-enters this getter, which finds `_modelFactors`
                    // already set and returns immediately, so there is no recursion.
                    CalculateModelFactors();
                    return _modelFactors;
                }
            }
            set
            {
                _modelFactors = value;
            }
        }

        #endregion



        /// <summary>
        /// Inserts a copy of the given entity and all those owned by it. The copied entities get new entity labels
        /// and therefore are inserted into the model. Model to copy from doesn't have to be the same model.
        /// </summary>
        /// <typeparam name="T">the type of the entity to copy</typeparam>
        /// <param name="toCopy">The object that needs to be copied</param>
        /// <param name="mappings">Dictionary of source and target object references. If the mapping object is null the function triggers copy of the object to be added. If the mappings object is provided containing an entity of the same key as toCopy given the mapped value is used. Their values are updated during the copy operation.</param>
        /// <param name="propTransform">
        /// Property translation function, if null all values are copied with identity function
        /// the first parameter is the source model, second is the target model, last is the value
        /// that should be translated.
        /// </param>
        /// <param name="includeInverses">If true any inverse relationships to the copied objects will also be copied</param>
        /// <param name="keepLabels">Keeps the source entity labels. Safe only for copying between different models. When set 
        /// to false entities are copied with a new label assigned by their new model.</param>
        /// <returns></returns>
        public T InsertCopy<T>(T toCopy, XbimInstanceHandleMap mappings, PropertyTranformDelegate propTransform, bool includeInverses, bool keepLabels) where T : IPersistEntity
        {
            return ModelHelper.InsertCopy(this, toCopy, mappings, propTransform, includeInverses, keepLabels, (type, label) => _instances.New(type, label));
        }



        /// <summary>
        /// Executes the given action on each element in the IEnumerable.
        /// Returns the same IEnumerable so multiple methods may be chained
        /// </summary>
        /// <typeparam name="TSource">Any entity type implementing IEntityIdentity</typeparam>
        /// <param name="source">The IEnumerable to return for further chaining</param>
        /// <param name="body">The action to execute on each element in the IEnumerable</param>
        public void ForEach<TSource>(IEnumerable<TSource> source, Action<TSource> body) where TSource : IPersistEntity
        {
            foreach (var element in source)
            {
                body(element);
            }
        }


        /// <summary>
        /// Enables activation without transaction support and returns inverse cache object. 
        /// If the cache isn't discarded large memory inefficiency is probable. If the 
        /// caching is to stop just call dispose on the returned object. It is IMPORTANT to 
        /// note that there is no way to mark new instances (handle insert and update) once
        /// caching has started. Be also notified that there should be no transaction open at 
        /// the same time as caching is started. If a transaction exists the process will be 
        /// aborted.
        /// </summary>
        /// <returns></returns>
        public IInverseCache BeginInverseCaching()
        {
            if (CurrentTransaction != null)
                throw new XbimException("Caching is not allowed within active transaction.");

            // An existing live inverse cache is reused rather than replaced.
            return InverseCache ?? (InverseCache = new InverseCache(this));
        }


        /// <summary>
        /// If there are any operations currently caching inverses this property holds its instance. Otherwise it's null.
        /// </summary>
        public IInverseCache InverseCache
        {
            get
            {
                if (_inverseCacheReference == null) return null;
                IInverseCache cache;
                return _inverseCacheReference.TryGetTarget(out cache) ? cache : null;
            }
            internal set
            {
                if (value == null)
                    _inverseCacheReference = null;
                else
                {
                    if (_inverseCacheReference == null)
                        _inverseCacheReference = new WeakReference<IInverseCache>(value);
                    else
                        _inverseCacheReference.SetTarget(value);
                } 
            }
        }

        /// <summary>
        /// By this method the caching of read entities is turned on.. It returns entity cache, which
        /// is an object that handles this feature and when disposed of the caching is stopped and 
        /// all the cached data are erased. ENTITY caching may be useful on particular occasions but
        /// should be used only when necessary. Can't be used in in-transaction mode.
        /// </summary>
        public IEntityCache BeginEntityCaching()
        {
            // Any previous entity cache is disposed first, so at most one is active at a time. The
            // model itself holds only a weak reference to the new cache.
            EntityCacheReference?.Dispose(); //if it was on before this would have been completely released
            return EntityCacheReference = new EntityCache(this);            
        }

        internal EntityCache EntityCacheReference
        {
            get
            {
                if (_entityCacheReference == null) return null;
                EntityCache cache;
                return _entityCacheReference.TryGetTarget(out cache) ? cache : null;
            }
            set
            {
                if (value == null)
                    _entityCacheReference = null;
                else
                {
                    if (_entityCacheReference == null)
                        _entityCacheReference = new WeakReference<EntityCache>(value);
                    else
                        _entityCacheReference.SetTarget(value);
                }
            }
        }

        public IEntityCache EntityCache => EntityCacheReference;

        /// <summary>
        /// Starts activation counting. Activation counting is cumulative. To restart it call restart method. To turn it off dispose of the object retrned.
        /// </summary>
        /// <returns></returns>
        public ActivationCounter BeginActivationCounting()
        {
            return ActivationCounter = new ActivationCounter(this);
        }

        internal ActivationCounter ActivationCounter
        {
            get
            {
                if (_activationCounterReference == null) return null;
                ActivationCounter counter;
                return _activationCounterReference.TryGetTarget(out counter) ? counter : null;
            }
            set 
            {
                // A null value still ends up as a weak reference to null, which the getter reports
                // as null.
                if (value == null)
                    _activationCounterReference = null;
                _activationCounterReference = new WeakReference<ActivationCounter>(value);
            }
        }

        /// <summary>
        /// In case the input data is compressed, the data are copied to a temp file. Then the stream processed is a FileStream - 
        /// </summary>
        /// <param name="path">THe path to temp file that was created from the original data</param>
        /// <returns></returns>
        private static Stream GetZipContent(string path, out string temp)
        {
            using (var archive = new ZipArchive(File.OpenRead(path), ZipArchiveMode.Read))
            {
                var entries = archive.Entries;
                var entry = entries.FirstOrDefault(e => 
                    e.Name.EndsWith(".ifc", StringComparison.OrdinalIgnoreCase) ||
                    e.Name.EndsWith(".stp", StringComparison.OrdinalIgnoreCase) ||
                    e.Name.EndsWith(".cobie", StringComparison.OrdinalIgnoreCase));

                if (entry == null)
                {
                    temp = null;
                    return null;
                }
                
                var extension = Path.GetExtension(entry.Name);
                // The temporary name is the system temporary file name with the entry's extension
                // appended. The empty file created by GetTempFileName itself is left in place.
                temp = Path.GetTempFileName() + extension;
                entry.ExtractToFile(temp);
            }
            return File.OpenRead(temp);
        }

        private void InitHeader(Stream file)
        {
            var header = new StepFileHeader(StepFileHeader.HeaderCreationMode.LeaveEmpty, this);
            // Parsing uses the scanner only up to the first data-section entity, where `Cancel` is
            // set. Only the three header records are bound to objects.
            var parser = new XbimP21Scanner(file, file.Length, null) {AllowMissingReferences = true};

            parser.EntityCreate += (name, label, inHeader) =>
            {
                if (!inHeader) // if not in header stop parser and return
                {
                    parser.Cancel = true;
                    return null;
                }

                switch (name)
                {
                    case "FILE_DESCRIPTION":
                        return header.FileDescription;
                    case "FILE_NAME":
                        return header.FileName;
                    case "FILE_SCHEMA":
                        return header.FileSchema;
                    default:
                        return null; // we don't need other information from the model
                }
            };

            parser.Parse(false);
            Header = header;
            // The stream is rewound so the entity collection can index it from the beginning.
            file.Seek(0, SeekOrigin.Begin);
        }

        public XbimSchemaVersion SchemaVersion { get; private set; }
        public ILogger Logger { get; set; }

        private void InitSchema(Stream file, Stream index, int indexLength)
        {
            // Only the first declared schema decides the factory. An empty or unknown schema maps
            // to Unsupported, and GetEntityFactory throws for it.
            SchemaVersion = GetVersion(Header.FileSchema.Schemas.FirstOrDefault());
            var factory = GetEntityFactory(SchemaVersion);
            Metadata = ExpressMetaData.GetMetadata(factory.GetType().GetTypeInfo().Module);
            _instances = new EntityCollection(this, file, factory, null, index, indexLength, logger: Logger);
        }

        /// <summary>
        /// Helper function that opens/creates and binds the IfcStore.storeReferenceModel file
        /// </summary>
        private void InitSchema(Stream file, ReportProgressDelegate progDelegate, Stream index, XbimSchemaVersion? version = null, bool onlyCreateIndex = false)
        {
            SchemaVersion = version ?? GetVersion(Header.FileSchema.Schemas.FirstOrDefault());
            var factory = GetEntityFactory(SchemaVersion);
            Metadata = ExpressMetaData.GetMetadata(factory.GetType().GetTypeInfo().Module);
            if (onlyCreateIndex)
            {
                var fileIndex = new FileIndex(Metadata, Logger);
                fileIndex.Build(file, progDelegate, index);
                return;
            }
            _instances = new EntityCollection(this, file, factory, progDelegate, index, logger: Logger);
        }


        private static IEntityFactory GetEntityFactory(XbimSchemaVersion schema)
        {
            switch (schema)
            {
                case XbimSchemaVersion.Ifc4:
                    return new EntityFactoryIfc4();
                case XbimSchemaVersion.Ifc4X1:
                    return new EntityFactoryIfc4x1();
                case XbimSchemaVersion.Ifc2X3:
                    return new EntityFactoryIfc2x3();
                // Files declaring COBIE_EXPRESS are recognised by GetVersion but still rejected
                // here, the same as unsupported schemas.
                case XbimSchemaVersion.Cobie2X4:
                    default:
                    throw new XbimException($"Schema of the file is not defined.");
            }
        }

        public static ExpressMetaData GetMetadata(string schema)
        {
            return GetMetadata(GetVersion(schema));
        }

        internal static ExpressMetaData GetMetadata(XbimSchemaVersion version)
        {
            return ExpressMetaData.GetMetadata(GetEntityFactory(version).GetType().GetTypeInfo().Module);
        }

        internal static XbimSchemaVersion GetVersion(string schema)
        {
            if (string.IsNullOrWhiteSpace(schema))
                return XbimSchemaVersion.Unsupported;

            // "Ifc4x1" must be tested before "Ifc4" because every Ifc4x1 name also starts with
            // "Ifc4".
            if (schema.StartsWith("Ifc4x1", StringComparison.OrdinalIgnoreCase))
                return XbimSchemaVersion.Ifc4X1;
            if (schema.StartsWith("Ifc4", StringComparison.OrdinalIgnoreCase))
                return XbimSchemaVersion.Ifc4;
            if (schema.StartsWith("Ifc2x", StringComparison.OrdinalIgnoreCase))
                return XbimSchemaVersion.Ifc2X3;
            if (string.Equals(schema, "COBIE_EXPRESS", StringComparison.OrdinalIgnoreCase))
                return XbimSchemaVersion.Cobie2X4;

            return XbimSchemaVersion.Unsupported;
        }


        /// <summary>
        /// Raises the EntityChanged event.
        /// </summary>
        /// <param name="e">The <see cref="Xbim.Common.EntityChangedEventArgs"/> instance containing the event data.</param>
        internal void HandleEntityChange(ChangeType changeType, IPersistEntity entity, int propertyOrder)
        {
            // raise change event
            switch (changeType)
            {
                case ChangeType.New:
                    EntityNew?.Invoke(entity);
                    break;
                case ChangeType.Deleted:
                    EntityDeleted?.Invoke(entity);
                    break;
                case ChangeType.Modified:
                    EntityModified?.Invoke(entity, propertyOrder);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(changeType), changeType, null);
            }
        }

        /// <summary>
        /// Close the model and release all associated resources
        /// </summary>
        public void Close()
        {
            Dispose();
        }

        public event NewEntityHandler EntityNew;

        public event ModifiedEntityHandler EntityModified;

        public event DeletedEntityHandler EntityDeleted;



        public static void CreateIndex(string model, string outIndex = null, ReportProgressDelegate progDelegate = null)
        {
            var idx = string.IsNullOrWhiteSpace(outIndex) ? Path.ChangeExtension(model, IndexExtension) : outIndex;
            using (var modelStream = File.OpenRead(model))
            using (var indexStream = File.Create(idx))
            {
                CreateIndex(modelStream, indexStream, progDelegate);
            }
        }

        public static void CreateIndex(Stream modelStream, Stream outIndex, ReportProgressDelegate progDelegate = null)
        {
            // This temporary model only writes an index. It never creates entity instances and
            // never owns either stream.
            var model = new FileModel(null);
            model.InitHeader(modelStream);
            model.InitSchema(modelStream, progDelegate, outIndex, null, true);
        }

        /// <summary>
        /// Sets the model factors for the model (called after file has been read in header).
        /// </summary>
        private void CalculateModelFactors()
        {
            // start with defaults
            double angleFactor = 1;
            double lengthFactor = 1;
            double precision = 1e-5;

            // get angle and length unit factors
            var assignment = Instances.OfType<IIfcUnitAssignment>().FirstOrDefault();
            if (assignment != null)
                foreach (var unit in assignment.Units)
                {
                    var factor = 1.0;                    
                    var cUnit = unit as IIfcConversionBasedUnit;
                    var inputUnit = unit as IIfcSIUnit;
                    if (cUnit != null)
                    {
                        var cbUnit = cUnit.ConversionFactor;
                        // convert 
                        if (cbUnit.UnitComponent is IIfcSIUnit unitComponent)
                            inputUnit = unitComponent;

                        var measure = cbUnit.ValueComponent;
                        // The value component may be stored as double, int or long. Each is
                        // unboxed as its exact type, because casting a boxed int straight to
                        // double would throw. A value of any other type leaves the factor at 1.
                        if (measure.UnderlyingSystemType == typeof(double)) factor *= (double) measure.Value;
                        else if (measure.UnderlyingSystemType == typeof(int)) factor *= (int) measure.Value;
                        else if (measure.UnderlyingSystemType == typeof(long)) factor *= (long) measure.Value;
                    }

                    if (inputUnit != null)
                    {
                        // apply the power
                        factor *= inputUnit.Power;
                        switch (inputUnit.UnitType)
                        {
                            case IfcUnitEnum.LENGTHUNIT:
                                lengthFactor = factor;
                                break;
                            case IfcUnitEnum.PLANEANGLEUNIT:
                                // generally there are two possible grad/radian and degrees
                                angleFactor = factor;
                                // A conversion factor within 1e-9 of π/180 is snapped to the exact
                                // constant. Downstream comparisons against degrees then match
                                // exactly rather than differing in the last bits.
                                if (Math.Abs(angleFactor - (Math.PI / 180)) < 1e-9) //if within 1e-9 of degrees assume degrees
                                    angleFactor = Math.PI / 180; //set to Pi/180                                                                    
                                break;
                            default:
                                // This `continue` skips to the next unit, so only length and
                                // plane-angle units ever change the defaults. Units with other
                                // types are ignored.
                                continue;
                        }
                    }
                }

            //get the conversion resolution
            var gcs = Instances.OfType<IIfcGeometricRepresentationContext>();
            precision = 1.0e-5;
            // Only the first top-level context whose ContextType equals "model" (case-insensitive)
            // and that has a precision is used. Subcontexts and other context types never
            // contribute. If none match, the 1e-5 default is kept.
            foreach (var gc in gcs.Where(g => !(g is IIfcGeometricRepresentationSubContext))
                .Where(gc => gc.ContextType.HasValue && string.Compare(gc.ContextType.Value, "model", true) == 0)
                .Where(gc => gc.Precision.HasValue))
            {
                if (gc.Precision == null) break;
                precision = gc.Precision.Value;
                break;
            }
            // A precision finer than 1e-8 (such as 0) is discarded in favour of the 1e-5 default.
            // Together with the next line the kept value is at least 1e-7, before the 10% margin
            // is added.
            if (precision < 1.0e-8)
            {
                precision = 1.0e-5;
            }

            precision = Math.Max(precision, 1e-7);
            // The 10% margin widens the tolerance slightly. For example, the default 1e-5 becomes
            // 1.1e-5, and the 1e-7 floor becomes 1.1e-7.
            precision = precision * 1.1; //make it 10% bigger to allow for rounding errors

            // test for arrs/radian mix up in MagiCAD producing trimmed curves with trim parameters set to parameter values of 360 or 57 see bug review 2343
            if (Math.Abs(angleFactor - 1) < 1e-10) //angle factor is 1
            {
                //scan for files with the characteristics given below
                var trimmedCurvesWithTrimInParamCorrupted = Instances.Where<IIfcTrimmedCurve>(
                    trimmedCurve => trimmedCurve.BasisCurve is IIfcConic && //of type conic (circle or ellipse)
                                    trimmedCurve.MasterRepresentation ==
                                    IfcTrimmingPreference.PARAMETER && //use parameter trimming
                                    (trimmedCurve.Trim1.Concat(trimmedCurve.Trim2)).OfType<IfcParameterValue>()
                                    .Select(trim => (double) trim.Value)
                                    .Any(val => val > 2.0 * Math.PI) //the parameter value is greater than 2PI
                ).Any();

                if (trimmedCurvesWithTrimInParamCorrupted)
                    angleFactor = Math.PI / 180;
            }

            // set factors
            ModelFactors.Initialise(angleFactor, lengthFactor, precision);
        }

        /// <summary>
        /// Forces the model to cache types it will need to avoid unnecessary disk I/O for queries such as for all IfcWalls or all Ifc building elements
        /// Doing this operation will slow model loading but will speed up working with the model subsequently
        /// </summary>      
        public void AddActivationDepth<T>(int depth) where T : IPersistEntity
        {
            // chec all available types that could conform to the given type
            var t = typeof(T);
            IEnumerable<Type> types;

            if (t.GetTypeInfo().IsInterface)
                types = Metadata.TypesImplementing(t).Where(tp => !tp.Type.GetTypeInfo().IsAbstract).Select(tp => tp.Type);
            else
            {
                var type = Metadata.ExpressType(t);
                types = type.NonAbstractSubTypes.Select(tp => tp.Type);
                if (!type.Type.GetTypeInfo().IsAbstract) types = types.Concat(new[] { type.Type });
            }

            foreach (var typ in types)
            {
                // If a type is registered more than once, the largest requested depth is kept, so
                // a later call can never lower an earlier depth.
                if (_activationDepths.Keys.Contains(typ))
                    _activationDepths[typ] = Math.Max(_activationDepths[typ], depth);
                else _activationDepths.Add(typ, depth);
            }

            // `_isActivationDepth` is only ever set to true here, and it is reset only by
            // ClearActivationDepth. Activate relies on it to take the fast path.
            if (_activationDepths.Any())
                _isActivationDepth = true;
        }

        private bool _isActivationDepth;

        /// <summary>
        /// Clears the types cached by CacheTypes
        /// </summary>
        public void ClearActivationDepth()
        {
            _activationDepths.Clear();
            _isActivationDepth = false;
        }


        #region IModel implementation - only implementation can be simply redirected, the rest is implemented externally

        /// <summary>
        /// This method creates an instance of T with default values and adds it to the model
        /// </summary>
        /// <typeparam name="T">The type of instance to create</typeparam>
        /// <returns>The created instance of T</returns>
        public T Create<T>() where T : IInstantiableEntity
        {
            return Instances.New<T>();
        }

        public T Create<T>(Action<T> init) where T : IInstantiableEntity
        {
            return Instances.New(init);
        }

        /// <summary>
        /// Enumerates over instances of type T in the model
        /// </summary>
        /// <typeparam name="T">The type of instance to enumerate over</typeparam>
        /// <param name="condition">Only returns instances of T where this function returns true. If this is null a typeOf operation is performed</param>
        /// <returns>An enumeration of instance of type T where the given condition is true</returns>
        public IEnumerable<T> Retrieve<T>(Func<T, bool> condition) where T : IPersistEntity
        {
            return Instances.Where(condition);
        }

        /// <summary>
        /// Enumerates over instances of type T in the model
        /// </summary>
        /// <typeparam name="T">The type of instance to enumerate over</typeparam>
        /// <returns>An enumeration of all the instances of the given type in the model</returns>
        public IEnumerable<T> Retrieve<T>() where T : IPersistEntity
        {
            return Instances.OfType<T>();
        }

        /// <summary>
        /// Returns the instance with the given entity label or null if it cannot be found
        /// </summary>
        /// <param name="label">Label assigned to the entity contained in the database.</param>
        /// <returns>Instance of the entity specified or null if that cannot be found</returns>
        public IPersistEntity Retrieve(int label)
        {
            return Instances[label];
        }

        /// <summary>
        /// Removes the instance from the model's instances; this must only be called in a transaction
        /// model.Delete(instance)
        /// In addition this method also deletes any that are left pointing to this deleted item with cascade delete implementation
        /// </summary>
        public void Delete(IPersistEntity entity)
        {
            // parameter order required by function.
            ModelHelper.Delete(this, entity, e => _instances.RemoveReversable(e));
        }


        /// <summary>
        /// Removes the instances from the model's instances; this must only be called in a transaction
        /// ApplyScheme.Delete(instance)
        /// In addition this method also deletes any that are left pointing to this deleted item with cascade delete implementation
        /// </summary>
        public void Delete(IPersistEntity[] entities)
        {
            // parameter order required by function.
            ModelHelper.Delete(this, entities, e => _instances.RemoveReversable(e));
        }



        #endregion


        #region XML functions


        public static FileModel CreateFromXML(Stream xmlStream, Stream modelStream, ReportProgressDelegate progDelegate = null)
        {
            using (var reader = XmlReader.Create(xmlStream))
            {
                var schemaVersion = XbimXmlReader4.ReadSchemaVersion(reader);
                // The stream is rewound after the version sniff so the full reader starts from the
                // beginning. This requires `xmlStream` to be seekable.
                xmlStream.Seek(0, SeekOrigin.Begin); //reset the stream
                XbimSchemaVersion schema;

                switch (schemaVersion)
                {

                    case XmlSchemaVersion.Ifc2X:
                        schema = XbimSchemaVersion.Ifc2X3;
                        break;
                    case XmlSchemaVersion.Ifc4:
                    case XmlSchemaVersion.Ifc4Add1:
                    case XmlSchemaVersion.Ifc4Add2:
                        schema = XbimSchemaVersion.Ifc4;
                        break;
                    default:
                        schema = XbimSchemaVersion.Unsupported;
                        break;
                }

                var model = new FileModel(modelStream, schema);
                
                using (var txn = model.BeginTransaction())
                {
                    string schemaString;
                    if (schemaVersion == XmlSchemaVersion.Ifc2X)
                    {
                        schemaString = "IFC2X3";
                        var r = new XbimXmlReader3(model.GetOrCreateXMLEntity, model.FinishXMLEntity,
                            model.Metadata);
                        
                        if (progDelegate != null)
                            r.ProgressStatus += progDelegate;
                        model.Header = r.Read(xmlStream, model, xmlStream.Length);
                        if (progDelegate != null)
                            r.ProgressStatus -= progDelegate;

                    }
                    else
                    {
                        schemaString = "IFC4";
                        var r = new XbimXmlReader4(model.GetOrCreateXMLEntity, model.FinishXMLEntity,
                            model.Metadata, model.Logger);
                        
                        if (progDelegate != null)
                            r.ProgressStatus += progDelegate;
                        model.Header = r.Read(xmlStream, model);
                        if (progDelegate != null)
                            r.ProgressStatus -= progDelegate;
                    }

                    // Make sure we have a valid schema defined for the model
                    if (model.Header.FileSchema.Schemas == null)
                    {
                        model.Header.FileSchema.Schemas = new List<string>();
                    }

                    // Only add a new schema in case the parsed model didn't provide one.
                    if (!model.Header.FileSchema.Schemas.Any())
                    {
                        model.Header.FileSchema.Schemas.Add(schemaString);
                    }
                    
                    txn.Commit();
                }
                return model;
            }
        }

        /// <summary>
        /// Resolves an entity label coming from XML: a label already seen, whether as a forward
        /// reference or as a definition, returns the same instance. Otherwise a new instance of the
        /// given type is created under that exact label, so references stay consistent with the
        /// source document.
        /// </summary>
        private IPersistEntity GetOrCreateXMLEntity(int label, Type type)
        {
            IPersistEntity entity;
            if (_instances.TryGet(label, out entity))
                return entity;

            return _instances.New(type, label);
        }

        private void FinishXMLEntity(IPersistEntity entity)
        {

        }

        #endregion


        /// <summary>
        /// Compute size of data island rooted with particular entity. It provides a size estimate of candidate data. Used 
        /// to decide whether or not to segment a model. The function can't be memory mapped, this is to avoid possible 
        /// memory exhaustion.
        /// </summary>
        /// <param name="root">Entity to compute size for</param>
        /// <param name="stream">Stream to write the results into</param>
        /// <param name="written">contains labels of already written entities</param>
        public void WritePartialFile(IPersistEntity root, Stream stream, HashSet<int> written)
        {
            _instances.WriteEntityRecursive(root, stream, written);
        }


        /// <summary>
        /// Compute size of data island rooted with particular entity. It provides a size estimate of candidate data. Used 
        /// to decide whether or not to segment a model. The function can't be memory mapped, this is to avoid possible 
        /// memory exhaustion.
        /// </summary>
        /// <param name="root">Entity to compute size for</param>
        /// <param name="writer">writer to write the results into</param>
        /// <param name="written">contains labels of already written entities</param>
        public void WritePartialFile(IPersistEntity root, TextWriter writer, HashSet<int> written)
        {
            using (var stream = new MemoryStream())
            {
                _instances.WriteEntityRecursive(root, stream, written);
                stream.Seek(0, SeekOrigin.Begin);

                // The buffer holds ASCII text. The final `false` leaves the MemoryStream for the
                // outer `using` to close.
                using (var reader = new StreamReader(stream, System.Text.Encoding.ASCII, false, 4095, false))
                {
                    writer.Write(reader.ReadToEnd());
                }
            }
        }

        public int GetSize(IPersistEntity entity)
        {
            // Size is measured from a separately opened read stream, so the model's own stream
            // position is not disturbed. When there is no file path and the index is not backed by
            // a file, null is passed instead.
            var path = _ownFile ?? _tempFile;
            if (string.IsNullOrWhiteSpace(path))
            {
                // the file might be memory store so save it to a temp file
                if (!(_instances.Index.Stream is FileStream fs))
                    return _instances.GetDataIslandFileSize(entity, null);
                
                using (var stream = File.OpenRead(fs.Name))
                {
                    return _instances.GetDataIslandFileSize(entity, stream);
                }
            }

            using (var stream = File.OpenRead(path))
            {
                return _instances.GetDataIslandFileSize(entity, stream);
            }
        }
    }
}
