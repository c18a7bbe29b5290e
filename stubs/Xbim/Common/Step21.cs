// Replacement for the Part-21 pieces of xbim Essentials that this repository calls: the file header
// (Xbim.Common.Step21), a header reader (XbimP21Scanner reads the HEADER section and reports the
// data entities' names and labels, nothing more) and Part21Writer (Xbim.IO.Step21).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Xbim.Common;
using Xbim.Common.Exceptions;
using Xbim.Common.Metadata;
using Xbim.Common.Step21;

namespace Xbim.Common.Step21
{
    public interface IStepFileHeader : INotifyPropertyChanged
    {
        StepFileDescription FileDescription { get; set; }
        StepFileName FileName { get; set; }
        StepFileSchema FileSchema { get; set; }
    }

    public class StepFileHeader : IStepFileHeader
    {
        public enum HeaderCreationMode { LeaveEmpty, InitWithXbimDefaults }

        private StepFileDescription _description = new StepFileDescription();
        private StepFileName _name = new StepFileName();
        private StepFileSchema _schema = new StepFileSchema();

        public StepFileHeader(HeaderCreationMode mode, IModel model)
        {
            if (mode != HeaderCreationMode.InitWithXbimDefaults) return;
            _description.Description.Add("ViewDefinition [CoordinationView]");
            _description.ImplementationLevel = "2;1";
            _name.TimeStamp = DateTime.Now.ToString("s", CultureInfo.InvariantCulture);
            _name.PreprocessorVersion = "Xbim replacement";
            _name.OriginatingSystem = "Xbim replacement";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public StepFileDescription FileDescription { get => _description; set => Set(ref _description, value, nameof(FileDescription)); }
        public StepFileName FileName { get => _name; set => Set(ref _name, value, nameof(FileName)); }
        public StepFileSchema FileSchema { get => _schema; set => Set(ref _schema, value, nameof(FileSchema)); }

        private void Set<T>(ref T field, T value, string name)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class StepFileDescription : IPersist
    {
        public IList<string> Description { get; set; } = new List<string>();
        public string ImplementationLevel { get; set; }

        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            if (propIndex == 0) Description.Add(value.StringVal);
            else if (propIndex == 1) ImplementationLevel = value.StringVal;
        }
    }

    public class StepFileName : IPersist
    {
        public string Name { get; set; } = "";
        public string TimeStamp { get; set; } = "";
        public IList<string> AuthorName { get; set; } = new List<string>();
        public IList<string> Organization { get; set; } = new List<string>();
        public string PreprocessorVersion { get; set; } = "";
        public string OriginatingSystem { get; set; } = "";
        public string AuthorizationName { get; set; } = "";

        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: Name = value.StringVal; break;
                case 1: TimeStamp = value.StringVal; break;
                case 2: AuthorName.Add(value.StringVal); break;
                case 3: Organization.Add(value.StringVal); break;
                case 4: PreprocessorVersion = value.StringVal; break;
                case 5: OriginatingSystem = value.StringVal; break;
                case 6: AuthorizationName = value.StringVal; break;
            }
        }
    }

    public class StepFileSchema : IPersist
    {
        public StepFileSchema() { }
        public StepFileSchema(XbimSchemaVersion schema) => Schemas.Add(schema.ToString().ToUpperInvariant());

        public IList<string> Schemas { get; set; } = new List<string>();

        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            if (propIndex == 0) Schemas.Add(value.StringVal);
        }
    }
}

namespace Xbim.IO.Step21
{
    public delegate IPersist CreateEntityEventHandler(string name, int? label, bool headerEntity);

    /// <summary>
    /// Reads the HEADER section of a Part-21 stream into the objects that EntityCreate hands back,
    /// then reports each data entity's name and label until Cancel is set or the data ends.
    /// </summary>
    public class XbimP21Scanner
    {
        private readonly TextReader _reader;

        /// <summary>
        /// This stub never uses streamSize or ignoreTypes, so no entity type is skipped; xbim
        /// Essentials' scanner skips entities whose type names appear in ignoreTypes.
        /// </summary>
        public XbimP21Scanner(Stream stream, long streamSize, IEnumerable<string> ignoreTypes)
        {
            _reader = new StreamReader(stream, Encoding.ASCII, false, 4096, true);
        }

        public bool AllowMissingReferences { get; set; }
        public bool Cancel { get; set; }
        public event CreateEntityEventHandler EntityCreate;

        /// <summary>With onlyHeader set, stops after the HEADER section.</summary>
        public bool Parse(bool onlyHeader)
        {
            var inHeader = false;
            SkipBlanks();
            var start = ReadWhile(ch => IsNameChar(ch) || ch == '-');
            if (start != "ISO-10303-21" || SkipBlanks() != ';')
                throw new XbimParserException("The data does not start with 'ISO-10303-21;': it is not a Part-21 file.");
            _reader.Read();
            while (!Cancel)
            {
                var c = SkipBlanks();
                if (c < 0) return true;
                if (c == '#')
                {
                    _reader.Read();
                    var label = int.Parse(ReadWhile(ch => char.IsDigit((char)ch)), CultureInfo.InvariantCulture);
                    SkipBlanks();
                    _reader.Read(); // '='
                    SkipBlanks();
                    // The object EntityCreate returns for a data entity is dropped, and SkipTo
                    // discards that entity's attributes, whereas the xbim Essentials scanner
                    // parses the attributes into the returned object.
                    EntityCreate?.Invoke(ReadWhile(IsNameChar), label, false);
                    SkipTo(';');
                    continue;
                }
                var word = ReadWhile(ch => IsNameChar(ch) || ch == '-');
                if (word.Length == 0) throw new XbimParserException($"Unexpected '{(char)_reader.Read()}' in the file header.");
                if (SkipBlanks() == ';')
                {
                    _reader.Read();
                    if (word == "HEADER") inHeader = true;
                    if (word == "ENDSEC" && inHeader && onlyHeader) return true;
                    if (word == "ENDSEC") inHeader = false;
                    continue;
                }
                if (SkipBlanks() != '(')
                    throw new XbimParserException($"'(' expected after '{word}' in the file header.");
                var target = EntityCreate?.Invoke(word, null, inHeader);
                _reader.Read();
                var index = 0;
                while (true)
                {
                    ReadValue(target, index, new List<int>());
                    var next = SkipBlanks();
                    _reader.Read();
                    if (next == ',') index++;
                    else if (next == ')') break;
                    else throw new XbimParserException("Wrong format of the file header.");
                }
                SkipTo(';');
            }
            return false;
        }

        private void ReadValue(IPersist target, int index, List<int> nested)
        {
            var c = SkipBlanks();
            var value = new PropertyValue();
            switch (c)
            {
                case '(':
                    _reader.Read();
                    if (SkipBlanks() == ')') { _reader.Read(); return; }
                    while (true)
                    {
                        ReadValue(target, index, nested);
                        if (_reader.Read() == ')') return;
                    }
                case '\'':
                    _reader.Read();
                    var text = new StringBuilder();
                    while (true)
                    {
                        var ch = _reader.Read();
                        if (ch < 0) throw new XbimParserException("Unterminated string in the file header.");
                        if (ch == '\'' && _reader.Peek() != '\'') break;
                        if (ch == '\'') _reader.Read();
                        text.Append((char)ch);
                    }
                    value.Init(StepParserType.String, StepText.Decode(text.ToString()));
                    break;
                case '$':
                case '*':
                    _reader.Read();
                    return;
                default:
                    var word = ReadWhile(ch => ch != ',' && ch != ')' && !char.IsWhiteSpace((char)ch));
                    value.Init(word.StartsWith(".") ? StepParserType.Enum : StepParserType.Real, word.Trim('.'));
                    break;
            }
            target?.Parse(index, value, nested.Count == 0 ? null : nested.ToArray());
        }

        private static bool IsNameChar(int c) => c == '_' || char.IsLetterOrDigit((char)c);

        private int SkipBlanks()
        {
            while (true)
            {
                var c = _reader.Peek();
                if (c == '/')
                {
                    _reader.Read();
                    var prev = 0;
                    for (var ch = _reader.Read(); ch >= 0 && !(prev == '*' && ch == '/'); ch = _reader.Read()) prev = ch;
                    continue;
                }
                if (c < 0 || !char.IsWhiteSpace((char)c)) return c;
                _reader.Read();
            }
        }

        private string ReadWhile(Func<int, bool> accept)
        {
            var sb = new StringBuilder();
            while (_reader.Peek() >= 0 && accept(_reader.Peek())) sb.Append((char)_reader.Read());
            return sb.ToString();
        }

        private void SkipTo(char end)
        {
            var inString = false;
            for (var c = _reader.Read(); c >= 0; c = _reader.Read())
            {
                if (c == '\'') inString = !inString;
                else if (c == end && !inString) return;
            }
        }
    }

    /// <summary>Writes the header, entities and footer of a Part-21 file.</summary>
    public static class Part21Writer
    {
        public static void WriteHeader(IStepFileHeader header, TextWriter output)
        {
            output.WriteLine("ISO-10303-21;");
            output.WriteLine("HEADER;");
            output.WriteLine($"FILE_DESCRIPTION({List(header.FileDescription.Description)},{StepText.Encode(header.FileDescription.ImplementationLevel)});");
            var n = header.FileName;
            output.WriteLine($"FILE_NAME({StepText.Encode(n.Name)},{StepText.Encode(n.TimeStamp)},{List(n.AuthorName)},{List(n.Organization)},{StepText.Encode(n.PreprocessorVersion)},{StepText.Encode(n.OriginatingSystem)},{StepText.Encode(n.AuthorizationName)});");
            output.WriteLine($"FILE_SCHEMA({List(header.FileSchema.Schemas)});");
            output.WriteLine("ENDSEC;");
            output.Write("DATA;");
        }

        public static void WriteFooter(TextWriter output)
        {
            output.WriteLine("ENDSEC;");
            output.WriteLine("END-ISO-10303-21;");
        }

        /// <summary>Writes "#label=NAME(attributes);" with no line break; map, when given, renames labels.</summary>
        public static void WriteEntity(IPersistEntity entity, TextWriter output, ExpressMetaData metadata, IDictionary<int, int> map)
        {
            var type = metadata.ExpressType(entity.GetType());
            output.Write($"#{Label(entity, map)}={type.ExpressNameUpper}(");
            var first = true;
            foreach (var property in type.Properties)
            {
                if (!first) output.Write(',');
                first = false;
                var value = property.PropertyInfo.GetValue(entity);
                if (property.IsDerived || (property.IsOptional && value is IItemSet list && !list.Cast<object>().Any()))
                    output.Write(property.IsDerived ? '*' : '$');
                else WriteValue(value, property.PropertyInfo.PropertyType, output, metadata, map);
            }
            output.Write(");");
        }

        private static int Label(IPersistEntity entity, IDictionary<int, int> map) =>
            map != null && map.TryGetValue(entity.EntityLabel, out var label) ? label : entity.EntityLabel;

        private static void WriteValue(object value, Type declared, TextWriter output, ExpressMetaData metadata, IDictionary<int, int> map)
        {
            switch (value)
            {
                case null:
                    output.Write('$');
                    return;
                case IPersistEntity entity:
                    output.Write($"#{Label(entity, map)}");
                    return;
                case IItemSet items:
                    output.Write('(');
                    var first = true;
                    foreach (var item in items)
                    {
                        if (!first) output.Write(',');
                        first = false;
                        WriteValue(item, items.ItemType, output, metadata, map);
                    }
                    output.Write(')');
                    return;
                case IExpressValueType typed:
                    // A value in a select is written with its type name, one in an attribute of its own type is not.
                    var inSelect = (Nullable.GetUnderlyingType(declared) ?? declared) != value.GetType();
                    if (inSelect) output.Write($"{metadata.ExpressType(value.GetType()).ExpressNameUpper}(");
                    output.Write(Raw(typed.Value));
                    if (inSelect) output.Write(')');
                    return;
                default:
                    output.Write(Raw(value));
                    return;
            }
        }

        private static string Raw(object value)
        {
            switch (value)
            {
                case null: return "$";
                case string s: return StepText.Encode(s);
                case bool b: return b ? ".T." : ".F.";
                case Enum e: return $".{e}.";
                case double d: return Real(d);
                case IEnumerable list: return "(" + string.Join(",", list.Cast<object>().Select(Raw)) + ")";
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private static string Real(double d)
        {
            var s = d.ToString("R", CultureInfo.InvariantCulture);
            if (s.Contains('.')) return s;
            var e = s.IndexOf('E');
            return e < 0 ? s + "." : s.Insert(e, ".");
        }

        private static string List(IEnumerable<string> items) => "(" + string.Join(",", items.Select(StepText.Encode)) + ")";
    }

    /// <summary>Part-21 string content: escaping for writing and unescaping for reading.</summary>
    public static class StepText
    {
        /// <summary>A Part-21 string: quotes and backslashes doubled, characters past ASCII as \X2\ hex.</summary>
        public static string Encode(string s)
        {
            if (s == null) return "$";
            var sb = new StringBuilder("'");
            foreach (var c in s)
            {
                if (c == '\'') sb.Append("''");
                else if (c == '\\') sb.Append("\\\\");
                else if (c > 126) sb.Append($"\\X2\\{(int)c:X4}\\X0\\");
                else sb.Append(c);
            }
            return sb.Append('\'').ToString();
        }

        /// <summary>Turns the Part-21 escapes \\, \S\, \X\ and \X2\ of a string's content back into characters.</summary>
        public static string Decode(string s)
        {
            if (s.IndexOf('\\') < 0) return s;
            var sb = new StringBuilder();
            for (var i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 >= s.Length) { sb.Append(s[i]); continue; }
                if (s[i + 1] == '\\') { sb.Append('\\'); i++; }
                else if (s[i + 1] == 'S' && i + 3 < s.Length && s[i + 2] == '\\') { sb.Append((char)(s[i + 3] + 128)); i += 3; }
                else if (s.Length > i + 4 && s.Substring(i, 3) == "\\X\\") { sb.Append((char)Convert.ToInt32(s.Substring(i + 3, 2), 16)); i += 4; }
                else if (s.Length > i + 3 && s.Substring(i, 4) == "\\X2\\")
                {
                    var end = s.IndexOf("\\X0\\", i + 4, StringComparison.Ordinal);
                    for (var j = i + 4; j + 4 <= end; j += 4) sb.Append((char)Convert.ToInt32(s.Substring(j, 4), 16));
                    i = end + 3;
                }
                else sb.Append(s[i]);
            }
            return sb.ToString();
        }
    }
}
