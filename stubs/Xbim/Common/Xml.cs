// Replacement for the ifcXML readers of xbim Essentials (Xbim.IO.Xml). XbimXmlReader4 reads ifcXML4
// documents: entity elements with id or ref, simple attributes as XML attributes, entity attributes
// and lists as child elements, select values as "<Type>-wrapper" elements. IFC2x3 is not part of
// this replacement: XbimXmlReader3 says so when it is created.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Xbim.Common;
using Xbim.Common.Exceptions;
using Xbim.Common.Metadata;
using Xbim.Common.Step21;

namespace Xbim.IO.Xml
{
    public enum XmlSchemaVersion { Unknown, Ifc2X, Ifc4, Ifc4Add1, Ifc4Add2 }

    public class XbimXmlReader4
    {
        private readonly Func<int, Type, IPersistEntity> _create;
        private readonly Action<IPersistEntity> _finish;
        private readonly ExpressMetaData _metadata;
        private readonly ILogger _logger;

        public XbimXmlReader4(Func<int, Type, IPersistEntity> create, Action<IPersistEntity> finish, ExpressMetaData metadata, ILogger logger)
        {
            _create = create;
            _finish = finish;
            _metadata = metadata;
            _logger = logger;
        }

        public event ReportProgressDelegate ProgressStatus;

        /// <summary>Tells the schema from the namespace of the document's root element.</summary>
        public static XmlSchemaVersion ReadSchemaVersion(XmlReader reader)
        {
            reader.MoveToContent();
            var ns = reader.NamespaceURI.ToUpperInvariant();
            if (ns.Contains("IFC2X3")) return XmlSchemaVersion.Ifc2X;
            if (!ns.Contains("IFC4")) return XmlSchemaVersion.Unknown;
            if (ns.Contains("ADD2")) return XmlSchemaVersion.Ifc4Add2;
            return ns.Contains("ADD1") ? XmlSchemaVersion.Ifc4Add1 : XmlSchemaVersion.Ifc4;
        }

        public IStepFileHeader Read(Stream stream, IModel model)
        {
            ProgressStatus?.Invoke(0, "Reading ifcXML");
            var root = XDocument.Load(stream).Root;
            var header = new StepFileHeader(StepFileHeader.HeaderCreationMode.InitWithXbimDefaults, model);
            foreach (var element in root.Elements())
            {
                if (element.Name.LocalName == "header") ReadHeader(element, header.FileName);
                else ReadEntity(element);
            }
            ProgressStatus?.Invoke(100, "ifcXML read");
            return header;
        }

        private static void ReadHeader(XElement element, StepFileName name)
        {
            // values the document leaves out keep the header's defaults
            string Value(string n, string fallback) => element.Elements().FirstOrDefault(e => e.Name.LocalName == n)?.Value ?? fallback;
            name.Name = Value("name", name.Name);
            name.TimeStamp = Value("time_stamp", name.TimeStamp);
            name.AuthorName = element.Elements().Where(e => e.Name.LocalName == "author").Select(e => e.Value).ToList();
            name.Organization = element.Elements().Where(e => e.Name.LocalName == "organization").Select(e => e.Value).ToList();
            name.PreprocessorVersion = Value("preprocessor_version", name.PreprocessorVersion);
            name.OriginatingSystem = Value("originating_system", name.OriginatingSystem);
            name.AuthorizationName = Value("authorization", name.AuthorizationName);
        }

        private IPersistEntity ReadEntity(XElement element)
        {
            var type = _metadata.ExpressType(element.Name.LocalName);
            if (type == null || !typeof(IPersistEntity).IsAssignableFrom(type.Type))
            {
                _logger?.LogWarning($"Element '{element.Name.LocalName}' is not an entity of the schema.");
                return null;
            }
            var reference = (string)element.Attribute("ref");
            var entity = _create(Label(reference ?? (string)element.Attribute("id")), type.Type);
            if (reference != null) return entity;

            foreach (var attribute in element.Attributes().Where(a => a.Name.Namespace == XNamespace.None && a.Name.LocalName != "id"))
            {
                var property = Property(type, attribute.Name.LocalName);
                if (property == null) continue;
                if (property.GetValue(entity) is IItemSet items)
                    foreach (var part in attribute.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                        items.AddItem(Convert(part, items.ItemType));
                else
                    property.SetValue(entity, Convert(attribute.Value, property.PropertyType));
            }
            foreach (var child in element.Elements())
            {
                var property = Property(type, child.Name.LocalName);
                if (property == null) continue;
                var values = child.Elements().Select(ReadValue).Where(v => v != null).ToList();
                if (property.GetValue(entity) is IItemSet items)
                    values.ForEach(items.AddItem);
                else if (values.Count > 0)
                    property.SetValue(entity, values[0]);
            }
            _finish(entity);
            return entity;
        }

        private object ReadValue(XElement element)
        {
            var name = element.Name.LocalName;
            if (!name.EndsWith("-wrapper", StringComparison.Ordinal)) return ReadEntity(element);
            var type = _metadata.ExpressType(name.Substring(0, name.Length - "-wrapper".Length));
            return type == null ? null : Convert(element.Value, type.Type);
        }

        private static PropertyInfo Property(ExpressType type, string name) =>
            type.Properties.FirstOrDefault(p => p.Name == name && !p.IsDerived)?.PropertyInfo;

        private static int Label(string id)
        {
            if (id == null || !int.TryParse(new string(id.Where(char.IsDigit).ToArray()), out var label))
                throw new XbimParserException($"Entity id '{id}' has no number.");
            return label;
        }

        private static object Convert(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) return Enum.Parse(type, text, true);
            if (type == typeof(string)) return text;
            if (typeof(IExpressValueType).IsAssignableFrom(type) && type.IsValueType)
            {
                var underlying = ((IExpressValueType)Activator.CreateInstance(type)).UnderlyingSystemType;
                return Activator.CreateInstance(type, Convert(text, underlying));
            }
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }

    public class XbimXmlReader3
    {
        /// <summary>
        /// In xbim Essentials this reader parses IFC2x3 ifcXML; here the constructor always throws
        /// NotSupportedException, so neither ProgressStatus nor Read can ever run.
        /// </summary>
        public XbimXmlReader3(Func<int, Type, IPersistEntity> create, Action<IPersistEntity> finish, ExpressMetaData metadata)
        {
            throw new NotSupportedException("IFC2x3 is not part of the Xbim replacement in stubs/: ifcXML for IFC2x3 cannot be read.");
        }

        public event ReportProgressDelegate ProgressStatus { add { } remove { } }

        public IStepFileHeader Read(Stream stream, IModel model, long streamSize) =>
            throw new NotSupportedException("IFC2x3 is not part of the Xbim replacement in stubs/.");
    }
}
