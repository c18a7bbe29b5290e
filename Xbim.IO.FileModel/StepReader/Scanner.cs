using System.Text;
using System.Collections.Generic;
using Xbim.Common;
using Xbim.Common.Exceptions;
using Xbim.IO.Step21;

namespace Xbim.IO.FileModel.StepReader
{
    /// <summary>
    /// Parses the attribute list of one entity, "(attribute,...);", and hands each attribute, and each
    /// item of a list attribute, to the entity's Parse with the attribute's index. Items of nested
    /// lists also get the positions of the lists around them. References (#12) are resolved through
    /// the entity collection, and typed values such as IFCLABEL('a') are made by its factory. '$' and
    /// '*' leave the attribute unset, as does a reference to a label the model does not hold.
    /// </summary>
    internal class Scanner
    {
        private readonly EntityCollection _collection;
        private readonly ByteBuffer _buffer;
        private readonly List<int> _nested = new List<int>();
        private int _length;

        public Scanner(EntityCollection collection, byte[] data)
        {
            _collection = collection;
            _buffer = new ByteBuffer(data);
        }

        public void FillEntity(IPersistEntity entity, int length)
        {
            _length = length;
            _buffer.Init(length);
            _nested.Clear();
            if (NextNonBlank() != '(')
                throw Error("'(' expected");
            if (PeekNonBlank() == ')')
                return;
            for (var index = 0; ; index++)
            {
                ReadValue(entity, index);
                var c = NextNonBlank();
                if (c == ')')
                    return;
                if (c != ',')
                    throw Error("',' or ')' expected");
            }
        }

        private void ReadValue(IPersistEntity entity, int index)
        {
            var c = NextNonBlank();
            if (c == '$' || c == '*')
                return;
            if (c != '(')
            {
                var value = ReadScalar(c);
                if (value != null)
                    entity.Parse(index, value, _nested.Count == 0 ? null : _nested.ToArray());
                return;
            }
            if (PeekNonBlank() == ')')
            {
                NextNonBlank();
                return;
            }
            for (var item = 0; ; item++)
            {
                // an item that is a list itself gives its position to the items inside it
                var isList = PeekNonBlank() == '(';
                if (isList)
                    _nested.Add(item);
                ReadValue(entity, index);
                if (isList)
                    _nested.RemoveAt(_nested.Count - 1);
                var next = NextNonBlank();
                if (next == ')')
                    return;
                if (next != ',')
                    throw Error("',' or ')' expected in a list");
            }
        }

        private PropertyValue ReadScalar(int c)
        {
            var value = new PropertyValue();
            var begin = _buffer.Pos - 1;
            switch (c)
            {
                case '#':
                    while (IsDigit(Read())) { }
                    Back();
                    if (!_collection.TryGetEntity(_buffer.GetLabel(begin, _buffer.Pos), out var entity))
                        return null;
                    value.Init(entity);
                    return value;
                case '\'':
                    value.Init(StepParserType.String, StepText.Decode(ReadString()));
                    return value;
                case '"':
                    SkipPast('"');
                    value.Init(StepParserType.HexaDecimal, _buffer.GetString(begin + 1, _buffer.Pos - 1));
                    return value;
                case '.':
                    SkipPast('.');
                    var name = _buffer.GetString(begin + 1, _buffer.Pos - 1);
                    value.Init(name == "T" || name == "F" ? StepParserType.Boolean : StepParserType.Enum, name);
                    return value;
            }
            if (IsDigit(c) || c == '-' || c == '+')
            {
                var real = false;
                for (c = Read(); IsDigit(c) || c == '.' || c == 'E' || c == 'e' || c == '-' || c == '+'; c = Read())
                    real |= !IsDigit(c);
                Back();
                value.Init(real ? StepParserType.Real : StepParserType.Integer, _buffer.GetString(begin, _buffer.Pos));
                return value;
            }
            if (!IsLetter(c))
                throw Error($"unexpected '{(char)c}'");
            while (IsLetter(c) || IsDigit(c) || c == '_')
                c = Read();
            Back();
            var typeName = _buffer.GetString(begin, _buffer.Pos);
            if (NextNonBlank() != '(')
                throw Error("'(' expected after " + typeName);
            var typed = _collection.GetNewValueType(typeName);
            // the value inside may be a list, as in a compound measure
            var listed = PeekNonBlank() == '(';
            if (listed)
                NextNonBlank();
            do
            {
                var inner = ReadScalar(NextNonBlank());
                if (inner != null)
                    typed?.Parse(0, inner, null);
            } while (listed && NextNonBlank() == ',');
            if (NextNonBlank() != ')')
                throw Error("')' expected after the value of " + typeName);
            if (typed == null)
                return null;
            value.Init(typed);
            return value;
        }

        /// <summary>
        /// Content of a string whose opening quote was read; a doubled quote stands for one quote.
        /// </summary>
        private string ReadString()
        {
            var sb = new StringBuilder();
            while (true)
            {
                var c = Read();
                if (c == -1)
                    throw Error("string not closed");
                if (c == '\'')
                {
                    if (Read() != '\'')
                    {
                        Back();
                        return sb.ToString();
                    }
                }
                sb.Append((char)c);
            }
        }

        /// <summary>
        /// Reads the next byte, or -1 past the data; the position moves on either way, so Back always
        /// undoes one Read.
        /// </summary>
        private int Read()
        {
            if (_buffer.Pos < _length)
                return _buffer.Read();
            _buffer.Pos++;
            return -1;
        }

        private void SkipPast(char end)
        {
            int c;
            while ((c = Read()) != end)
                if (c == -1)
                    throw Error($"'{end}' expected");
        }

        private void Back()
        {
            _buffer.Pos--;
        }

        private int NextNonBlank()
        {
            int c;
            do
            {
                c = Read();
            } while (c == ' ' || c == '\t' || c == '\r' || c == '\n');
            return c;
        }

        private int PeekNonBlank()
        {
            var c = NextNonBlank();
            Back();
            return c;
        }

        private static bool IsDigit(int c)
        {
            return c >= '0' && c <= '9';
        }

        private static bool IsLetter(int c)
        {
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z');
        }

        private XbimParserException Error(string message)
        {
            return new XbimParserException($"Wrong format of the entity data at byte {_buffer.Pos}: {message}.");
        }
    }
}
