using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Text;
using Xbim.Common.Metadata;
using Xbim.Common;
using Xbim.Common.Exceptions;
using Xbim.Common.Step21;
using Xbim.IO.Step21;
using Xbim.IO.FileModel.Collections;
using Xbim.IO.FileModel.Exceptions;
using Xbim.IO.FileModel.Parser;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.Extensions.Logging;

namespace Xbim.IO.FileModel
{
    /// <summary>
    /// Index over a Part-21 text file: label to record and type id to labels. Records point into
    /// Stream by byte offset, so every in-place write must keep Offset, Length and DataOffset in
    /// step with the bytes on disk.
    /// </summary>
    internal class FileIndex : IDisposable
    {
        private ExpressMetaData _metadata;

        /// <summary>
        /// Count of entities in the index
        /// </summary>
        public int Count { get { return _labelIndex.Count; } }

        /// <summary>
        /// All records in the index
        /// </summary>
        public IEnumerable<FileIndexRecord> Records { get { return _labelIndex.Values; } }

        public ILogger Logger { get; }

        internal Stream Stream;
        /// <summary>
        /// Byte position where the footer begins; zero means no entity has been indexed or written
        /// yet, which WriteChanges treats as a new file.
        /// </summary>
        private int _footerStart;
        private int _headerEnd;

        // key for data-less index
        public const int MagicNumber = 5793687;

        /// <summary>
        /// Sized for up to a million records up front to avoid rehashing on large files.
        /// </summary>
        private RecordDictionary _labelIndex = new RecordDictionary(8, 1000000);
        private Dictionary<short, List<int>> _typeIndex = new Dictionary<short, List<int>>(200);
        private ParserErrorRegistry _errorTypes = new ParserErrorRegistry();

        

        public FileIndex(ExpressMetaData metadata, ILogger logger)
        {
            _metadata = metadata;
            Logger = logger;
        }

        public FileIndex(ILogger logger = null)
        {
            Logger = logger;
        }

        /// <summary>
        ///  Build an index of an Ifc file. If outIndex stream is presented, the result is streamed to the output stream. 
        ///  This way missing or corrupted index file can be rebuilt in background without any blocking.
        /// </summary>
        /// <param name="stream">A stream with ifc file</param>
        /// <param name="progDelegate">Optional progress delegate</param>
        /// <param name="outIndex">Optional output index file</param>
        /// <returns>The maximum active entity label</returns>
        public int Build(Stream stream, ReportProgressDelegate progDelegate = null, Stream outIndex = null)
        {
            // Both indices are cleared so a second Build does not mix labels from an earlier file.
            _labelIndex.Clear();
            _typeIndex.Clear();
            Stream = stream;
            // build file index
            var scanner = new FileScanner(stream) { MatchIdentities = false };

            float length = stream.Length;
            progDelegate?.Invoke(0, "Opening the file...");

            // Index building
            var record = new FileIndexRecord { Label = -1 };

            ExpressType eType = null;
            var maxLabel = 0;
            bool inDataSection = false;
            int count = 0;
            // this queue is used to batch all necessary collections into chunks that are then distributed to different threads. It decouples index building from index consuming.
            var queue = new BlockingCollection<FileIndexRecord[]>(500);
            // while file is being scanned, there's always only current record being processed
            // obsolete records are stacked in a partition until it's finished and released to a queue
            // for other consumers to deal with. 
            var partition = new FileIndexRecord[1024];
            // Counts filled slots; when it reaches 1024 the partition is queued and a fresh array
            // started, so the consumer never sees an array that is still being written.
            var partitionPosition = 0;

            var source = new CancellationTokenSource();
            var token = source.Token;

            

            // closure to reuse in both, index building and index consuming
            Action<int> action = (position) =>
            {
                // Each closed entity moves the footer start forward, so after the scan it points
                // just past the last indexed entity.
                _footerStart = position;
                record.Length = position - record.Offset;

                // Progress is reported once every 5001 closed entities; the percentage is the
                // scanned fraction, for example position 50,000,000 of a 200,000,000 byte file
                // gives 25.
                if (++count > 5000)
                {
                    // report only in 5000 chunks
                    count = 0;
                    progDelegate?.Invoke((int)(position / length * 100), "Opening the file...");
                }
                partition[partitionPosition++] = record;
                if (partitionPosition == 1024)
                {
                    // release and create a new partition
                    queue.Add(partition);
                    partition = new FileIndexRecord[1024];
                    partitionPosition = 0;
                }
                // create a new dummy for next one.
                record = new FileIndexRecord { Label = -1 };
            };

            string schema = "";
            // build an index
            var indexBuilder = Task.Run(() =>
            {
                try
                {
                    Token tok;
                    do
                    {
                        tok = scanner.Next();
                        switch (tok)
                        {
                            case Token.Schema:
                                if (_metadata == null)
                                {
                                    schema = scanner.Schema;
                                    // Metadata is taken from the file schema only when none was
                                    // passed to the constructor.
                                    _metadata = FileModel.GetMetadata(scanner.Schema); // it's in memory operation, no big toll to call it multiple times. This way we also update the metadata
                                }
                                break;
                            case Token.Entity:
                                inDataSection = true;
                                var label = scanner.Label;
                                if (label > maxLabel)
                                    maxLabel = label;
                                // Offsets are stored as int, so files beyond int.MaxValue bytes
                                // cannot be indexed.
                                var entityStart = (int)scanner.Position; // casting define supported model limits

                                var typeName = scanner.Type;
                                eType = _metadata.ExpressType(typeName);

                                // check whether the type is valid and skip if not
                                if (eType == null)
                                {
                                    // add a record but there's lots of complex types with the same problem => avoid spamming
                                    if (_errorTypes.AddTypeNotCreated(typeName))
                                        Logger?.LogWarning($"Type '{typeName}' found in the file is not defined in the '{schema}' schema.");
                                    // Unknown types are skipped to their end so their parameters
                                    // are not scanned as new entities; no record is created for
                                    // them.
                                    while (tok != Token.EndEntity && tok != Token.EOF)
                                    {
                                        tok = scanner.Next();
                                    }
                                    break;
                                }
                                // close and release precious record
                                if (record.Label != -1)
                                {
                                    // do the cleanup
                                    action(entityStart - 1);
                                    Logger?.LogDebug("Encountered unfinished entity. Using data available.");
                                }


                                record = new FileIndexRecord {
                                    Label = label, Offset = entityStart, TypeId = eType.TypeId,
                                    DataOffset = scanner.EntityDataOffset
                                };

                                // set a file end if not defined by header
                                if (_headerEnd == 0)
                                    _headerEnd = record.Offset - 1;

                                break;
                            case Token.EndEntity:
                                if (record.Label != -1)
                                    action((int)scanner.Position);
                                break;
                            case Token.EndSection:
                                inDataSection = false;
                                break;
                        }
                    } while (tok != Token.EOF);

                    // add the last incomplete partition and a stop/finish command
                    if (partitionPosition != 1024)
                    {
                        partition[partitionPosition++] = new FileIndexRecord { Label = -1 };
                        queue.Add(partition);
                    }

                    // CompleteAdding comes before the corruption check so the consumer finishes
                    // even when an exception follows.
                    queue.CompleteAdding();
                    if (inDataSection)
                    {
                        throw new FileCorruptedException("Data section in the file is not closed so the file is incomplete.");
                    }

                }
                catch(Exception e)
                {
                    // On failure the queue is completed and the token cancelled so the consumer
                    // loop ends instead of blocking forever.
                    queue.CompleteAdding();
                    source.Cancel();
                    Logger?.LogError(LogEventIds.ParserFailure, e, "Indexing IFC model failed.");
                    throw;
                }
            }, token);

            var sendToOutIndex = outIndex != null;

            var processor = Task.Run(() =>
            {
                
                // this part is about processing the model index (stream is a cache or memory mapped file or something similar
                if (sendToOutIndex)
                {
                    // leaveOpen is true so the caller's index stream stays usable after this
                    // writer goes away.
                    var w = new BinaryWriter(outIndex, Encoding.UTF8, true);

                    // leave blank stream without index and let it to others
                    w.Write(MagicNumber);

                    var done = false;
                    // The consumer runs at the same time as the scan; records reach the index or
                    // output only in whole partitions.
                    foreach (var queuedPartition in queue.GetConsumingEnumerable())
                    {
                        if(done)
                            // some other problem 
                            break;

                        foreach (var fileIndexRecord in queuedPartition)
                        {
                            // write till we meet a dummy
                            if (fileIndexRecord.Label == -1 || source.IsCancellationRequested)
                            {
                                done = true;
                                break;
                            }
                            WriteRecord(w, fileIndexRecord);
                        }
                    }

                    // The output gets the same layout as Save: magic number, then 15 bytes per
                    // record.
                    w.Flush();
                }
                else
                {
                    // request to just build the index
                    var done = false;
                    foreach (var queuedPartition in queue.GetConsumingEnumerable())
                    {
                        if (done)
                            // some other problem 
                            break;

                        foreach (var fileIndexRecord in queuedPartition)
                        {
                            // add till we meet a dummy
                            if (fileIndexRecord.Label == -1 || source.IsCancellationRequested)
                            {
                                done = true;
                                break;
                            }
                            Add(fileIndexRecord);
                        }
                    }
                }
            
            }, token);

            try
            {
                // Wait for the index to be built
                Task.WaitAll(indexBuilder, processor);
            }
            catch (AggregateException e)
            {
                // flatten aggregate exceptions
                if (e.InnerExceptions.Count == 1)
                {
                    throw e.InnerExceptions[0];
                }
                throw;
            }
            
            progDelegate?.Invoke(100, "File ready.");
            // The highest label seen includes labels of entities whose type was unknown and
            // therefore not indexed.
            return maxLabel;
        }
        /// <summary>
        /// Applies the changes to index and writes it to file.
        /// Entities can be either Added or Modified.
        /// </summary>
        /// <param name="changed"></param>
        /// <param name="deleted"></param>
        /// <param name="header">Header of the Part-21 file to be initialized (only when base is not opened)</param>
        /// <returns></returns>
        public bool WriteChanges(IDictionary<int, IPersistEntity> changed, IEnumerable<FileIndexRecord> deleted, IStepFileHeader header)
        {
            // A read-only stream leaves both file and index untouched and reports false.
            if (!Stream.CanWrite)
                return false;

            byte[] footerLine;

            // special case where there's no footer yet. New file is being created
            if (_footerStart == 0)
            {
                if (header == null)
                    throw new XbimException("Header must be specified for an initial write");
                Stream.Seek(0, SeekOrigin.Begin);
                var sw = new StreamWriter(Stream);
                Part21Writer.WriteHeader(header, sw);
                sw.WriteLine();
                sw.Flush();

                // write data start with couple of spaces and read it (usual case)
                var buffer = GetSpaces(200);
                Stream.Write(buffer, 0, buffer.Length);

                _footerStart = (int)Stream.Position;
                _headerEnd = _footerStart - 1;

                // let's create footer at the begining of a blank file
                var tempWriter = new StringWriter();
                tempWriter.WriteLine();
                Part21Writer.WriteFooter(tempWriter);
                var footerString = tempWriter.ToString();
                // turn it into a binary
                footerLine = Encoding.ASCII.GetBytes(footerString);
            }
            else
            {
                // files contains a footer (usual case)
                // footer cannot be edited and needs to be moved to very end of the file.
                var footerSize = Stream.Length - _footerStart;
                footerLine = new byte[footerSize];
                Stream.Seek(_footerStart, SeekOrigin.Begin);
                Stream.Read(footerLine, 0, (int)footerSize);

                // clean what has been read
                var buffer = GetSpaces(footerSize);
                Stream.Seek(_footerStart, SeekOrigin.Begin);
                Stream.Write(buffer, 0, (int)footerSize);
            }

            // Deleted records with no file position (offset 0 or -1) have nothing on disk to
            // comment out.
            foreach (var record in deleted.Where(r => r.Offset > 0).OrderBy(r => r.Offset))
            {
                CommentOut(record);
                // no need to update the real index, item will be removed in the main process
            }

            // send fast track changes back in. These were added after opening and reading the file
            var newEntities = changed.Values.Select(e => _labelIndex[e.EntityLabel]).ToList();

            // modified are complete records, with properly updated offsets
            var modified = new Dictionary<int, byte[]>();

            var stringWriter = new StringWriter();
            var sb = stringWriter.GetStringBuilder();
            // also write the modified as a new one at the end of the file
            foreach (var item in newEntities.Where(r => r.Offset > 0).OrderBy(r => r.Offset))
            {
                Part21Writer.WriteEntity(changed[item.Label], stringWriter, _metadata, null);
                var newLine = Encoding.ASCII.GetBytes(stringWriter.ToString());
                sb.Clear();

                // Same length: bytes are overwritten in place and the record stays valid.
                if (item.Length == newLine.Length)
                {
                    // in case of equal length it is simple
                    Stream.Seek(item.Offset, SeekOrigin.Begin);
                    Stream.Write(newLine, 0, newLine.Length);
                    continue;
                }
                
                if (item.Length >= newLine.Length)
                {
                    // if the new item is shorter it can be saved in the end and the rest can be commented out
                    newLine[newLine.Length - 1] = 32; // in case it's not ; let's make it ' '
                    var spacesCount = item.Length - newLine.Length;
                    var spaces = GetSpaces(spacesCount);
                    spaces[spacesCount - 1] = 59; // make last char ';'
                    // write both
                    Stream.Seek(item.Offset, SeekOrigin.Begin);
                    Stream.Write(newLine, 0, newLine.Length);
                    Stream.Write(spaces, 0, spaces.Length);
                    // and make a modification to index
                    var modifiedRecord = new FileIndexRecord(item);
                    // Offset and Length stay the same because the padded text fills exactly the
                    // old span.
                    modifiedRecord.DataOffset = GetDataOffset(newLine);
                    _labelIndex[modifiedRecord.Label] = modifiedRecord;
                    continue;
                }

                // Otherwise (if the new item is longer) it cannot be
                // overwritten, it has to be added at the end of the file and the old one commented out
                CommentOut(item);
                modified.Add(item.Label, newLine);
            }

            // Appended entities start where the footer started, over the blanked footer bytes.
            Stream.Seek(_footerStart, SeekOrigin.Begin);
            foreach (var newLine in modified)
            {
                var label = newLine.Key;
                var bytes = newLine.Value;
                var item = _labelIndex[label];

                NewLine();
                // Offset and DataOffset are reset to the new bytes. Length includes no newline
                // because NewLine is written before Offset is taken.
                item.Offset = (int)Stream.Position;
                item.DataOffset = GetDataOffset(bytes);
                Stream.Write(bytes, 0, bytes.Length);
                item.Length = (int)Stream.Position - item.Offset;
                _footerStart = (int) Stream.Position;
                _labelIndex[item.Label] = item;
            }

            sb.Clear();
            // An offset of zero or below means the entity was only ever in memory, as with
            // Add(label, typeId), which sets -1.
            var tempAdded = newEntities.Where(r => r.Offset <= 0).ToList();
            if (tempAdded.Any())
            {
                // correct newline in case the first added is not somehow polluted...
                var lineBreak = Environment.NewLine;

                using (new StreamWriter(Stream, Encoding.ASCII, 1024, true))
                {
                    // the newly added ones have to be written in
                    for (var i = 0; i < tempAdded.Count; i++)
                    {
                        var item = tempAdded[i];
                        // get the real entity...
                        Part21Writer.WriteEntity(changed[item.Label], stringWriter, _metadata, null);
                        // The line break is placed before the entity and counted in its Offset and
                        // Length, so DataOffset includes it too.
                        var newLine = Encoding.ASCII.GetBytes(lineBreak + stringWriter.ToString());
                        sb.Clear();
                        item.Offset = (int)Stream.Position;
                        item.DataOffset = GetDataOffset(newLine);
                        Stream.Write(newLine, 0, newLine.Length);
                        item.Length = (int)Stream.Position - item.Offset;
                        _footerStart = (int)Stream.Position;
                        _labelIndex[item.Label] = item;
                    }
                }
                

                
            }

            // The footer saved earlier goes after the last entity, and _footerStart has already
            // been moved to that point.
            Stream.Write(footerLine, 0, footerLine.Length);
            Stream.Flush();
            return true;
        }

        /// <summary>
        /// Position of the first '(' in the line. A byte counter limits this to the first 255
        /// bytes, and 0 is returned when none is found.
        /// </summary>
        private byte GetDataOffset(byte[] line)
        {
            for (byte i = 0; i < line.Length; i++)
            {
                if (line[i] == '(')
                {
                    return i;
                }
            }
            return 0;
        }

        

        private void NewLine()
        {
            // new line is there just for visual reasons seeing the ifc file in a text editor
            Stream.WriteByte(10);
        }

        /// <summary>
        /// Turns the entity span into a comment by replacing its first two and last two bytes.
        /// Needs Length of at least 4; the old closing characters are lost, since they are
        /// overwritten.
        /// </summary>
        private void CommentOut(FileIndexRecord record)
        {
            Stream.Seek(record.Offset, SeekOrigin.Begin);
            Stream.WriteByte(47); // /*
            Stream.WriteByte(42); // /*
            Stream.Seek(record.Length - 4, SeekOrigin.Current);
            Stream.WriteByte(42); // */
            Stream.WriteByte(47); // */
        }

        private static byte[] GetSpaces(long length)
        {
            var buffer = new byte[length];
            for (int i = 0; i < length; i++)
            {
                buffer[i] = 32; // ' '
            }
            return buffer;
        }

        public FileIndexRecord Add(int label, short typeId)
        {
            // Offset and Length of -1 mark an entity with no text in the file; reads return -1 and
            // WriteChanges appends it.
            var record = new FileIndexRecord { Label = label, TypeId = typeId, Offset = -1, Length = -1 };
            Add(record);
            return record;
        }

        public void Add(FileIndexRecord record)
        {
            // TryAdd keeps an existing entry, but the label is still added to the type list, so a
            // duplicate label is listed twice there.
            _labelIndex.TryAdd(record);

            List<int> typeList;
            if (_typeIndex.TryGetValue(record.TypeId, out typeList))
            {
                typeList.Add(record.Label);
                return;
            }
            _typeIndex.Add(record.TypeId, new List<int> { record.Label });
        }

        public void Remove(IEnumerable<FileIndexRecord> records)
        {
            // Labels are grouped by type so each type list is rebuilt once instead of once per
            // removed record.
            var groups = records.GroupBy(r => r.TypeId).
                Select(g =>  new { type = g.Key, labels = new HashSet<int>(g.Select(r => r.Label))}).ToList();

            // remove from labels
            foreach (var record in records)
            {
                FileIndexRecord r;
                _labelIndex.TryRemove(record.Label, out r);
            }

            // remove from types
            foreach (var group in groups)
            {
                List<int> t;
                if (!_typeIndex.TryGetValue(group.type, out t))
                {
                    // nothing to remove
                    continue;
                }

                // get new shortlist of records and update index
                _typeIndex[@group.type] = t.Where(i => ! @group.labels.Contains(i)).ToList();
            }
        }

        public void Remove(FileIndexRecord record)
        {
            // The parameter is replaced by the stored record, so the type list used is the indexed
            // type; if the label is missing, record becomes default and type 0 is searched.
            _labelIndex.TryRemove(record.Label, out record);

            List<int> labelList;
            if (_typeIndex.TryGetValue(record.TypeId, out labelList))
            {
                labelList.Remove(record.Label);
            }
        }

        public void Remove(int label)
        {
            Remove(_labelIndex[label]);
        }

        public string GetEntityString(int label, Stream stream = null)
        {
            var buffer = new byte[0];
            var bytes = GetEntityBytes(label, ref buffer, stream);
            if (bytes > 0)
                return Encoding.ASCII.GetString(buffer, 0, bytes);
            return null;
        }

        /// <summary>
        /// Reads bytes of the entity definition into the <paramref name="data"/> buffer. The data are written from the beginning of the buffer.
        /// </summary>
        /// <param name="label">Entity label</param>
        /// <param name="data">Reference to some buffer. If the buffer is too short it will be re-allocated to be twice as long as required.</param>
        /// <param name="stream">If not specified source stream is taken.</param>
        /// <returns>Number of bytes read</returns>
        public int GetEntityBytes(int label, ref byte[] data, Stream stream = null)
        {
            FileIndexRecord rec;
            if (!_labelIndex.TryGetValue(label, out rec))
            {
                return -1;
            }
            if (rec.Length <= 0)
            {
                return -1;
            }

            // Bytes from DataOffset to the end of the span; the label and type name before the '('
            // are not returned.
            var length = rec.Length - rec.DataOffset;

            if (data.Length < length)
            {
                // The buffer is regrown to twice the need, so later, larger entities reuse it.
                data = new byte[length * 2];
            }

            stream = stream ?? Stream;
            stream.Seek(rec.Offset + rec.DataOffset, SeekOrigin.Begin);
            stream.Read(data, 0, length);
            return length;
        }

        public int CopyEntityBytes(int label, Stream target, ref byte[] data)
        {
            FileIndexRecord rec;
            if (!_labelIndex.TryGetValue(label, out rec))
            {
                return -1;
            }
            if (rec.Length <= 0)
            {
                return -1;
            }
            

            // Unlike GetEntityBytes, the whole span is copied, including label and type name.
            if (data.Length < rec.Length)
            {
                data = new byte[rec.Length * 2];
            }

            Stream.Seek(rec.Offset, SeekOrigin.Begin);
            Stream.Read(data, 0, rec.Length);
            target.Write(data, 0, rec.Length);
            return rec.Length;
        }

        public FileIndexRecord GetRecord(int label)
        {
            return _labelIndex[label]; // it's gonna blow up
        }

        public bool TryGetRecord(int label, out FileIndexRecord record)
        {
            return _labelIndex.TryGetValue(label, out record);
        }

        public IEnumerable<FileIndexRecord> OfType(ExpressType type)
        {
            // Only concrete types are keys in the type index, so an abstract type would always
            // return nothing.
            if (type.Type.GetTypeInfo().IsAbstract)
                throw new XbimException("File index only contains non-abstract types as a keys.");
            
            List<int> list;
            if (!_typeIndex.TryGetValue(type.TypeId, out list))
            {
                return Enumerable.Empty<FileIndexRecord>();
            }

            // The sequence is lazy; removing labels before it is enumerated makes the indexer
            // throw.
            return list.Select(label => _labelIndex[label]);
        }

        public bool TryGet(int label, out FileIndexRecord record)
        {
            return _labelIndex.TryGetValue(label, out record);
        }

        public void Save(Stream stream)
        {
            
            var writer = new BinaryWriter(stream, Encoding.UTF8, true);

            // leave blank stream without index and let it to others
            writer.Write(MagicNumber);

            // Records are written in dictionary order; Load does not depend on order.
            foreach (var item in _labelIndex.Values)
            {
                WriteRecord(writer, item);
            }
        }

        /// <summary>
        /// Fixed 15-byte layout: label 4, type id 2, offset 4, length 4, data offset 1. Load
        /// depends on exactly this size.
        /// </summary>
        private void WriteRecord(BinaryWriter w, FileIndexRecord item)
        {
            w.Write(item.Label);
            w.Write(item.TypeId);
            w.Write(item.Offset);
            w.Write(item.Length);
            w.Write(item.DataOffset);
        }

        public int Load(Stream index, Stream data, int indexLength)
        {
            var r = new BinaryReader(index, Encoding.UTF8, true);
            if (r.ReadInt32() != MagicNumber)
                throw new ArgumentException("Stream doesn't contain serialized file index", nameof(index));

            // After the 4-byte magic number, the remaining length must be whole 15-byte records;
            // for example 4 + 150 bytes gives 10 records.
            if ((indexLength - 4) % 15 != 0)
                throw new FileCorruptedException("Index file is incomplete. Sumcheck failed.");

            var recordCount = (indexLength - 4) / 15;
            _labelIndex = new RecordDictionary(8, recordCount);

            Stream = data;
            var lastLabel = 0;
            
            var queue = new BlockingCollection<FileIndexRecord[]>();
            // read records into a queue
            var producer = Task.Run(() =>
            {
                var partition = new FileIndexRecord[1000];
                for (int i = 0; i < recordCount; i++)
                {
                    var record = new FileIndexRecord()
                    {
                        Label = r.ReadInt32(),
                        TypeId = r.ReadInt16(),
                        Offset = r.ReadInt32(),
                        Length = r.ReadInt32(),
                        DataOffset = r.ReadByte()
                    };

                    // Each partition holds 1000 records. The final partition keeps default entries
                    // with Length 0 in unfilled slots; the consumer skips these through the Length
                    // check.
                    var slot = i % 1000;
                    partition[slot] = record;
                    if (lastLabel < record.Label)
                        lastLabel = record.Label;

                    if (slot == 999)
                    {
                        queue.Add(partition);
                        partition = new FileIndexRecord[1000];
                    }
                }

                queue.Add(partition);
                queue.CompleteAdding();
            });

            // take records and sort them to indices
            var consumer = Task.Run(() =>
            {
                foreach (var partition in queue.GetConsumingEnumerable())
                {
                    foreach (var item in partition)
                    {
                        // Records with no file text (length 0 or -1) are not loaded into the
                        // index.
                        if (item.Length > 0)
                            Add(item);
                    }
                }
            });

            Task.WaitAll(producer, consumer);
            // the footer starts where the last entity ends, as after Build
            _footerStart = _labelIndex.Values.Select(r => r.Offset + r.Length).DefaultIfEmpty().Max();
            // lastLabel is written only by the producer and read after WaitAll, so the value is
            // complete.
            return lastLabel;
        }

        public void Close()
        {
            if (Stream == null)
                return;
            // Close disposes the stream, while Dispose only drops the reference and leaves the
            // stream to its owner.
            Stream.Dispose();
            Stream = null;
        }

        private bool _disposed;
        public void Dispose()
        {
            if (_disposed)
                return;

            _labelIndex.Clear();
            _typeIndex.Clear();
            Stream = null;
            _disposed = true;
        }
    }
}
