/*
 * Holds one entity's place in a STEP file: its label, type id, byte offset and length, and where
 * its data begins; FileIndex serializes each record as 15 bytes.
 */
using System;

namespace Xbim.IO.FileModel
{
    [Serializable]
    public struct FileIndexRecord
    {
        public int Label;
        public int Offset;
        public int Length;
        public short TypeId;
        /// <summary>
        /// Bytes from Offset to the entity's opening parenthesis; GetEntityBytes skips this prefix.
        /// </summary>
        public byte DataOffset;

        public FileIndexRecord(FileIndexRecord toClone)
        {
            Label = toClone.Label;
            Offset = toClone.Offset;
            Length = toClone.Length;
            TypeId = toClone.TypeId;
            DataOffset = toClone.DataOffset;
        }
    }
}
