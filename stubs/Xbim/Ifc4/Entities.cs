// Replacement for xbim Essentials' IFC4 schema (Xbim.Ifc4), not served by NuGet here: only the entity classes
// that 007's jobs, 001 and 008 use. Type ids are fixed because index files store them.

using System;
using System.Collections.Generic;
using Xbim.Common.Geometry;
using System.Linq;
using Xbim.Common;
using Xbim.Common.Metadata;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.MeasureResource;

namespace Xbim.Ifc4
{
    [ExpressType("IfcRoot", 100)]
    public abstract class IfcRoot : PersistEntity, IIfcRoot
    {
        private IfcGloballyUniqueId _globalId;
        private IIfcOwnerHistory _ownerHistory;
        private IfcLabel? _name;
        private IfcText? _description;

        protected IfcRoot(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(1)]
        public IfcGloballyUniqueId GlobalId { get { Activate(); return _globalId; } set { SetValue(v => _globalId = v, GlobalId, value, 1); } }
        [EntityAttribute(2)]
        public IIfcOwnerHistory OwnerHistory { get { Activate(); return _ownerHistory; } set { SetValue(v => _ownerHistory = v, OwnerHistory, value, 2); } }
        [EntityAttribute(3)]
        public IfcLabel? Name { get { Activate(); return _name; } set { SetValue(v => _name = v, Name, value, 3); } }
        [EntityAttribute(4)]
        public IfcText? Description { get { Activate(); return _description; } set { SetValue(v => _description = v, Description, value, 4); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _globalId = new IfcGloballyUniqueId(value.StringVal); return;
                case 1: _ownerHistory = (IIfcOwnerHistory)value.EntityVal; return;
                case 2: _name = new IfcLabel(value.StringVal); return;
                case 3: _description = new IfcText(value.StringVal); return;
                // An attribute index past these four is dropped without error, and every
                // subclass's default branch ends here too; xbim Essentials' generated Parse throws
                // an XbimParserException for an out-of-range index.
                default: return;
            }
        }
    }

    [ExpressType("IfcObjectDefinition", 101)]
    public abstract class IfcObjectDefinition : IfcRoot, IIfcObjectDefinition
    {
        protected IfcObjectDefinition(IModel model, int label, bool activated) : base(model, label, activated) { }

        [Inverse]
        public IEnumerable<IIfcRelAggregates> IsDecomposedBy => Model.Instances.Where<IIfcRelAggregates>(r => Equals(r.RelatingObject, this), "RelatingObject", this);
        [Inverse]
        public IEnumerable<IIfcRelAggregates> Decomposes => Model.Instances.Where<IIfcRelAggregates>(r => r.RelatedObjects.Contains(this), "RelatedObjects", this);
    }

    [ExpressType("IfcObject", 102)]
    public abstract class IfcObject : IfcObjectDefinition, IIfcObject
    {
        private IfcLabel? _objectType;

        protected IfcObject(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(5)]
        public IfcLabel? ObjectType { get { Activate(); return _objectType; } set { SetValue(v => _objectType = v, ObjectType, value, 5); } }
        [Inverse]
        public IEnumerable<IIfcRelDefinesByProperties> IsDefinedBy => Model.Instances.Where<IIfcRelDefinesByProperties>(r => r.RelatedObjects.Contains(this), "RelatedObjects", this);
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 4: _objectType = new IfcLabel(value.StringVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcContext", 103)]
    public abstract class IfcContext : IfcObject, IIfcContext
    {
        private IfcLabel? _longName;
        private IfcLabel? _phase;
        private readonly ItemSet<IIfcRepresentationContext> _representationContexts;
        private IIfcUnitAssignment _unitsInContext;

        protected IfcContext(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _representationContexts = new ItemSet<IIfcRepresentationContext>(this, 8);
        }

        [EntityAttribute(6)]
        public IfcLabel? LongName { get { Activate(); return _longName; } set { SetValue(v => _longName = v, LongName, value, 6); } }
        [EntityAttribute(7)]
        public IfcLabel? Phase { get { Activate(); return _phase; } set { SetValue(v => _phase = v, Phase, value, 7); } }
        [EntityAttribute(8, Optional = true)]
        public IItemSet<IIfcRepresentationContext> RepresentationContexts { get { Activate(); return _representationContexts; } }
        [EntityAttribute(9)]
        public IIfcUnitAssignment UnitsInContext { get { Activate(); return _unitsInContext; } set { SetValue(v => _unitsInContext = v, UnitsInContext, value, 9); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 5: _longName = new IfcLabel(value.StringVal); return;
                case 6: _phase = new IfcLabel(value.StringVal); return;
                case 7: _representationContexts.InternalAdd((IIfcRepresentationContext)value.EntityVal); return;
                case 8: _unitsInContext = (IIfcUnitAssignment)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcProject", 104)]
    public class IfcProject : IfcContext, IIfcProject, IInstantiableEntity
    {
        public IfcProject(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcProduct", 105)]
    public abstract class IfcProduct : IfcObject, IIfcProduct
    {
        private IIfcObjectPlacement _objectPlacement;
        private IIfcProductRepresentation _representation;

        protected IfcProduct(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(6)]
        public IIfcObjectPlacement ObjectPlacement { get { Activate(); return _objectPlacement; } set { SetValue(v => _objectPlacement = v, ObjectPlacement, value, 6); } }
        [EntityAttribute(7)]
        public IIfcProductRepresentation Representation { get { Activate(); return _representation; } set { SetValue(v => _representation = v, Representation, value, 7); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 5: _objectPlacement = (IIfcObjectPlacement)value.EntityVal; return;
                case 6: _representation = (IIfcProductRepresentation)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcSpatialElement", 106)]
    public abstract class IfcSpatialElement : IfcProduct, IIfcSpatialElement
    {
        private IfcLabel? _longName;

        protected IfcSpatialElement(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(8)]
        public IfcLabel? LongName { get { Activate(); return _longName; } set { SetValue(v => _longName = v, LongName, value, 8); } }
        [Inverse]
        public IEnumerable<IIfcRelContainedInSpatialStructure> ContainsElements => Model.Instances.Where<IIfcRelContainedInSpatialStructure>(r => Equals(r.RelatingStructure, this), "RelatingStructure", this);
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 7: _longName = new IfcLabel(value.StringVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcSpatialStructureElement", 107)]
    public abstract class IfcSpatialStructureElement : IfcSpatialElement, IIfcSpatialStructureElement
    {
        private IfcElementCompositionEnum? _compositionType;

        protected IfcSpatialStructureElement(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(9)]
        public IfcElementCompositionEnum? CompositionType { get { Activate(); return _compositionType; } set { SetValue(v => _compositionType = v, CompositionType, value, 9); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 8: _compositionType = (IfcElementCompositionEnum)Enum.Parse(typeof(IfcElementCompositionEnum), value.EnumVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcSite", 108)]
    public class IfcSite : IfcSpatialStructureElement, IIfcSite, IInstantiableEntity
    {
        /// <summary>
        /// Each parsed list element becomes one long, so latitude and longitude stay plain integer
        /// lists; xbim Essentials gives each as one nullable IfcCompoundPlaneAngleMeasure instead.
        /// </summary>
        private readonly ItemSet<long> _refLatitude;
        private readonly ItemSet<long> _refLongitude;
        private IfcLengthMeasure? _refElevation;
        private IfcLabel? _landTitleNumber;
        private IIfcPostalAddress _siteAddress;

        public IfcSite(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _refLatitude = new ItemSet<long>(this, 10);
            _refLongitude = new ItemSet<long>(this, 11);
        }

        [EntityAttribute(10, Optional = true)]
        public IItemSet<long> RefLatitude { get { Activate(); return _refLatitude; } }
        [EntityAttribute(11, Optional = true)]
        public IItemSet<long> RefLongitude { get { Activate(); return _refLongitude; } }
        [EntityAttribute(12)]
        public IfcLengthMeasure? RefElevation { get { Activate(); return _refElevation; } set { SetValue(v => _refElevation = v, RefElevation, value, 12); } }
        [EntityAttribute(13)]
        public IfcLabel? LandTitleNumber { get { Activate(); return _landTitleNumber; } set { SetValue(v => _landTitleNumber = v, LandTitleNumber, value, 13); } }
        [EntityAttribute(14)]
        public IIfcPostalAddress SiteAddress { get { Activate(); return _siteAddress; } set { SetValue(v => _siteAddress = v, SiteAddress, value, 14); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 9: _refLatitude.InternalAdd(value.IntegerVal); return;
                case 10: _refLongitude.InternalAdd(value.IntegerVal); return;
                case 11: _refElevation = new IfcLengthMeasure(value.RealVal); return;
                case 12: _landTitleNumber = new IfcLabel(value.StringVal); return;
                case 13: _siteAddress = (IIfcPostalAddress)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcBuilding", 109)]
    public class IfcBuilding : IfcSpatialStructureElement, IIfcBuilding, IInstantiableEntity
    {
        private IfcLengthMeasure? _elevationOfRefHeight;
        private IfcLengthMeasure? _elevationOfTerrain;
        private IIfcPostalAddress _buildingAddress;

        public IfcBuilding(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(10)]
        public IfcLengthMeasure? ElevationOfRefHeight { get { Activate(); return _elevationOfRefHeight; } set { SetValue(v => _elevationOfRefHeight = v, ElevationOfRefHeight, value, 10); } }
        [EntityAttribute(11)]
        public IfcLengthMeasure? ElevationOfTerrain { get { Activate(); return _elevationOfTerrain; } set { SetValue(v => _elevationOfTerrain = v, ElevationOfTerrain, value, 11); } }
        [EntityAttribute(12)]
        public IIfcPostalAddress BuildingAddress { get { Activate(); return _buildingAddress; } set { SetValue(v => _buildingAddress = v, BuildingAddress, value, 12); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 9: _elevationOfRefHeight = new IfcLengthMeasure(value.RealVal); return;
                case 10: _elevationOfTerrain = new IfcLengthMeasure(value.RealVal); return;
                case 11: _buildingAddress = (IIfcPostalAddress)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcBuildingStorey", 110)]
    public class IfcBuildingStorey : IfcSpatialStructureElement, IIfcBuildingStorey, IInstantiableEntity
    {
        private IfcLengthMeasure? _elevation;

        public IfcBuildingStorey(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(10)]
        public IfcLengthMeasure? Elevation { get { Activate(); return _elevation; } set { SetValue(v => _elevation = v, Elevation, value, 10); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 9: _elevation = new IfcLengthMeasure(value.RealVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcElement", 111)]
    public abstract class IfcElement : IfcProduct, IIfcElement
    {
        private IfcIdentifier? _tag;

        protected IfcElement(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(8)]
        public IfcIdentifier? Tag { get { Activate(); return _tag; } set { SetValue(v => _tag = v, Tag, value, 8); } }
        [Inverse]
        public IEnumerable<IIfcRelContainedInSpatialStructure> ContainedInStructure => Model.Instances.Where<IIfcRelContainedInSpatialStructure>(r => r.RelatedElements.Contains(this), "RelatedElements", this);
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 7: _tag = new IfcIdentifier(value.StringVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcBuildingElement", 112)]
    public abstract class IfcBuildingElement : IfcElement, IIfcBuildingElement
    {
        protected IfcBuildingElement(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcWall", 113)]
    public class IfcWall : IfcBuildingElement, IIfcWall, IInstantiableEntity
    {
        private IfcWallTypeEnum? _predefinedType;

        public IfcWall(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(9)]
        public IfcWallTypeEnum? PredefinedType { get { Activate(); return _predefinedType; } set { SetValue(v => _predefinedType = v, PredefinedType, value, 9); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 8: _predefinedType = (IfcWallTypeEnum)Enum.Parse(typeof(IfcWallTypeEnum), value.EnumVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcSlab", 114)]
    public class IfcSlab : IfcBuildingElement, IIfcSlab, IInstantiableEntity
    {
        private IfcSlabTypeEnum? _predefinedType;

        public IfcSlab(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(9)]
        public IfcSlabTypeEnum? PredefinedType { get { Activate(); return _predefinedType; } set { SetValue(v => _predefinedType = v, PredefinedType, value, 9); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 8: _predefinedType = (IfcSlabTypeEnum)Enum.Parse(typeof(IfcSlabTypeEnum), value.EnumVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcRelationship", 115)]
    public abstract class IfcRelationship : IfcRoot, IIfcRelationship
    {
        protected IfcRelationship(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcRelDecomposes", 116)]
    public abstract class IfcRelDecomposes : IfcRelationship, IIfcRelDecomposes
    {
        protected IfcRelDecomposes(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcRelAggregates", 117)]
    public class IfcRelAggregates : IfcRelDecomposes, IIfcRelAggregates, IInstantiableEntity, IContainsIndexedReferences
    {
        private IIfcObjectDefinition _relatingObject;
        private readonly ItemSet<IIfcObjectDefinition> _relatedObjects;

        public IfcRelAggregates(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _relatedObjects = new ItemSet<IIfcObjectDefinition>(this, 6);
        }

        [EntityAttribute(5, Indexed = true)]
        public IIfcObjectDefinition RelatingObject { get { Activate(); return _relatingObject; } set { SetValue(v => _relatingObject = v, RelatingObject, value, 5); } }
        [EntityAttribute(6, Indexed = true)]
        public IItemSet<IIfcObjectDefinition> RelatedObjects { get { Activate(); return _relatedObjects; } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 4: _relatingObject = (IIfcObjectDefinition)value.EntityVal; return;
                case 5: _relatedObjects.InternalAdd((IIfcObjectDefinition)value.EntityVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcRelConnects", 118)]
    public abstract class IfcRelConnects : IfcRelationship, IIfcRelConnects
    {
        protected IfcRelConnects(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcRelContainedInSpatialStructure", 119)]
    public class IfcRelContainedInSpatialStructure : IfcRelConnects, IIfcRelContainedInSpatialStructure, IInstantiableEntity, IContainsIndexedReferences
    {
        private readonly ItemSet<IIfcProduct> _relatedElements;
        private IIfcSpatialElement _relatingStructure;

        public IfcRelContainedInSpatialStructure(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _relatedElements = new ItemSet<IIfcProduct>(this, 5);
        }

        [EntityAttribute(5, Indexed = true)]
        public IItemSet<IIfcProduct> RelatedElements { get { Activate(); return _relatedElements; } }
        [EntityAttribute(6, Indexed = true)]
        public IIfcSpatialElement RelatingStructure { get { Activate(); return _relatingStructure; } set { SetValue(v => _relatingStructure = v, RelatingStructure, value, 6); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 4: _relatedElements.InternalAdd((IIfcProduct)value.EntityVal); return;
                case 5: _relatingStructure = (IIfcSpatialElement)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcRelDefines", 120)]
    public abstract class IfcRelDefines : IfcRelationship, IIfcRelDefines
    {
        protected IfcRelDefines(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcRelDefinesByProperties", 121)]
    public class IfcRelDefinesByProperties : IfcRelDefines, IIfcRelDefinesByProperties, IInstantiableEntity, IContainsIndexedReferences
    {
        private readonly ItemSet<IIfcObjectDefinition> _relatedObjects;
        private IIfcPropertySetDefinitionSelect _relatingPropertyDefinition;

        public IfcRelDefinesByProperties(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _relatedObjects = new ItemSet<IIfcObjectDefinition>(this, 5);
        }

        [EntityAttribute(5, Indexed = true)]
        public IItemSet<IIfcObjectDefinition> RelatedObjects { get { Activate(); return _relatedObjects; } }
        [EntityAttribute(6, Indexed = true)]
        public IIfcPropertySetDefinitionSelect RelatingPropertyDefinition { get { Activate(); return _relatingPropertyDefinition; } set { SetValue(v => _relatingPropertyDefinition = v, RelatingPropertyDefinition, value, 6); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 4: _relatedObjects.InternalAdd((IIfcObjectDefinition)value.EntityVal); return;
                case 5: _relatingPropertyDefinition = (IIfcPropertySetDefinitionSelect)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcPropertyDefinition", 122)]
    public abstract class IfcPropertyDefinition : IfcRoot, IIfcPropertyDefinition
    {
        protected IfcPropertyDefinition(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcPropertySetDefinition", 123)]
    public abstract class IfcPropertySetDefinition : IfcPropertyDefinition, IIfcPropertySetDefinition
    {
        protected IfcPropertySetDefinition(IModel model, int label, bool activated) : base(model, label, activated) { }

        /// <summary>The select's sets: this one.</summary>
        public IEnumerable<IIfcPropertySetDefinition> PropertySetDefinitions => new[] { this };
    }

    [ExpressType("IfcPropertySet", 124)]
    public class IfcPropertySet : IfcPropertySetDefinition, IIfcPropertySet, IInstantiableEntity
    {
        private readonly ItemSet<IIfcProperty> _hasProperties;

        public IfcPropertySet(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _hasProperties = new ItemSet<IIfcProperty>(this, 5);
        }

        [EntityAttribute(5)]
        public IItemSet<IIfcProperty> HasProperties { get { Activate(); return _hasProperties; } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 4: _hasProperties.InternalAdd((IIfcProperty)value.EntityVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcPropertyAbstraction", 125)]
    public abstract class IfcPropertyAbstraction : PersistEntity, IIfcPropertyAbstraction
    {
        protected IfcPropertyAbstraction(IModel model, int label, bool activated) : base(model, label, activated) { }

        /// <summary>
        /// Every index is dropped here, so IfcProperty's unknown indexes end silently too; xbim
        /// Essentials throws an XbimParserException, since IfcPropertyAbstraction has no attributes
        /// of its own in IFC4.
        /// </summary>
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) { }
    }

    [ExpressType("IfcProperty", 126)]
    public abstract class IfcProperty : IfcPropertyAbstraction, IIfcProperty
    {
        private IfcIdentifier _name;
        private IfcText? _description;

        protected IfcProperty(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(1)]
        public IfcIdentifier Name { get { Activate(); return _name; } set { SetValue(v => _name = v, Name, value, 1); } }
        [EntityAttribute(2)]
        public IfcText? Description { get { Activate(); return _description; } set { SetValue(v => _description = v, Description, value, 2); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _name = new IfcIdentifier(value.StringVal); return;
                case 1: _description = new IfcText(value.StringVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcSimpleProperty", 127)]
    public abstract class IfcSimpleProperty : IfcProperty, IIfcSimpleProperty
    {
        protected IfcSimpleProperty(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcPropertySingleValue", 128)]
    public class IfcPropertySingleValue : IfcSimpleProperty, IIfcPropertySingleValue, IInstantiableEntity
    {
        private IIfcValue _nominalValue;
        private IIfcUnit _unit;

        public IfcPropertySingleValue(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(3)]
        public IIfcValue NominalValue { get { Activate(); return _nominalValue; } set { SetValue(v => _nominalValue = v, NominalValue, value, 3); } }
        [EntityAttribute(4)]
        public IIfcUnit Unit { get { Activate(); return _unit; } set { SetValue(v => _unit = v, Unit, value, 4); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 2: _nominalValue = (IIfcValue)value.EntityVal; return;
                case 3: _unit = (IIfcUnit)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcUnitAssignment", 129)]
    public class IfcUnitAssignment : PersistEntity, IIfcUnitAssignment, IInstantiableEntity
    {
        private readonly ItemSet<IIfcUnit> _units;

        public IfcUnitAssignment(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _units = new ItemSet<IIfcUnit>(this, 1);
        }

        [EntityAttribute(1)]
        public IItemSet<IIfcUnit> Units { get { Activate(); return _units; } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _units.InternalAdd((IIfcUnit)value.EntityVal); return;
                // Indexes other than 0 are ignored here, whereas xbim Essentials throws an
                // XbimParserException for them.
                default: return;
            }
        }
    }

    [ExpressType("IfcNamedUnit", 130)]
    public abstract class IfcNamedUnit : PersistEntity, IIfcNamedUnit
    {
        private IfcUnitEnum _unitType;

        protected IfcNamedUnit(IModel model, int label, bool activated) : base(model, label, activated) { }

        /// <summary>
        /// This stub always gives null, whatever the data held; in xbim Essentials, IfcNamedUnit
        /// reads Dimensions as its first attribute.
        /// </summary>
        [EntityAttribute(1, IsDerived = true)]
        public IIfcDimensionalExponents Dimensions => null;
        [EntityAttribute(2)]
        public IfcUnitEnum UnitType { get { Activate(); return _unitType; } set { SetValue(v => _unitType = v, UnitType, value, 2); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 1: _unitType = (IfcUnitEnum)Enum.Parse(typeof(IfcUnitEnum), value.EnumVal); return;
                // Index 0, the Dimensions value, is dropped, as is any index past 1, and IfcSIUnit
                // falls back here for both; xbim Essentials stores index 0 and throws an
                // XbimParserException on an out-of-range index.
                default: return;
            }
        }
    }

    [ExpressType("IfcSIUnit", 131)]
    public class IfcSIUnit : IfcNamedUnit, IIfcSIUnit, IInstantiableEntity
    {
        private IfcSIPrefix? _prefix;
        private IfcSIUnitName _name;

        public IfcSIUnit(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(3)]
        public IfcSIPrefix? Prefix { get { Activate(); return _prefix; } set { SetValue(v => _prefix = v, Prefix, value, 3); } }
        [EntityAttribute(4)]
        public IfcSIUnitName Name { get { Activate(); return _name; } set { SetValue(v => _name = v, Name, value, 4); } }
        /// <summary>The factor of the prefix, raised to 2 or 3 for square and cubic metres; 1 without a prefix.</summary>
        public double Power => Math.Pow(Prefix.HasValue ? Math.Pow(10, Exponents[(int)Prefix.Value]) : 1, Name == IfcSIUnitName.SQUARE_METRE ? 2 : Name == IfcSIUnitName.CUBIC_METRE ? 3 : 1);
        private static readonly int[] Exponents = { 18, 15, 12, 9, 6, 3, 2, 1, -1, -2, -3, -6, -9, -12, -15, -18 };
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 2: _prefix = (IfcSIPrefix)Enum.Parse(typeof(IfcSIPrefix), value.EnumVal); return;
                case 3: _name = (IfcSIUnitName)Enum.Parse(typeof(IfcSIUnitName), value.EnumVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcRepresentationContext", 132)]
    public abstract class IfcRepresentationContext : PersistEntity, IIfcRepresentationContext
    {
        private IfcLabel? _contextIdentifier;
        private IfcLabel? _contextType;

        protected IfcRepresentationContext(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(1)]
        public IfcLabel? ContextIdentifier { get { Activate(); return _contextIdentifier; } set { SetValue(v => _contextIdentifier = v, ContextIdentifier, value, 1); } }
        [EntityAttribute(2)]
        public IfcLabel? ContextType { get { Activate(); return _contextType; } set { SetValue(v => _contextType = v, ContextType, value, 2); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _contextIdentifier = new IfcLabel(value.StringVal); return;
                case 1: _contextType = new IfcLabel(value.StringVal); return;
                // Other indexes are dropped without error, whereas xbim Essentials throws an
                // XbimParserException.
                default: return;
            }
        }
    }

    [ExpressType("IfcGeometricRepresentationContext", 133)]
    public class IfcGeometricRepresentationContext : IfcRepresentationContext, IIfcGeometricRepresentationContext, IInstantiableEntity
    {
        private IfcDimensionCount _coordinateSpaceDimension;
        private IfcReal? _precision;
        private IIfcAxis2Placement _worldCoordinateSystem;
        private IIfcDirection _trueNorth;

        public IfcGeometricRepresentationContext(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(3)]
        public IfcDimensionCount CoordinateSpaceDimension { get { Activate(); return _coordinateSpaceDimension; } set { SetValue(v => _coordinateSpaceDimension = v, CoordinateSpaceDimension, value, 3); } }
        [EntityAttribute(4)]
        public IfcReal? Precision { get { Activate(); return _precision; } set { SetValue(v => _precision = v, Precision, value, 4); } }
        [EntityAttribute(5)]
        public IIfcAxis2Placement WorldCoordinateSystem { get { Activate(); return _worldCoordinateSystem; } set { SetValue(v => _worldCoordinateSystem = v, WorldCoordinateSystem, value, 5); } }
        [EntityAttribute(6)]
        public IIfcDirection TrueNorth { get { Activate(); return _trueNorth; } set { SetValue(v => _trueNorth = v, TrueNorth, value, 6); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 2: _coordinateSpaceDimension = new IfcDimensionCount(value.IntegerVal); return;
                case 3: _precision = new IfcReal(value.RealVal); return;
                case 4: _worldCoordinateSystem = (IIfcAxis2Placement)value.EntityVal; return;
                case 5: _trueNorth = (IIfcDirection)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcObjectPlacement", 134)]
    public abstract class IfcObjectPlacement : PersistEntity, IIfcObjectPlacement
    {
        protected IfcObjectPlacement(IModel model, int label, bool activated) : base(model, label, activated) { }

        /// <summary>
        /// Every index is dropped, also for IfcLocalPlacement's unknown indexes; xbim Essentials
        /// throws an XbimParserException, since IfcObjectPlacement has no attributes of its own in
        /// IFC4.
        /// </summary>
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) { }
    }

    [ExpressType("IfcLocalPlacement", 135)]
    public class IfcLocalPlacement : IfcObjectPlacement, IIfcLocalPlacement, IInstantiableEntity
    {
        private IIfcObjectPlacement _placementRelTo;
        private IIfcAxis2Placement _relativePlacement;

        public IfcLocalPlacement(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(1)]
        public IIfcObjectPlacement PlacementRelTo { get { Activate(); return _placementRelTo; } set { SetValue(v => _placementRelTo = v, PlacementRelTo, value, 1); } }
        [EntityAttribute(2)]
        public IIfcAxis2Placement RelativePlacement { get { Activate(); return _relativePlacement; } set { SetValue(v => _relativePlacement = v, RelativePlacement, value, 2); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _placementRelTo = (IIfcObjectPlacement)value.EntityVal; return;
                case 1: _relativePlacement = (IIfcAxis2Placement)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcRepresentationItem", 136)]
    public abstract class IfcRepresentationItem : PersistEntity, IIfcRepresentationItem
    {
        protected IfcRepresentationItem(IModel model, int label, bool activated) : base(model, label, activated) { }

        /// <summary>
        /// Every index is dropped, also for all geometric items below; xbim Essentials throws an
        /// XbimParserException, since IfcRepresentationItem has no attributes of its own in IFC4.
        /// </summary>
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) { }
    }

    [ExpressType("IfcGeometricRepresentationItem", 137)]
    public abstract class IfcGeometricRepresentationItem : IfcRepresentationItem, IIfcGeometricRepresentationItem
    {
        protected IfcGeometricRepresentationItem(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcPlacement", 138)]
    public abstract class IfcPlacement : IfcGeometricRepresentationItem, IIfcPlacement
    {
        private IIfcCartesianPoint _location;

        protected IfcPlacement(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(1)]
        public IIfcCartesianPoint Location { get { Activate(); return _location; } set { SetValue(v => _location = v, Location, value, 1); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _location = (IIfcCartesianPoint)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcAxis2Placement3D", 139)]
    public class IfcAxis2Placement3D : IfcPlacement, IIfcAxis2Placement3D, IInstantiableEntity
    {
        private IIfcDirection _axis;
        private IIfcDirection _refDirection;

        public IfcAxis2Placement3D(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(2)]
        public IIfcDirection Axis { get { Activate(); return _axis; } set { SetValue(v => _axis = v, Axis, value, 2); } }
        [EntityAttribute(3)]
        public IIfcDirection RefDirection { get { Activate(); return _refDirection; } set { SetValue(v => _refDirection = v, RefDirection, value, 3); } }
        /// <summary>The placement's X, Y and Z axes: Z from Axis, X from RefDirection made square to Z.</summary>
        public IList<XbimVector3D> P
        {
            get
            {
                var z = Axis == null ? new XbimVector3D(0, 0, 1) : new XbimVector3D(Axis.X, Axis.Y, Axis.Z).Normalized();
                var x = RefDirection == null ? new XbimVector3D(1, 0, 0) : new XbimVector3D(RefDirection.X, RefDirection.Y, RefDirection.Z);
                var y = z.CrossProduct(x).Normalized();
                return new List<XbimVector3D> { y.CrossProduct(z), y, z };
            }
        }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 1: _axis = (IIfcDirection)value.EntityVal; return;
                case 2: _refDirection = (IIfcDirection)value.EntityVal; return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcPoint", 140)]
    public abstract class IfcPoint : IfcGeometricRepresentationItem, IIfcPoint
    {
        protected IfcPoint(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcCartesianPoint", 141)]
    public class IfcCartesianPoint : IfcPoint, IIfcCartesianPoint, IInstantiableEntity
    {
        private readonly ItemSet<IfcLengthMeasure> _coordinates;

        public IfcCartesianPoint(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _coordinates = new ItemSet<IfcLengthMeasure>(this, 1);
        }

        [EntityAttribute(1)]
        public IItemSet<IfcLengthMeasure> Coordinates { get { Activate(); return _coordinates; } }
        /// <summary>The first three values; NaN where there are fewer.</summary>
        public double X => Coordinates.Count > 0 ? Coordinates[0] : double.NaN;
        public double Y => Coordinates.Count > 1 ? Coordinates[1] : double.NaN;
        public double Z => Coordinates.Count > 2 ? Coordinates[2] : double.NaN;
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _coordinates.InternalAdd(new IfcLengthMeasure(value.RealVal)); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcDirection", 142)]
    public class IfcDirection : IfcGeometricRepresentationItem, IIfcDirection, IInstantiableEntity
    {
        private readonly ItemSet<IfcReal> _directionRatios;

        public IfcDirection(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _directionRatios = new ItemSet<IfcReal>(this, 1);
        }

        [EntityAttribute(1)]
        public IItemSet<IfcReal> DirectionRatios { get { Activate(); return _directionRatios; } }
        /// <summary>The first three values; NaN where there are fewer.</summary>
        public double X => DirectionRatios.Count > 0 ? DirectionRatios[0] : double.NaN;
        public double Y => DirectionRatios.Count > 1 ? DirectionRatios[1] : double.NaN;
        public double Z => DirectionRatios.Count > 2 ? DirectionRatios[2] : double.NaN;
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _directionRatios.InternalAdd(new IfcReal(value.RealVal)); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcBoundingBox", 143)]
    public class IfcBoundingBox : IfcGeometricRepresentationItem, IIfcBoundingBox, IInstantiableEntity
    {
        private IIfcCartesianPoint _corner;
        private IfcPositiveLengthMeasure _xDim;
        private IfcPositiveLengthMeasure _yDim;
        private IfcPositiveLengthMeasure _zDim;

        public IfcBoundingBox(IModel model, int label, bool activated) : base(model, label, activated) { }

        [EntityAttribute(1)]
        public IIfcCartesianPoint Corner { get { Activate(); return _corner; } set { SetValue(v => _corner = v, Corner, value, 1); } }
        [EntityAttribute(2)]
        public IfcPositiveLengthMeasure XDim { get { Activate(); return _xDim; } set { SetValue(v => _xDim = v, XDim, value, 2); } }
        [EntityAttribute(3)]
        public IfcPositiveLengthMeasure YDim { get { Activate(); return _yDim; } set { SetValue(v => _yDim = v, YDim, value, 3); } }
        [EntityAttribute(4)]
        public IfcPositiveLengthMeasure ZDim { get { Activate(); return _zDim; } set { SetValue(v => _zDim = v, ZDim, value, 4); } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _corner = (IIfcCartesianPoint)value.EntityVal; return;
                case 1: _xDim = new IfcPositiveLengthMeasure(value.RealVal); return;
                case 2: _yDim = new IfcPositiveLengthMeasure(value.RealVal); return;
                case 3: _zDim = new IfcPositiveLengthMeasure(value.RealVal); return;
                default: base.Parse(propIndex, value, nestedIndex); return;
            }
        }
    }

    [ExpressType("IfcProductRepresentation", 144)]
    public abstract class IfcProductRepresentation : PersistEntity, IIfcProductRepresentation
    {
        private IfcLabel? _name;
        private IfcText? _description;
        private readonly ItemSet<IIfcRepresentation> _representations;

        protected IfcProductRepresentation(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _representations = new ItemSet<IIfcRepresentation>(this, 3);
        }

        [EntityAttribute(1)]
        public IfcLabel? Name { get { Activate(); return _name; } set { SetValue(v => _name = v, Name, value, 1); } }
        [EntityAttribute(2)]
        public IfcText? Description { get { Activate(); return _description; } set { SetValue(v => _description = v, Description, value, 2); } }
        [EntityAttribute(3)]
        public IItemSet<IIfcRepresentation> Representations { get { Activate(); return _representations; } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _name = new IfcLabel(value.StringVal); return;
                case 1: _description = new IfcText(value.StringVal); return;
                case 2: _representations.InternalAdd((IIfcRepresentation)value.EntityVal); return;
                // Other indexes are dropped without error, whereas xbim Essentials throws an
                // XbimParserException.
                default: return;
            }
        }
    }

    [ExpressType("IfcProductDefinitionShape", 145)]
    public class IfcProductDefinitionShape : IfcProductRepresentation, IIfcProductDefinitionShape, IInstantiableEntity
    {
        public IfcProductDefinitionShape(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcRepresentation", 146)]
    public abstract class IfcRepresentation : PersistEntity, IIfcRepresentation
    {
        private IIfcRepresentationContext _contextOfItems;
        private IfcLabel? _representationIdentifier;
        private IfcLabel? _representationType;
        private readonly ItemSet<IIfcRepresentationItem> _items;

        protected IfcRepresentation(IModel model, int label, bool activated) : base(model, label, activated)
        {
            _items = new ItemSet<IIfcRepresentationItem>(this, 4);
        }

        [EntityAttribute(1)]
        public IIfcRepresentationContext ContextOfItems { get { Activate(); return _contextOfItems; } set { SetValue(v => _contextOfItems = v, ContextOfItems, value, 1); } }
        [EntityAttribute(2)]
        public IfcLabel? RepresentationIdentifier { get { Activate(); return _representationIdentifier; } set { SetValue(v => _representationIdentifier = v, RepresentationIdentifier, value, 2); } }
        [EntityAttribute(3)]
        public IfcLabel? RepresentationType { get { Activate(); return _representationType; } set { SetValue(v => _representationType = v, RepresentationType, value, 3); } }
        [EntityAttribute(4)]
        public IItemSet<IIfcRepresentationItem> Items { get { Activate(); return _items; } }
        public override void Parse(int propIndex, IPropertyValue value, int[] nestedIndex)
        {
            switch (propIndex)
            {
                case 0: _contextOfItems = (IIfcRepresentationContext)value.EntityVal; return;
                case 1: _representationIdentifier = new IfcLabel(value.StringVal); return;
                case 2: _representationType = new IfcLabel(value.StringVal); return;
                case 3: _items.InternalAdd((IIfcRepresentationItem)value.EntityVal); return;
                // Other indexes are dropped without error, whereas xbim Essentials throws an
                // XbimParserException.
                default: return;
            }
        }
    }

    [ExpressType("IfcShapeModel", 147)]
    public abstract class IfcShapeModel : IfcRepresentation, IIfcShapeModel
    {
        protected IfcShapeModel(IModel model, int label, bool activated) : base(model, label, activated) { }

    }

    [ExpressType("IfcShapeRepresentation", 148)]
    public class IfcShapeRepresentation : IfcShapeModel, IIfcShapeRepresentation, IInstantiableEntity
    {
        public IfcShapeRepresentation(IModel model, int label, bool activated) : base(model, label, activated) { }

    }
}
