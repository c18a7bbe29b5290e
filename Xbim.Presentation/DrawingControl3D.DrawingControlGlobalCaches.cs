/*
 * Holds shared computed results as plain public fields: site, polygon, storey, built-area,
 * parking, frontlet, confronting, sidewalk and sealing data, plus an IfcStore. Almost every nested
 * type is a data holder with no logic. The only members with behavior are constructors that
 * pre-create collections, a truncating elevation comparison, and two computed properties on
 * FrontletDataItem. Many top-level caches are structs exposed as fields. Code elsewhere can
 * therefore set their members in place through this object, but a copy taken into a local is
 * detached from it.
 */
using Zalvavio.Bim;
using Zalvavio.GraphicsCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;
using Xbim.Common;
using Xbim.Common.Geometry;
using Xbim.Ifc;
using Xbim.Ifc4.Interfaces;
using Point = System.Windows.Point;
using Vector3 = SharpDX.Vector3;

namespace Xbim.Presentation
{
    public class DrawingControlGlobalCaches
    {
        /// <summary>
        /// Site and the other struct-typed fields are value types stored directly in this object.
        /// Assigning caches.Site.height updates the cache itself, whereas var s = caches.Site;
        /// s.height = 1 changes only the copy. Their list and dictionary members start null until
        /// something assigns them.
        /// </summary>
        public SiteData Site;
        public PolygonalData Polygonal;
        public StoreyData Storeys;
        public BuiltData Built;
        /// <summary>
        /// Maps a model entity to an IIfcBuildingStorey. The field is null until assigned, and
        /// indexing a key that is not present throws KeyNotFoundException, so TryGetValue suits
        /// entities that may have no storey.
        /// </summary>
        public Dictionary<IPersistEntity, IIfcBuildingStorey> ProductStorey;
        public ParkingData Parking;
        public FrontletData Frontlet;
        public ConfrontingData Confrontings;
        public SidewalkData Sidewalks;
        public IPData IP;
        public GAData GA;
        public SealingData LV;
        /// <summary>
        /// Null until assigned; nothing in this class sets or reads it.
        /// </summary>
        public IfcStore WorkingModel;

        public class SealingFactor
        {
            public enum ElementTypes
            {
                Opaque,
                Transparent,
                All
            }

            public double factor;
            public IEnumerable<Point[]> projection;
            public Rect bounds;
            public double sealedArea;
            public double noHoleArea;
            public double holeArea;

            /// <summary>
            /// Leaves projection null, every area and the factor at 0, and bounds at default(Rect),
            /// which is zero-sized at the origin rather than Rect.Empty.
            /// </summary>
            public SealingFactor()
            {

            }

            /// <summary>
            /// Arguments are factor, projection, bounds, sealed area, no-hole area, then hole area.
            /// Because nh precedes h and both are double, swapping the last two arguments compiles
            /// and silently exchanges noHoleArea and holeArea.
            /// </summary>
            public SealingFactor(double f, IEnumerable<Point[]> proj, Rect b, double s, double nh, double h)
            {
                factor = f;
                projection = proj;
                bounds = b;
                sealedArea = s;
                holeArea = h;
                noHoleArea = nh;
            }
        }

        public class ProjectionData
        {
            public IPersistEntity entity;
            public string name;
            public List<Point3D[]> projection;
            /// <summary>
            /// projection starts as an empty list, so callers can Add polygons at once without a
            /// null check. entity and name stay null until set.
            /// </summary>
            public ProjectionData()
            {
                entity = null;
                name = null;
                projection = new List<Point3D[]>();
            }
        }

        /// <summary>
        /// Per-storey geometry and area results. None of the collection fields are initialized
        /// here, so each stays null until filled, and every area defaults to 0.
        /// </summary>
        public class StoreyDataItem
        {
            public EntitySelection Entities;
            public IEnumerable<Point3D[]> StoreyProjection3D;
            public IEnumerable<Point3D[]> CoveredProjection3D;
            public IEnumerable<Point[]> CoveredProjection2D;
            public IEnumerable<Point3D[]> CoveredCoversProjection3D;
            public List<Point[]> CoveredCoversProjection2D;
            public IEnumerable<Point3D[]> SetBackProjection3D;
            public IEnumerable<Point3D[]> SetBackExclusionProjection3D;
            public IEnumerable<Point[]> OccupiedAreaProjection2D;
            public IEnumerable<Point3D[]> OccupiedAreaProjection3D;
            public IEnumerable<Point[]> BuiltAreaProjection2D;
            public IEnumerable<Point3D[]> BuiltAreaProjection3D;
            public IEnumerable<Point[]> UsableAreaProjection2D;
            public IEnumerable<Point3D[]> UsableAreaProjection3D;

            public double ParkingBuiltArea;
            public List<Point3D[]> GarageBoundariesProjection3D;
            public bool hasCoveredOrPartiallyCoveredParkingAreas;

            /// <summary>
            /// The fully qualified name selects the namespace-level
            /// Xbim.Presentation.ProjectionData. Inside this class, the bare name ProjectionData
            /// would resolve to the nested DrawingControlGlobalCaches.ProjectionData declared
            /// above.
            /// </summary>
            public Xbim.Presentation.ProjectionData ExceptionProjection;
            public IEnumerable<Point3D[]> OccupationIndexExceptionAreasProjection3D;
            public IEnumerable<Point[]> OccupationIndexExceptionAreasProjection2D;
            public Dictionary<string, List<Point3D[]>> OccupationIndexExceptionProjection3DMap;
            public Dictionary<IPersistEntity, List<IIfcElement>> OccupationIndexExceptionSpaceAndBoundElements;
            public Dictionary<string, double> OccupationIndexExceptionGeometryAreas;

            /// <summary>
            /// Keys are Tuple instances, which compare their items by value. Two separately created
            /// tuples holding the same entity and the same string therefore reach the same entry.
            /// </summary>
            public Dictionary<Tuple<IPersistEntity, string>,ProjectionDataItem> HousingProjection3DMap;
            public List<Point[]> ACCHousingProjectionUnited;
            public Dictionary<Tuple<IPersistEntity, string>, double> HousingGeometryAreas;
            public Dictionary<Tuple<IPersistEntity, string>, List<Point3D[]>> HousingInternalWallsProjection3D;
            public Dictionary<Tuple<IPersistEntity, string>, List<double>> HousingInternalWallsAreas;
            public List<Point3D[]> HousingProjection3D;
            public List<Point3D[]> HousingBuiltAreaProjectionHull3D1;
            public List<Point3D[]> HousingBuiltAreaProjectionHull3D2;

            public List<Point3D[]> ACCHousingUnitstBuiltAreaElementsProjection;
            public List<Point3D[]> ACCHousingProjection3D;
            public double ProjectedArea;
            public double CoveredArea;
            public double BuiltArea;
            public double ExceptionBuiltArea;
            public double AccArea;
            public double CoveringCoversArea;
            public double OccupiedArea;

            public double LowestPoint;

            public IEnumerable<Point3D[]> ParkingBuiltAreaGeometry;

            public IIfcBuildingStorey Storey;
            public List<IIfcProduct> Products;
            public List<IIfcSpace> ValidSpaces;

            public double Elevation;
            public double ElevationTop;
            /// <summary>
            /// Defaults to true, unlike every other bool in this file, which defaults to false.
            /// </summary>
            public bool IsUIVisible = true;

            public IList<SetbackData> Setbacks;

            /// <summary>
            /// Truncates each elevation toward zero to an int and compares only the integer parts.
            /// So 2.1 and 2.9 give 2 and 2, true; 2.9 and 3.0 give 2 and 3, false; -0.5 and 0.5
            /// both give 0, true. Values far closer than 1 can still differ, as 0.999 against
            /// 1.001.
            /// </summary>
            public bool IsSameElevation(double e1, double e2)
            {
                return ((int)e1 == (int)e2);
            }
        }

        public class ParkingDataItem
        {
            public string Id;
            public string Alias;
            public Classifications? Classification;
            public Dictionary<IIfcSpace, Size> Spaces;
            public bool CalculatedRideVehicle;

            /// <summary>
            /// Leaves Spaces, Classification, Id and Alias null. Only the other constructor creates
            /// the Spaces dictionary.
            /// </summary>
            public ParkingDataItem()
            {

            }
            /// <summary>
            /// Copies the classification's Code into Id and its Description into Alias, and keeps
            /// the classification itself. It starts with an empty space-to-Size map and
            /// CalculatedRideVehicle false.
            /// </summary>
            public ParkingDataItem(Classifications classification)
            {
                this.Id = classification.Code;
                this.Alias = classification.Description;
                this.Classification = classification;
                this.Spaces = new Dictionary<IIfcSpace, Size>();
                this.CalculatedRideVehicle = false;
            }
        }

        /// <summary>
        /// In default(FrontletDataItem), SidewalkEntities and PreRenderGeometry are null, and
        /// reading either computed property below then throws ArgumentNullException from LINQ.
        /// </summary>
        public struct FrontletDataItem
        {
            public IIfcProduct sidewalkProduct;
            public IEnumerable<IPersistEntity> SidewalkEntities;

            /// <summary>
            /// Recomputed on every read. It filters SidewalkEntities to IIfcProduct and asks
            /// ObjectRepository for each product's classifications. It is true as soon as one
            /// identification's string equals the main building access code; an empty entity list
            /// gives false.
            /// </summary>
            public bool MainAccess => SidewalkEntities.OfType<IIfcProduct>().Any(s => ObjectRepository.GetClassificationByProduct(s).Any(c => c.Identification.Value.Value.ToString() == ABNTClassifications.MainBuildingAccess.Code));

            public double? SidewalkWidth;
            public double Elevation;
            public double Length;
            public Point3D MidPoint;
            public double SlopeInDegrees;
            public double SiteLength;
            public double SlopeInPercentage;
            public double EnlargementArea;
            public IList<Point3D> PreRenderGeometry;
            public HoverableGeometryModel3D Geometry;
            public XbimVector3D ModelTranslation;
            public IEnumerable<Tuple<Point, Point>> ProjectionPairs
            {
                get
                {
                    // Drops Z from every pre-render point and materializes the XY points into an
                    // array, so the neighbour lookup below can index by position.
                    var _projection = PreRenderGeometry.Select(p => new Point(p.X, p.Y)).ToArray();
                    // Copied into a local because a lambda inside a struct member cannot capture
                    // this, so the instance field could not be read from the lambdas directly.
                    var _modelTranslation = ModelTranslation;
                    // Pairs each point with the next one, so n points give n-1 segments, with no
                    // closing segment back to the first point. Both ends are shifted by minus the
                    // translation's X and Y. Example: (10,5),(12,5),(12,8) with translation (2,1)
                    // yield (8,4)-(10,4) and (10,4)-(10,7). Zero or one point yields no pairs, and
                    // the chain is evaluated lazily over the captured array.
                    return _projection.Where((e, i) => i < _projection.Length - 1).Select((e, i) => new Tuple<Point, Point>(new Point(e.X - _modelTranslation.X, e.Y - _modelTranslation.Y), new Point(_projection[i + 1].X - _modelTranslation.X, _projection[i + 1].Y - _modelTranslation.Y)));
                }
            }
        }

        public class ExceptionAreas
        {
            public Dictionary<string, double> ExceptionBuiltCountByCategory;
            public double BuiltTotalArea;
            public double ExceptionBuiltTotalArea;
            public double AccTotalArea;

            /// <summary>
            /// Only the per-category dictionary is created; the three totals start at 0.
            /// </summary>
            public ExceptionAreas()
            {
                ExceptionBuiltCountByCategory = new Dictionary<string, double>();
            }
        }

        public class HousingAreas
        {
            public Dictionary<Tuple<IPersistEntity, string>, double> HousingAreasFullBuilding;

            public HousingAreas()
            {
                // Starts with an empty map keyed by entity-and-string tuples, so entries can be
                // added immediately.
                HousingAreasFullBuilding = new Dictionary<Tuple<IPersistEntity, string>, double>();
            }
        }

        public class ResidenceWalls
        {
            public Dictionary<Tuple<IPersistEntity, string>, List<double>> Walls;

            public ResidenceWalls()
            {
                // Each key owns a list of doubles; the lists themselves are not created here.
                Walls = new Dictionary<Tuple<IPersistEntity, string>, List<double>>();
            }
        }

        public class OccupationArea
        {
            public IEnumerable<Point3D[]> TotalProjection3D;
            public double Area;

            /// <summary>
            /// Leaves TotalProjection3D null and Area at 0.
            /// </summary>
            public OccupationArea()
            {

            }
        }

        public class SidewalkData
        {
            public List<SidewalkDataItem> Items = new List<SidewalkDataItem>();

            /// <summary>
            /// Items is ready as an empty list after construction.
            /// </summary>
            public SidewalkData()
            {
                Items = new List<SidewalkDataItem>();
            }
        }

        public class SealingElement
        {
            public bool main;
            public Axis axis;

            public IIfcProduct product;
            public List<Point3D[]> geometry;
            public Rect3D bounds;
            public double sealedArea;
            public double noHoleArea;
            public double holeArea;
            public double transparency;
            public double relativeTransparentArea;

            /// <summary>
            /// Leaves product and geometry null, main false, and every area and transparency value
            /// at 0.
            /// </summary>
            public SealingElement()
            {

            }
        }

        public class SealingDataItem
        {
            public SidewalkDataItem Sidewalk;
            public List<SealingElement> ElementData;
            public List<IIfcProduct> Products;
            public List<double> permeableComponentData;
            public List<double> SillHeight;

            public double totalLength;
            public double totalArea;
            public double sealedArea;
            public double holeArea;
            public double impermArea;
            public double permArea;
            public double relativeTransparentArea;
            public double permTransparency;
            /// <summary>
            /// Creates the four lists empty so items can be appended. Sidewalk is a struct field
            /// and starts as its default, with null members.
            /// </summary>
            public SealingDataItem()
            {
                ElementData = new List<SealingElement>();
                Products = new List<IIfcProduct>();
                permeableComponentData = new List<double>();
                SillHeight = new List<double>();

            }
        }

        public class PolygonalData
        {
            public Dictionary<int, PolygonLine> Lines;
            public Point[] simplifiedPoints;
            public Point[] originalPoints;
            public List<Tuple<int, int, double>> OppositeLines;
            public double Area;

            /// <summary>
            /// Uses empty collections and zero-length point arrays instead of null, so Length
            /// checks and enumeration work before any polygon is loaded. Area stays 0.
            /// </summary>
            public PolygonalData()
            {
                Lines = new Dictionary<int, PolygonLine>();
                OppositeLines = new List<Tuple<int, int, double>>();
                simplifiedPoints = new Point[0];
                originalPoints = new Point[0];
            }
        }

        /// <summary>
        /// Holds four class references that are null in default(BuiltData). Copying the struct
        /// copies only the references, so both copies share the same ExceptionAreas and other
        /// objects.
        /// </summary>
        public struct BuiltData
        {
            public ExceptionAreas exceptionAreas;
            public HousingAreas housingAreas;
            public ResidenceWalls residenceWalls;
            public OccupationArea occupationArea;
        }

        public struct ConfrontingData
        {
            /// <summary>
            /// Null in default(ConfrontingData); a list must be assigned before items are added.
            /// </summary>
            public List<ConfrontingDataItem> Items;
        }

        public struct ConfrontingDataItem
        {
            public IIfcProduct IfcProduct;
            public IEnumerable<IPersistEntity> IfcEntities;
            public List<Point3D[]> geometry;
            public Point[] projection;
            public List<Point3D> siteAdjacency;
            public List<Point> enlargement;

            public Axis baseAxis;

            public Point3D centroid;

            public Rect3D bounds;
            public XbimVector3D modelTranslation;
        }

        public struct FrontletData
        {
            /// <summary>
            /// Null in default(FrontletData); a list must be assigned before items are added.
            /// </summary>
            public List<FrontletDataItem> Items;
        }

        /// <summary>
        /// X, Z and ZMax are nullable and default to null, while Height defaults to 0 and Center to
        /// the zero vector.
        /// </summary>
        public struct GAData
        {
            public double Height;
            public IIfcBuildingStorey TopFloor;
            public IIfcBuildingStorey GroundFloor;
            public Nullable<double> X;
            public Nullable<double> Z;
            public Nullable<double> ZMax;
            public Vector3 Center;
        }

        /// <summary>
        /// Ignore defaults to false, and Type defaults to FRONTAL because it is the enum's first
        /// member, with value 0.
        /// </summary>
        public struct SetbackData
        {
            public enum SetbackType
            {
                FRONTAL,
                LATERAL,
                FUNDO
            }

            public IIfcProduct ConfrontingOrFrontlet;
            public Point Point1;
            public Point Point2;
            public double Length;
            public bool Ignore;
            public SetbackType Type;
        }

        /// <summary>
        /// The dictionaries are keyed by double, so a lookup must use exactly the same double
        /// value. A key recomputed with slight rounding differences misses the entry.
        /// </summary>
        public struct IPData
        {
            public IDictionary<double, NonPermeableData> NonPermeableData;
            public IEnumerable<Point[]> NonPermeableAreaProjectionsUnion;
            public IDictionary<double, SemiPermeableData> SemiPermeableData;
            public IDictionary<double, SemiPermeableData> FullSemiPermeableData;
            public IEnumerable<Point[]> SemiPermeableAreaProjectionsUnion;
            public IEnumerable<Point[]> NonAndSemiPermeableProjectionsUnion;
            public double RainwaterCatchmentPercentage;
            public double RainwaterTankVolume;
            public double NonPermeableArea;
            public double SemiPermeableArea;
            public double FullPermeableArea;
            public double NonAndSemiPermeableArea;
            public double UnpavedArea;
            public double ComputablePermeableArea;
            public double Value;
        }

        public struct NonPermeableData
        {
            public IEnumerable<Point[]> Projections;
            public double Area;
            public double Height;
        }

        /// <summary>
        /// By default Calculated is false, all counts are 0 and the dictionaries are null.
        /// CategoriesByStorey nests a string-keyed ParkingDataItem map under each storey entity.
        /// </summary>
        public struct ParkingData
        {
            public bool Calculated;
            public Dictionary<IPersistEntity, double> CoverageRates;
            public int Total;
            public int Uncoverage;
            public int Coverage;
            public int PartialCoverage;
            public Dictionary<IPersistEntity, Dictionary<string, ParkingDataItem>> CategoriesByStorey;
            public Dictionary<string, ParkingDataItem> TotalCategories;
        }

        public struct SealingData
        {
            public List<SealingDataItem> Items;
            /// <summary>
            /// False in the default struct, where Items is also null.
            /// </summary>
            public bool Calculated;
        }

        public struct SemiPermeableData
        {
            public IEnumerable<Point[]> Projections;
            public double Area;
            public double Height;
            public double Absorption;
        }

        /// <summary>
        /// Same field layout as ConfrontingDataItem; in the default struct every reference member
        /// is null.
        /// </summary>
        public struct SidewalkDataItem
        {
            public IIfcProduct IfcProduct;
            public IEnumerable<IPersistEntity> IfcEntities;
            public List<Point3D[]> geometry;
            public Point[] projection;
            public List<Point3D> siteAdjacency;
            public List<Point> enlargement;
            public Axis baseAxis;
            public Point3D centroid;
            public Rect3D bounds;
            public XbimVector3D modelTranslation;
        }

        public struct SiteData
        {
            public IIfcProduct IfcProduct;
            public IEnumerable<IPersistEntity> IfcEntities;
            public Point[] projection;
            public List<Point3D[]> geometry;
            public double height;
            public double topologyArea;
            public double polygonalArea;
            /// <summary>
            /// Nullable and null by default, unlike the other area fields, which default to 0.
            /// </summary>
            public Nullable<double> scriptureArea;
            public double accessHallElevation;

            public List<Tuple<Point, Point>> boundingBox;
            public Point3D centroid;
            public Point3D minPoint;
            public Point3D maxPoint;
        }

        /// <summary>
        /// Working and Full are two separate maps from an entity to its StoreyDataItem. Both are
        /// null in the default struct, and each must be created before use.
        /// </summary>
        public struct StoreyData
        {
            public double RoofHeight;
            public IIfcBuildingStorey PBZPAStorey;
            public Dictionary<IPersistEntity, StoreyDataItem> Working;
            public Dictionary<IPersistEntity, StoreyDataItem> Full;
        }
    }
}
