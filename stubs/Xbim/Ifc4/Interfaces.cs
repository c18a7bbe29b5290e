// Replacement for xbim Essentials' IFC4 schema (Xbim.Ifc4), not served by NuGet here: only the schema interfaces and enumerations
// that 007's jobs, 001 and 008 use. Type ids are fixed because index files store them.

using System.Collections.Generic;
using Xbim.Common.Geometry;
using Xbim.Common;
using Xbim.Ifc4.MeasureResource;

namespace Xbim.Ifc4.Interfaces
{
    public enum IfcUnitEnum { ABSORBEDDOSEUNIT, AMOUNTOFSUBSTANCEUNIT, AREAUNIT, DOSEEQUIVALENTUNIT, ELECTRICCAPACITANCEUNIT, ELECTRICCHARGEUNIT, ELECTRICCONDUCTANCEUNIT, ELECTRICCURRENTUNIT, ELECTRICRESISTANCEUNIT, ELECTRICVOLTAGEUNIT, ENERGYUNIT, FORCEUNIT, FREQUENCYUNIT, ILLUMINANCEUNIT, INDUCTANCEUNIT, LENGTHUNIT, LUMINOUSFLUXUNIT, LUMINOUSINTENSITYUNIT, MAGNETICFLUXDENSITYUNIT, MAGNETICFLUXUNIT, MASSUNIT, PLANEANGLEUNIT, POWERUNIT, PRESSUREUNIT, RADIOACTIVITYUNIT, SOLIDANGLEUNIT, THERMODYNAMICTEMPERATUREUNIT, TIMEUNIT, VOLUMEUNIT, USERDEFINED }
    public enum IfcSIPrefix { EXA, PETA, TERA, GIGA, MEGA, KILO, HECTO, DECA, DECI, CENTI, MILLI, MICRO, NANO, PICO, FEMTO, ATTO }
    public enum IfcSIUnitName { AMPERE, BECQUEREL, CANDELA, COULOMB, CUBIC_METRE, DEGREE_CELSIUS, FARAD, GRAM, GRAY, HENRY, HERTZ, JOULE, KELVIN, LUMEN, LUX, METRE, MOLE, NEWTON, OHM, PASCAL, RADIAN, SECOND, SIEMENS, SIEVERT, SQUARE_METRE, STERADIAN, TESLA, VOLT, WATT, WEBER }
    public enum IfcElementCompositionEnum { COMPLEX, ELEMENT, PARTIAL }
    public enum IfcWallTypeEnum { MOVABLE, PARAPET, PARTITIONING, PLUMBINGWALL, SHEAR, SOLIDWALL, STANDARD, POLYGONAL, ELEMENTEDWALL, USERDEFINED, NOTDEFINED }
    public enum IfcSlabTypeEnum { FLOOR, ROOF, LANDING, BASESLAB, USERDEFINED, NOTDEFINED }
    public enum IfcTrimmingPreference { CARTESIAN, PARAMETER, UNSPECIFIED }
    public enum IfcPhysicalOrVirtualEnum { PHYSICAL, VIRTUAL, NOTDEFINED }

    public interface IIfcRoot : IPersistEntity
    {
        IfcGloballyUniqueId GlobalId { get; }
        IIfcOwnerHistory OwnerHistory { get; }
        IfcLabel? Name { get; }
        IfcText? Description { get; }
    }
    public interface IIfcObjectDefinition : IIfcRoot, IIfcDefinitionSelect
    {
        IEnumerable<IIfcRelAggregates> IsDecomposedBy { get; }
        IEnumerable<IIfcRelAggregates> Decomposes { get; }
    }
    public interface IIfcObject : IIfcObjectDefinition
    {
        IfcLabel? ObjectType { get; }
        IEnumerable<IIfcRelDefinesByProperties> IsDefinedBy { get; }
    }
    public interface IIfcContext : IIfcObject
    {
        IfcLabel? LongName { get; }
        IfcLabel? Phase { get; }
        IItemSet<IIfcRepresentationContext> RepresentationContexts { get; }
        IIfcUnitAssignment UnitsInContext { get; }
    }
    public interface IIfcProject : IIfcContext
    {
    }
    public interface IIfcProduct : IIfcObject
    {
        IIfcObjectPlacement ObjectPlacement { get; }
        IIfcProductRepresentation Representation { get; }
    }
    public interface IIfcSpatialElement : IIfcProduct
    {
        IfcLabel? LongName { get; }
        IEnumerable<IIfcRelContainedInSpatialStructure> ContainsElements { get; }
    }
    public interface IIfcSpatialStructureElement : IIfcSpatialElement
    {
        IfcElementCompositionEnum? CompositionType { get; }
    }
    public interface IIfcSite : IIfcSpatialStructureElement
    {
        /// <summary>
        /// IFC4 gives RefLatitude and RefLongitude as optional IfcCompoundPlaneAngleMeasure values
        /// (degrees, minutes, seconds, optional millionths); this stub exposes them as sets of long
        /// integers instead.
        /// </summary>
        IItemSet<long> RefLatitude { get; }
        IItemSet<long> RefLongitude { get; }
        IfcLengthMeasure? RefElevation { get; }
        IfcLabel? LandTitleNumber { get; }
        IIfcPostalAddress SiteAddress { get; }
    }
    public interface IIfcBuilding : IIfcSpatialStructureElement
    {
        IfcLengthMeasure? ElevationOfRefHeight { get; }
        IfcLengthMeasure? ElevationOfTerrain { get; }
        IIfcPostalAddress BuildingAddress { get; }
    }
    public interface IIfcBuildingStorey : IIfcSpatialStructureElement
    {
        IfcLengthMeasure? Elevation { get; }
    }
    public interface IIfcElement : IIfcProduct
    {
        IfcIdentifier? Tag { get; }
        IEnumerable<IIfcRelContainedInSpatialStructure> ContainedInStructure { get; }
    }
    public interface IIfcBuildingElement : IIfcElement
    {
    }
    public interface IIfcWall : IIfcBuildingElement
    {
        IfcWallTypeEnum? PredefinedType { get; }
    }
    public interface IIfcSlab : IIfcBuildingElement
    {
        IfcSlabTypeEnum? PredefinedType { get; }
    }
    public interface IIfcRelationship : IIfcRoot
    {
    }
    public interface IIfcRelDecomposes : IIfcRelationship
    {
    }
    public interface IIfcRelAggregates : IIfcRelDecomposes
    {
        IIfcObjectDefinition RelatingObject { get; }
        IItemSet<IIfcObjectDefinition> RelatedObjects { get; }
    }
    public interface IIfcRelConnects : IIfcRelationship
    {
    }
    public interface IIfcRelContainedInSpatialStructure : IIfcRelConnects
    {
        IItemSet<IIfcProduct> RelatedElements { get; }
        IIfcSpatialElement RelatingStructure { get; }
    }
    public interface IIfcRelDefines : IIfcRelationship
    {
    }
    public interface IIfcRelDefinesByProperties : IIfcRelDefines
    {
        IItemSet<IIfcObjectDefinition> RelatedObjects { get; }
        IIfcPropertySetDefinitionSelect RelatingPropertyDefinition { get; }
    }
    public interface IIfcPropertyDefinition : IIfcRoot
    {
    }
    public interface IIfcPropertySetDefinition : IIfcPropertyDefinition, IIfcPropertySetDefinitionSelect
    {
    }
    public interface IIfcPropertySet : IIfcPropertySetDefinition
    {
        IItemSet<IIfcProperty> HasProperties { get; }
    }
    public interface IIfcPropertyAbstraction : IPersistEntity
    {
    }
    public interface IIfcProperty : IIfcPropertyAbstraction
    {
        IfcIdentifier Name { get; }
        IfcText? Description { get; }
    }
    public interface IIfcSimpleProperty : IIfcProperty
    {
    }
    public interface IIfcPropertySingleValue : IIfcSimpleProperty
    {
        IIfcValue NominalValue { get; }
        IIfcUnit Unit { get; }
    }
    public interface IIfcUnitAssignment : IPersistEntity
    {
        IItemSet<IIfcUnit> Units { get; }
    }
    public interface IIfcNamedUnit : IPersistEntity, IIfcUnit
    {
        IfcUnitEnum UnitType { get; }
    }
    public interface IIfcSIUnit : IIfcNamedUnit
    {
        IfcSIPrefix? Prefix { get; }
        IfcSIUnitName Name { get; }
        double Power { get; }
    }
    public interface IIfcRepresentationContext : IPersistEntity
    {
        IfcLabel? ContextIdentifier { get; }
        IfcLabel? ContextType { get; }
    }
    public interface IIfcGeometricRepresentationContext : IIfcRepresentationContext
    {
        IfcDimensionCount CoordinateSpaceDimension { get; }
        IfcReal? Precision { get; }
        IIfcAxis2Placement WorldCoordinateSystem { get; }
        IIfcDirection TrueNorth { get; }
    }
    public interface IIfcObjectPlacement : IPersistEntity
    {
    }
    public interface IIfcLocalPlacement : IIfcObjectPlacement
    {
        IIfcObjectPlacement PlacementRelTo { get; }
        IIfcAxis2Placement RelativePlacement { get; }
    }
    public interface IIfcRepresentationItem : IPersistEntity
    {
    }
    public interface IIfcGeometricRepresentationItem : IIfcRepresentationItem
    {
    }
    public interface IIfcPlacement : IIfcGeometricRepresentationItem
    {
        IIfcCartesianPoint Location { get; }
    }
    public interface IIfcAxis2Placement3D : IIfcPlacement, IIfcAxis2Placement
    {
        IIfcDirection Axis { get; }
        IIfcDirection RefDirection { get; }
        IList<XbimVector3D> P { get; }
    }
    public interface IIfcPoint : IIfcGeometricRepresentationItem
    {
    }
    public interface IIfcCartesianPoint : IIfcPoint
    {
        IItemSet<IfcLengthMeasure> Coordinates { get; }
        double X { get; }
        double Y { get; }
        double Z { get; }
    }
    public interface IIfcDirection : IIfcGeometricRepresentationItem
    {
        IItemSet<IfcReal> DirectionRatios { get; }
        double X { get; }
        double Y { get; }
        double Z { get; }
    }
    public interface IIfcBoundingBox : IIfcGeometricRepresentationItem
    {
        IIfcCartesianPoint Corner { get; }
        IfcPositiveLengthMeasure XDim { get; }
        IfcPositiveLengthMeasure YDim { get; }
        IfcPositiveLengthMeasure ZDim { get; }
    }
    public interface IIfcProductRepresentation : IPersistEntity
    {
        IfcLabel? Name { get; }
        IfcText? Description { get; }
        IItemSet<IIfcRepresentation> Representations { get; }
    }
    public interface IIfcProductDefinitionShape : IIfcProductRepresentation
    {
    }
    public interface IIfcRepresentation : IPersistEntity
    {
        IIfcRepresentationContext ContextOfItems { get; }
        IfcLabel? RepresentationIdentifier { get; }
        IfcLabel? RepresentationType { get; }
        IItemSet<IIfcRepresentationItem> Items { get; }
    }
    public interface IIfcShapeModel : IIfcRepresentation
    {
    }
    public interface IIfcShapeRepresentation : IIfcShapeModel
    {
    }
    public interface IIfcValue : IExpressValueType { }
    public interface IIfcUnit { }
    public interface IIfcAxis2Placement { }
    public interface IIfcTrimmingSelect { }
    public interface IIfcPropertySetDefinitionSelect
    {
        IEnumerable<IIfcPropertySetDefinition> PropertySetDefinitions { get; }
    }
    public interface IIfcOwnerHistory : IPersistEntity { }
    public interface IIfcPostalAddress : IPersistEntity { }
    public interface IIfcDimensionalExponents : IPersistEntity { }
    public interface IIfcGeometricRepresentationSubContext : IIfcGeometricRepresentationContext { }
    public interface IIfcMeasureWithUnit : IPersistEntity
    {
        IIfcValue ValueComponent { get; }
        IIfcUnit UnitComponent { get; }
    }
    public interface IIfcConversionBasedUnit : IIfcNamedUnit
    {
        IIfcMeasureWithUnit ConversionFactor { get; }
    }
    public interface IIfcCurve : IIfcGeometricRepresentationItem { }
    public interface IIfcConic : IIfcCurve { }
    /// <summary>
    /// In IFC4 IfcTrimmedCurve also carries SenseAgreement, telling whether the trimmed part runs
    /// with or against the basis curve's direction; this stub has no such member.
    /// </summary>
    public interface IIfcTrimmedCurve : IIfcCurve
    {
        IIfcCurve BasisCurve { get; }
        IItemSet<IIfcTrimmingSelect> Trim1 { get; }
        IItemSet<IIfcTrimmingSelect> Trim2 { get; }
        IfcTrimmingPreference MasterRepresentation { get; }
    }

    // Named by 008 only; no class of this replacement implements them.
    public interface IIfcSpace : IIfcSpatialStructureElement
    {
        IEnumerable<IIfcRelSpaceBoundary> BoundedBy { get; }
    }
    /// <summary>
    /// Derives from IIfcRoot directly in this stub, whereas in IFC4 IfcRelSpaceBoundary is a
    /// subtype of IfcRelConnects; here it is therefore no IIfcRelConnects, and the schema's
    /// RelatingSpace and InternalOrExternalBoundary attributes are absent.
    /// </summary>
    public interface IIfcRelSpaceBoundary : IIfcRoot
    {
        IIfcElement RelatedBuildingElement { get; }
        IIfcConnectionGeometry ConnectionGeometry { get; }
        IfcPhysicalOrVirtualEnum PhysicalOrVirtualBoundary { get; }
    }
    public interface IIfcConnectionGeometry : IPersistEntity { }
    public interface IIfcConnectionSurfaceGeometry : IIfcConnectionGeometry
    {
        IIfcSurfaceOrFaceSurface SurfaceOnRelatingElement { get; }
    }
    public interface IIfcSurfaceOrFaceSurface { }
    public interface IIfcSurface : IIfcGeometricRepresentationItem, IIfcSurfaceOrFaceSurface { }
    public interface IIfcPlane : IIfcSurface
    {
        IIfcAxis2Placement3D Position { get; }
    }
    public interface IIfcCurveBoundedPlane : IIfcSurface
    {
        IIfcPlane BasisSurface { get; }
        IIfcCurve OuterBoundary { get; }
    }
    public interface IIfcProfileDef : IPersistEntity { }
    public interface IIfcArbitraryOpenProfileDef : IIfcProfileDef
    {
        IIfcCurve Curve { get; }
    }
    public interface IIfcSurfaceOfLinearExtrusion : IIfcSurface
    {
        IIfcAxis2Placement3D Position { get; }
        IIfcProfileDef SweptCurve { get; }
        IIfcDirection ExtrusionAxis { get; }
    }
    public interface IIfcPolyline : IIfcCurve
    {
        IItemSet<IIfcCartesianPoint> Points { get; }
    }
    /// <summary>
    /// IFC4 derives IfcColourRgb from IfcColourSpecification and types Red, Green and Blue as
    /// normalised ratio measures between 0 and 1; this stub gives plain doubles on a bare
    /// IPersistEntity.
    /// </summary>
    public interface IIfcColourRgb : IPersistEntity
    {
        double Red { get; }
        double Green { get; }
        double Blue { get; }
    }
    public interface IIfcBuildingElementProxy : IIfcBuildingElement { }
    public interface IIfcCovering : IIfcBuildingElement { }
    public interface IIfcRoof : IIfcBuildingElement { }
    public interface IIfcRamp : IIfcBuildingElement { }
    public interface IIfcRampFlight : IIfcBuildingElement { }
    public interface IIfcStair : IIfcBuildingElement { }
    public interface IIfcStairFlight : IIfcBuildingElement { }
    public interface IIfcRailing : IIfcBuildingElement { }
    public interface IIfcWindow : IIfcBuildingElement { }
    public interface IIfcDoor : IIfcBuildingElement { }
    public interface IIfcColumn : IIfcBuildingElement { }
    public interface IIfcClassificationSelect { }
    public interface IIfcClassificationReference : IPersistEntity, IIfcClassificationSelect
    {
        IfcIdentifier? Identification { get; }
    }
    /// <summary>
    /// Derives from IIfcRoot directly here, whereas in IFC4 IfcRelAssociatesClassification is a
    /// subtype of IfcRelAssociates and so of IfcRelationship; in this stub it is no
    /// IIfcRelationship.
    /// </summary>
    public interface IIfcRelAssociatesClassification : IIfcRoot
    {
        IItemSet<IIfcDefinitionSelect> RelatedObjects { get; }
        IIfcClassificationSelect RelatingClassification { get; }
    }
    /// <summary>
    /// Only IIfcObjectDefinition implements this select here; in IFC4 IfcDefinitionSelect also
    /// covers IfcPropertyDefinition, which in this stub does not implement it.
    /// </summary>
    public interface IIfcDefinitionSelect { }
}
