using System;
using System.Text;

namespace Xbim.IO.FileModel.StepReader
{
    ///<summary>
    /// This Buffer supports the following cases:<br/>
    /// 1) Read() and Pos works as usual (i.e. first symbol read is at position 1)<br/>
    /// 2) Read() after eof has been reached: Read() returns '0' once and -1 afterwards<br/>
    /// 3) GetString() returns strings w.r.t. real positions
    ///</summary>
    internal sealed class ByteBuffer : ScanBuff
    {
        private readonly byte[] _data;
        private int _position;
        private int _length;
        public ByteBuffer(byte[] source)
        {
            _data = source;
            _length = source.Length;
            FileName = null;
        }

        public void Init(int length)
        {
            _length = length;
            _position = 0;
        }

        /// <summary>
        /// After the data runs out, the reader returns the character '0' once and -1 after that.
        /// Pos keeps rising past the length.
        /// </summary>
        public override int Read()
        {
            if (_position < _length)
                return _data[_position++];
            if (_position == _length)
            {
                _position++;
                return '0';
            }
            _position++;
            return -1;
        }

        public override string GetString(int begin, int limit)
        {
            if (limit > _length)
                limit = _length;
            // The limit is clamped to the valid length; an empty or inverted range gives an empty
            // string.
            return limit <= begin ? "" : Encoding.ASCII.GetString(_data, begin, limit - begin);
        }


        /// <summary>
        /// Reads the number after the first byte, which is skipped as the '#', and ignores any
        /// non-digit bytes. It returns -1 for an empty range.
        /// </summary>
        public int GetLabel(int begin, int limit)
        {
            if (limit > _length)
                limit = _length;
            if (limit <= begin)
                return - 1;
            var res = 0;
            for (var i = begin + 1; i < limit; i++)
            {
                var k = _data[i] - '0';
                if (k > -1 && k < 10)
                    res = res*10 + k;
            }
            return res;
        }

        public override int Pos
        {
            get { return _position; }
            set { _position = value; }
        }

        public override string ToString()
        {
            return "ByteBuffer";
        }
    }
}
