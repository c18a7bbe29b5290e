/*
 * Turns an IFC spatial and decomposition tree into a plain object tree and writes it as indented
 * JSON. Build starts at a root definition, creates the root Element in Project and recurses
 * through buildHierarchy. At each node, buildAttributes copies the label, name, type, GlobalId and
 * single-value properties. Export then attaches a bounding box to the root only and serializes
 * Project, so Build must run first or Project is null. Both serializing paths write enums as their
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Xbim.Common.Geometry;

using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.MeasureResource;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LorlaRel.IFC.Model
{
    public class PropertyInfo
    {
        public string Name;
        public string Value;

        public PropertyInfo(string _name, string _value)
        {
            Name = _name;
            Value = _value;
        }

        public override string ToString()
        {
            return String.Format("{0} : {1}", Name, Value);
        }
    }

    public class ElementPropertySet
    {
        public string SetName;

        public override string ToString()
        {
            return String.Format("{0}", SetName);
        }

        public List<PropertyInfo> Properties = new List<PropertyInfo>();
    }

    /// <summary>
    /// Flattens an XbimRect3D into its two corners so the JSON carries six plain numbers; e.g. a
    /// box at (1,2,0) of size (4,3,5) becomes XMin 1, YMin 2, ZMin 0, XMax 5, YMax 5, ZMax 5.
    /// </summary>
    public class OffsetExtent
    {
        public Double XMin;
        public Double YMin;
        public Double ZMin;

        public Double XMax;
        public Double YMax;
        public Double ZMax;

        public OffsetExtent(XbimRect3D _rect)
        {
            XMin = _rect.Min.X;
            YMin = _rect.Min.Y;
            ZMin = _rect.Min.Z;
            XMax = _rect.Max.X;
            YMax = _rect.Max.Y;
            ZMax = _rect.Max.Z;            
        }
    }

    /// <summary>
    /// One node of the exported tree; Extent stays null on every node except the root that Export
    /// fills, and Elements holds both contained products and decomposed children.
    /// </summary>
    public class Element
    {
        public int Id;
        public string Name;
        public string IfcType;
        public string Guid;

        public OffsetExtent Extent;

        public List<ElementPropertySet> PropertySets = new List<ElementPropertySet>();

        public override string ToString()
        {
            return String.Format("[{0}] {1} ({2})", IfcType, Name, Id);
        }

        public List<Element> Elements = new List<Element>();
    }

    public class ModelBuilder
    {
        public Element Project;         

        /// <summary>
        /// Copies identity fields for any object definition but reads property sets only when it is
        /// also an IIfcObject, since only objects have IsDefinedBy; the early return leaves
        /// PropertySets empty for the rest.
        /// </summary>
        private void buildAttributes(IIfcObjectDefinition _obj, Element e)
        {
            if (_obj == null) return;

            // EntityLabel is the instance number in the loaded model, distinct from the GlobalId
            // kept below.
            e.Id = _obj.EntityLabel;

            if (_obj.Name != null)
                e.Name = _obj.Name.ToString();            

            // The runtime class name, e.g. IfcWall, which also drives the sibling sort in
            // buildHierarchy.
            e.IfcType = _obj.GetType().Name;
            e.Guid = _obj.GlobalId.ToString();

            var ifcObject = _obj as IIfcObject;

            if (ifcObject == null) return;
            if (ifcObject.IsDefinedBy != null)
                foreach (var definition in ifcObject.IsDefinedBy)
                    if (definition.RelatingPropertyDefinition.PropertySetDefinitions != null)
                        foreach (var propertyDef in definition.RelatingPropertyDefinition.PropertySetDefinitions)
                        {
                            // Only IIfcPropertySet definitions are read; quantity sets and other
                            // definitions in the same relation are skipped.
                            var propertySet = propertyDef as IIfcPropertySet;

                            if (propertySet != null)
                            {
                                ElementPropertySet ps = new ElementPropertySet();

                                if (propertySet.Name != null)
                                    ps.SetName = propertySet.Name.Value.ToString();

                                // Only single-value properties are exported; a property with no
                                // nominal value is kept with an empty string so its name still
                                // appears.
                                foreach (var property in propertySet.HasProperties.OfType<IIfcPropertySingleValue>())
                                {
                                    if (property.NominalValue != null)
                                        ps.Properties.Add(new PropertyInfo(property.Name.ToString(), property.NominalValue.ToString()));
                                    else
                                        ps.Properties.Add(new PropertyInfo(property.Name.ToString(), ""));
                                }

                                e.PropertySets.Add(ps);
                            }
                        }
        }

        /// <summary>
        /// Fills e from o and recurses depth first, so the whole tree under the root is built in
        /// memory before Export, with recursion as deep as the IFC nesting.
        /// </summary>
        private void buildHierarchy(IIfcObjectDefinition o, Element e)
        {
            if (o == null)
                return;                      

            buildAttributes(o, e);

            var spatialElement = o as IIfcSpatialStructureElement;
            if (spatialElement != null)
            {
                // A spatial element lists its products through ContainsElements; each becomes a
                // child node built recursively.
                var ContainedProducts = spatialElement.ContainsElements.SelectMany(rel => rel.RelatedElements);
                if (ContainedProducts != null)
                    foreach (var product in ContainedProducts)
                    {
                        Element child = new Element();
                        buildHierarchy(product as IIfcObjectDefinition, child);
                        e.Elements.Add(child);
                    }
                // Sorting by IfcType groups e.g. all IfcWall children together, and runs before
                // decomposed children are appended below, so those follow unsorted in relationship
                // order; List.Sort is not stable, so equal types may swap.
                if ( e.Elements.Count > 0 )
                    e.Elements.Sort(delegate (Element el1, Element el2)
                    {
                        return el1.IfcType.CompareTo(el2.IfcType);
                    });
            }

            // IsDecomposedBy carries aggregation such as site under project or storey under
            // building, which is how the walk descends from the project into the spatial
            // structure.
            var ChildrenObjects = o.IsDecomposedBy.SelectMany(r => r.RelatedObjects);
            if (ChildrenObjects != null)
                foreach (IIfcObjectDefinition child in ChildrenObjects)
                {
                    Element childElement = new Element();
                    buildHierarchy(child, childElement);
                    e.Elements.Add(childElement);
                }
        }

        /// <summary>
        /// Disposing the StreamWriter at the end of the using block also closes s, so the caller
        /// cannot read its length or write to it afterwards.
        /// </summary>
        public void Serialize(object value, Stream s)
        {            
            using (StreamWriter writer = new StreamWriter(s))
            using (JsonTextWriter jsonWriter = new JsonTextWriter(writer))
            {
                var options = new List<JsonConverter>();
                options.Add(new StringEnumConverter() );

                var jsonSettings = new JsonSerializerSettings { Converters = options, Formatting = Newtonsoft.Json.Formatting.Indented};
                var jsonSerializer = JsonSerializer.Create(jsonSettings );

                jsonSerializer.Serialize(jsonWriter, value);

                jsonWriter.Flush();
            }
        }

        /// <summary>
        /// The existing file is deleted rather than opened over, so a shorter result leaves no
        /// stale bytes from the old file.
        /// </summary>
        public void Export(string _path, XbimRect3D _rect)
        {
            FileInfo finfo = new FileInfo(_path);
            if (finfo.Exists )
                finfo.Delete();

            Project.Extent = new OffsetExtent(_rect);

            using (FileStream out_stream = finfo.OpenWrite())
            {                
                Serialize(this.Project, out_stream);
            }
        }

        /// <summary>
        /// Unlike Serialize, the writers are only flushed and not disposed, which leaves _stream
        /// open so the caller can read its Length and contents afterwards, as Read does with its
        /// MemoryStream.
        /// </summary>
        public void Export(Stream _stream, XbimRect3D _rect)
        {
            StreamWriter writer = new StreamWriter(_stream);
            JsonTextWriter jsonWriter = new JsonTextWriter(writer);

            var options = new List<JsonConverter>();
            options.Add(new StringEnumConverter());

            var jsonSettings = new JsonSerializerSettings { Converters = options, Formatting = Newtonsoft.Json.Formatting.Indented };
            var jsonSerializer = JsonSerializer.Create(jsonSettings);

            Project.Extent = new OffsetExtent(_rect);

            jsonSerializer.Serialize(jsonWriter, this.Project);
            // Flushing pushes the JSON through the JsonTextWriter and StreamWriter buffers into
            // _stream; without it the stream could be empty or cut short when the caller measures
            // it.
            jsonWriter.Flush();
        }

        /// <summary>
        /// Each call replaces Project with a new tree; a null o leaves an empty root Element with
        /// no Id, name or children.
        /// </summary>
        public void Build(IIfcObjectDefinition o)
        {            
            Project = new Element();
            buildHierarchy(o, Project);            
        }
    }
}
