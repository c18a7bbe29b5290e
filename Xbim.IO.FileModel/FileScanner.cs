using System;
using System.IO;
using Xbim.Common;
using Xbim.Common.Exceptions;
using Xbim.IO.FileModel.Parser;

namespace Xbim.IO.FileModel
{
    /// <summary>
    /// Forward-only tokenizer over a step file that reports entity starts, identity references, the
    /// schema header, section ends and entity ends. It keeps just enough state (bracket depth,
    /// property order) to tell which attribute an identity sits in.
    /// </summary>
    public class FileScanner
    {
        internal IBytesProvider Data { get; private set; }

        public FileScanner(Stream stream)
        {
            Data = new StreamBytesProvider(stream);
            MatchIdentities = true;
        }

        public FileScanner(byte[] data, int length)
        {
            Data = new ArrayBytesProvider(data, length);
            MatchIdentities = true;
        }

        public FileScanner(IBytesProvider provider)
        {
            Data = provider;
            MatchIdentities = true;
        }

        public long Position { get; private set; }
        public byte EntityDataOffset { get; private set; }
        public int Label { get; private set; }
        public string Type { get; private set; }
        public string Schema { get; private set; }

        private int _bracketDepth; //we need to now when we are on attibutes level
        public int PropertyOrder { get; private set; }
        private bool _postIncrementPropertyOrder;
        private static readonly byte[] schema = {0x46, 0x49, 0x4c, 0x45, 0x5f, 0x53, 0x43, 0x48, 0x45, 0x4d, 0x41};
        private static readonly byte[] endsec = {0x45, 0x4e, 0x44, 0x53, 0x45, 0x43, 0x3b};
        private readonly CircularStringCache _strCache = new CircularStringCache(8);
        private readonly char[] _charBuffer = new char[128];
        private readonly int[] _intBuffer = new int[32];

        /// <summary>
        /// Rewinds the current provider when none is given, otherwise swaps in the new one. All
        /// token state goes back to zero either way, so a scan can restart from the first byte.
        /// </summary>
        internal void Reset(IBytesProvider provider = null)
        {
            if (provider == null)
                Data.Reset();
            else
                Data = provider;
            Position = 0;
            EntityDataOffset = 0;
            Label = 0;
            Type = null;
            PropertyOrder = 0;
            _bracketDepth = 0;
            _postIncrementPropertyOrder = false;
        }

        /// <summary>
        /// When set to true, Identity tokens will be returned when identifier (#123) is found. Otherwise identities within
        /// entity will be ignored.
        ///
        /// Default value is set to 'true'.
        /// </summary>
        public bool MatchIdentities { get; set; }

        public Token Next()
        {
            // The comma that ended an identity token was consumed while reading that token.
            // Bumping the order now means the identity is reported with the property it belonged
            // to, not the next one.
            if (_postIncrementPropertyOrder)
            {
                PropertyOrder++;
                _postIncrementPropertyOrder = false;
            }
            int c;
            do
            {
                c = Data.ReadByte();
                if (c == -1) return Token.EOF;
                // Leading whitespace is skipped here, so every check below sees the first
                // significant byte.
                c = FirstNonWhiteSpace(c);

                // comments
                if (c == '/')
                {
                    c = Data.ReadByte();
                    if (c == '*')
                    {
                        //we are in comment - all till end of comment has to be ignored
                        var prevStar = false;
                        // An unterminated comment runs to end of file; the outer loop then sees -1
                        // and returns EOF.
                        do
                        {
                            c = Data.ReadByte();
                            if (c == '*')
                            {
                                prevStar = true;
                                continue;
                            }
                            if (c == '/' && prevStar)
                                break;
                            prevStar = false;
                        } while (c != -1);
                    }
                }

                // strings
                if (c == '\'')
                {
                    // String content goes into an eight-byte ring, so only the last few characters
                    // are kept. That is enough for the '\S\' look-back below, and long strings
                    // cost no memory.
                    var strPos = 0;
                    do
                    {
                        c = Data.ReadByte();
                        // when we hit end of file before the string is closed
                        if (c == -1) return Token.EOF;


                        // A quote right after the three bytes \S\ is a character value, not the
                        // end of the string. For example, in 'a\S\'b' the second quote is kept and
                        // the string goes on.
                        if (c == '\'' )
                        {
                            // lets check if this is encoded as unicode page
                            // '\S\' - not that this is immediatelly followed by hex codepoint.
                            if (strPos > 2 && _strCache[strPos - 3] == '\\' && _strCache[strPos - 2] == 'S' && _strCache[strPos - 1] == '\\')
                            {
                                _strCache[strPos++] = (byte) c; // add current char to string
                                continue;
                            }

                            // string may be encoded with 2 apostrophes per one apostrophe
                            // this is an escape we have to ignore and continue
                            c = Data.ReadByte();
                            // One quote followed by any other byte closes the string. That byte
                            // stays in c and is checked by the label, header and bracket tests
                            // below, so it is not lost.
                            if (c != '\'')
                                break; // not escape - end of string

                            // this is an apostrophe escape - continue as if nothing happened but do not lose the apostrophe
                            _strCache[strPos++] = (byte)c; // just add the apostrophe
                            continue;
                        }
                        _strCache[strPos++] = (byte)c;
                    } while (c != -1);
                }

                // entity labels
                if (c == '#')
                {
                    var num = 0;
                    //first store the actual position, as we might need to go back to here
                    Position = Data.Position - 1;
                    do
                    {
                        c = Data.ReadByte();
                        if (IsDigit(c))
                        {
                            // At most 32 digits are accepted; a longer label is treated as
                            // malformed input, not a silent overflow.
                            if (num >= _intBuffer.Length) throw new XbimParserException("Wrong format of the input data.");
                            _intBuffer[num++] = c;
                        }
                        else
                        {
                            // A '#' with no digits after it is not a label, so scanning carries on
                            // with the byte just read.
                            if (num == 0) break;
                            c = FirstNonWhiteSpace(c);
                            if (IsEquals(c))
                            {
                                //it is an entity with this label
                                //read past the equals
                                c = Data.ReadByte();
                                c = FirstNonWhiteSpace(c);
                                if (!IsIdentifier(c)) throw new XbimParserException("Wrong format of the input data.");

                                Label = GetInt(num);

                                num = 0;
                                // it is an identifier
                                while (IsIdentifier(c))
                                {
                                    // Type names longer than 128 characters are rejected as
                                    // malformed.
                                    if (num >= _charBuffer.Length) throw new XbimParserException("Wrong format of the input data.");
                                    _charBuffer[num++] = (char)c;
                                    c = Data.ReadByte();
                                }
                                Type = GetString(num);
                                c = FirstNonWhiteSpace(c);
                                if (c != '(') throw new XbimParserException("Wrong format of the input data.");

                                
                                // prepare in case we need to check for identities in attributes
                                _bracketDepth = 1; //we are at the first level of attributes and will be ignoring identifiers until level is increased
                                PropertyOrder = 1;
                                // This is the byte count from the '#' up to and including '('. For
                                // "#12=IFCWALL(" it is 12. The cast to byte wraps once the header
                                // passes 255 bytes.
                                EntityDataOffset = (byte) (Data.Position - Position - 1);
                                // we have entity label in Label, type label in Type
                                // we assume that everything, up to end of entity will be skiped even in the scanner is set
                                // to return all tokens
                                return Token.Entity;
                            }

                            // With identity matching off, a reference such as #5 is skipped and
                            // the byte after it falls through to the bracket and comma tracking
                            // below.
                            if (!MatchIdentities)
                                break;

                            // The byte that ended the digits belongs to the attribute list. A ')'
                            // or ',' is applied here because this token returns before the generic
                            // bracket tracking runs.
                            if (c == ')') _bracketDepth--;
                            if (c == ',' && _bracketDepth == 1) //trigger to increment at the next invocation
                                _postIncrementPropertyOrder = true;

                            Label = GetInt(num);
                            return Token.Identity;
                        }
                    } while (c != -1);
                }

                // section header
                if (c == 'F')
                {
                    var matchHeader = true;
                    // Matches the remaining header bytes one at a time. On a mismatch the
                    // differing byte is left in c, and the outer loop checks it as normal content.
                    for (var i = 1; i < schema.Length; i++)
                    {
                        c = Data.ReadByte();
                        if (c != schema[i])
                        {
                            matchHeader = false;
                            break;
                        }
                    }
                    if (matchHeader)
                    {
                        // The schema name is taken to be the first quoted string after the header
                        // keyword; anything before the opening quote is skipped.
                        do
                        {
                            c = Data.ReadByte();
                            if (c == -1) return Token.EOF;
                        } while (c != '\'');
                        var pos = 0;
                        while ((c = Data.ReadByte()) != '\'')
                        {
                            if (c == -1) return Token.EOF;
                            if (pos >= _charBuffer.Length) throw new XbimParserException("Wrong format of the input data.");
                            _charBuffer[pos++] = (char) c;
                        }
                        Schema = GetString(pos);
                        return Token.Schema;
                    }
                }
                else
                {
                    // end of file or section
                    if (c == 'E')
                    {
                        // A ';' can only be reached at the last position of the section-end
                        // keyword, so it is returned only when every earlier byte matched.
                        for (var i = 1; i < endsec.Length; i++)
                        {
                            c = Data.ReadByte();
                            if (c != endsec[i])
                                break;
                            if (c == ';') return Token.EndSection;
                        }
                    }

                    // entity definition
                    // whene we are here, we are reading some of the attributes or are skipping content

                
                    // there are nested objects that should be ignored
                    // this include collections or nested entities
                    if (c == '(') _bracketDepth++;
                    if (c == ')') _bracketDepth--;
                    if (c == ',' && _bracketDepth == 1) PropertyOrder++;

                    // end of the current entity defition
                    if (c == ';' && _bracketDepth == 0)
                    {
                        Position = Data.Position;
                        return Token.EndEntity;
                    }
                }
            } while (c != -1);
            return Token.EOF;
        }

        private int FirstNonWhiteSpace(int current)
        {
            while (IsWhiteSpace(current))
            {
                current = Data.ReadByte();
            }
            return current;
        }

        private static bool IsDigit(int code)
        {
            // Accepts ASCII '0' to '9' only.
            return 47 < code && code < 58;
        }
        private static bool IsWhiteSpace(int code)
        {
            return (code == ' ' || code == '\t' || code == '\n' || code == '\r');
        }

        private static bool IsEquals(int code)
        {
            return (code == '=');
        }

        private static bool IsIdentifier(int c)
        {
            return IsLetter(c) || IsDigit(c) || c == '_';
        }

        private static bool IsLetter(int c)
        {
            // Accepts ASCII 'A' to 'Z' and 'a' to 'z' only.
            return ((c > 64 && c < 91) || (c > 96 && c < 123));
        }

        /// <summary>
        /// Builds the label from the digit bytes collected. There is no overflow check, so very
        /// long labels wrap around in int arithmetic.
        /// </summary>
        private int GetInt(int length)
        {
            var res = 0;
            for (var i = 0; i < length; i++)
            {
                var k = _intBuffer[i] - '0';
                res = res*10 + k;
            }
            return res;
        }

        public string GetString(int length)
        {
            return new string(_charBuffer, 0, length);
        }
    }

    /// <summary>
    /// Fixed-size byte ring. Any index maps modulo the capacity, so writes past the end overwrite
    /// the oldest bytes and never throw.
    /// </summary>
    internal class CircularStringCache
    {
        private readonly int _capacity;
        private readonly byte[] _data;

        public CircularStringCache(int capacity)
        {
            _capacity = capacity;
            _data = new byte[capacity];
        }
        public byte this[int index]
        {
            get { return _data[index % _capacity]; }
            set { _data[index % _capacity] = value; }
        }
    }

}
