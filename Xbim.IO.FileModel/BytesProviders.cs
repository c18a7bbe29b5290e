using System;
using System.IO;

namespace Xbim.IO.FileModel
{
    /// <summary>
    /// Byte source for FileScanner. ReadByte returns -1 at the end; Position is the offset of the next
    /// byte from the start of the data, and Reset goes back to the start.
    /// </summary>
    public interface IBytesProvider
    {
        int ReadByte();
        long Position { get; }
        void Reset();
    }

    /// <summary>
    /// Reads a stream forward through its own buffer, so single bytes cost no stream call. Positions
    /// count from the start of the stream.
    /// </summary>
    internal class StreamBytesProvider : IBytesProvider
    {
        private readonly Stream _stream;
        private readonly byte[] _buffer = new byte[65536];
        private long _bufferStart;
        private int _bufferLength;
        private int _bufferPosition;

        public StreamBytesProvider(Stream stream)
        {
            _stream = stream;
            _bufferStart = stream.Position;
        }

        public int ReadByte()
        {
            if (_bufferPosition == _bufferLength)
            {
                _bufferStart += _bufferLength;
                _bufferLength = _stream.Read(_buffer, 0, _buffer.Length);
                _bufferPosition = 0;
                if (_bufferLength <= 0)
                {
                    _bufferLength = 0;
                    return -1;
                }
            }
            return _buffer[_bufferPosition++];
        }

        public long Position => _bufferStart + _bufferPosition;

        public void Reset()
        {
            _stream.Seek(0, SeekOrigin.Begin);
            _bufferStart = 0;
            _bufferLength = 0;
            _bufferPosition = 0;
        }
    }

    /// <summary>
    /// Reads the first Length bytes of Bytes. Both are fields so that callers can refill the array in
    /// place (it is passed by reference to the index) and then set the new length.
    /// </summary>
    internal class ArrayBytesProvider : IBytesProvider
    {
        public byte[] Bytes;
        public int Length;
        private int _position;

        public ArrayBytesProvider(byte[] bytes, int length)
        {
            Bytes = bytes;
            Length = length;
        }

        public int ReadByte()
        {
            return _position < Length ? Bytes[_position++] : -1;
        }

        public long Position => _position;

        public void Reset()
        {
            _position = 0;
        }
    }
}
