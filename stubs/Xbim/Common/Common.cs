// Replacement for the parts of Xbim.Common (xbim Essentials, not served by NuGet here) that this
// repository calls: the model, entity, collection and transaction contracts, their delegates and
// enums, model factors, instance handles and logging. Written from how 007, 001 and 008 call them.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Xbim.Common.Geometry;
using Xbim.Common.Metadata;
using Xbim.Common.Step21;

namespace Xbim.Common
{
    public delegate void ReportProgressDelegate(int percentProgress, object userState);
    public delegate void NewEntityHandler(IPersistEntity entity);
    public delegate void ModifiedEntityHandler(IPersistEntity entity, int property);
    public delegate void DeletedEntityHandler(IPersistEntity entity);
    public delegate void EntityChangedHandler(IPersistEntity entity, ChangeType change, int property);
    public delegate void EntityChangingHandler(IPersistEntity entity, ChangeType change, int property);
    public delegate object PropertyTranformDelegate(ExpressMetaProperty property, object parentObject);

    public enum ChangeType { New, Deleted, Modified }

    public enum XbimSchemaVersion { Ifc4, Ifc4X1, Ifc2X3, Cobie2X4, Unsupported }

    /// <summary>Anything that takes its attribute values from a parser.</summary>
    public interface IPersist
    {
        void Parse(int propIndex, IPropertyValue value, int[] nestedIndex);
    }

    public interface IPersistEntity : IPersist
    {
        int EntityLabel { get; }
        IModel Model { get; }
        bool Activated { get; }
        ExpressType ExpressType { get; }
    }

    /// <summary>Marks entity types that a model can create.</summary>
    public interface IInstantiableEntity : IPersistEntity { }

    public interface IContainsEntityReferences
    {
        IEnumerable<IPersistEntity> References { get; }
    }

    public interface IContainsIndexedReferences : IPersistEntity
    {
        IEnumerable<IPersistEntity> IndexedReferences { get; }
    }

    /// <summary>A defined type of a schema (IfcLabel, IfcReal...): a single underlying value.</summary>
    public interface IExpressValueType
    {
        object Value { get; }
        Type UnderlyingSystemType { get; }
    }

    public interface IEntityFactory
    {
        IInstantiableEntity New(IModel model, Type type, int entityLabel, bool activated);
        IInstantiableEntity New(IModel model, int typeId, int entityLabel, bool activated);
        IPersist New(string typeName);
    }

    public interface ITransaction : IDisposable
    {
        string Name { get; }
        void Commit();
        void RollBack();
        void DoReversibleAction(Action doAction, Action undoAction, IPersistEntity entity, ChangeType changeType, int propertyOrder = 0);
        event EntityChangedHandler EntityChanged;
        event EntityChangingHandler EntityChanging;
    }

    public interface IInverseCache : IDisposable
    {
        int Size { get; }
        void Clear();
    }

    public interface IEntityCache : IDisposable
    {
        void Clear();
    }

    public interface IEntityCollection : IEnumerable<IPersistEntity>
    {
        IEnumerable<T> Where<T>(Func<T, bool> condition) where T : IPersistEntity;
        IEnumerable<T> Where<T>(Func<T, bool> condition, string inverseProperty, IPersistEntity inverseArgument) where T : IPersistEntity;
        T FirstOrDefault<T>() where T : IPersistEntity;
        T FirstOrDefault<T>(Func<T, bool> condition) where T : IPersistEntity;
        T FirstOrDefault<T>(Func<T, bool> condition, string inverseProperty, IPersistEntity inverseArgument) where T : IPersistEntity;
        IEnumerable<T> OfType<T>() where T : IPersistEntity;
        IEnumerable<T> OfType<T>(bool activate) where T : IPersistEntity;
        IEnumerable<IPersistEntity> OfType(string stringType, bool activate);
        long Count { get; }
        long CountOf<T>() where T : IPersistEntity;
        IPersistEntity New(Type t);
        T New<T>(Action<T> initPropertiesFunc) where T : IInstantiableEntity;
        T New<T>() where T : IInstantiableEntity;
        IPersistEntity this[int label] { get; }
    }

    public interface IModel : IDisposable
    {
        int UserDefinedId { get; set; }
        IEntityCollection Instances { get; }
        ExpressMetaData Metadata { get; }
        IModelFactors ModelFactors { get; }
        IStepFileHeader Header { get; }
        XbimSchemaVersion SchemaVersion { get; }
        ILogger Logger { get; set; }
        IGeometryStore GeometryStore { get; }
        bool IsTransactional { get; }
        ITransaction CurrentTransaction { get; }
        ITransaction BeginTransaction(string name);
        bool Activate(IPersistEntity owningEntity);
        IInverseCache BeginInverseCaching();
        IInverseCache InverseCache { get; }
        IEntityCache BeginEntityCaching();
        IEntityCache EntityCache { get; }
        void Delete(IPersistEntity entity);
        T InsertCopy<T>(T toCopy, XbimInstanceHandleMap mappings, PropertyTranformDelegate propTransform, bool includeInverses, bool keepLabels) where T : IPersistEntity;
        event NewEntityHandler EntityNew;
        event ModifiedEntityHandler EntityModified;
        event DeletedEntityHandler EntityDeleted;
    }

    public interface IModelFactors
    {
        double AngleToRadiansConversionFactor { get; }
        double LengthToMetresConversionFactor { get; }
        double Precision { get; }
        void Initialise(double angleToRadiansConversionFactor, double lengthToMetresConversionFactor, double precision);
    }

    /// <summary>
    /// Keeps only the three values it is given, unlike xbim's XbimModelFactors, which also works
    /// out further sizes and tolerances from them, such as one millimetre in model units.
    /// </summary>
    public class XbimModelFactors : IModelFactors
    {
        public XbimModelFactors(double angToRads, double lenToMeter, double precision) => Initialise(angToRads, lenToMeter, precision);
        public double AngleToRadiansConversionFactor { get; private set; }
        public double LengthToMetresConversionFactor { get; private set; }
        public double Precision { get; private set; }
        public void Initialise(double angleToRadiansConversionFactor, double lengthToMetresConversionFactor, double precision)
        {
            AngleToRadiansConversionFactor = angleToRadiansConversionFactor;
            LengthToMetresConversionFactor = lengthToMetresConversionFactor;
            Precision = precision;
        }
    }

    /// <summary>Names an entity by model and label without holding the instance.</summary>
    public readonly struct XbimInstanceHandle : IEquatable<XbimInstanceHandle>
    {
        public XbimInstanceHandle(IPersistEntity entity)
        {
            Model = entity.Model;
            EntityLabel = entity.EntityLabel;
            EntityType = entity.GetType();
        }
        public IModel Model { get; }
        public int EntityLabel { get; }
        public Type EntityType { get; }
        public IPersistEntity GetEntity() => Model.Instances[EntityLabel];
        public bool Equals(XbimInstanceHandle other) => ReferenceEquals(Model, other.Model) && EntityLabel == other.EntityLabel;
        public override bool Equals(object obj) => obj is XbimInstanceHandle h && Equals(h);
        public override int GetHashCode() => EntityLabel;
    }

    /// <summary>Source to target handles of a copy between two models.</summary>
    public class XbimInstanceHandleMap : Dictionary<XbimInstanceHandle, XbimInstanceHandle>
    {
        public XbimInstanceHandleMap(IModel fromModel, IModel toModel)
        {
            FromModel = fromModel;
            ToModel = toModel;
        }
        public IModel FromModel { get; }
        public IModel ToModel { get; }
    }

    public static class XbimLogging
    {
        public static ILoggerFactory LoggerFactory { get; set; } = NullLoggerFactory.Instance;
        public static ILogger<T> CreateLogger<T>() => LoggerFactory.CreateLogger<T>();
    }
}

namespace Xbim.Common.Exceptions
{
    public class XbimException : Exception
    {
        public XbimException(string message) : base(message) { }
        public XbimException(string message, Exception inner) : base(message, inner) { }
    }

    public class XbimParserException : XbimException
    {
        public XbimParserException(string message) : base(message) { }
    }
}

namespace Xbim.Common.Geometry
{
    /// <summary>
    /// Declares no members in this stub, unlike xbim's IGeometryStore, through which shape geometry
    /// is written and read back, so the InMemoryGeometryStore below can hold no geometry.
    /// </summary>
    public interface IGeometryStore { }

    public readonly struct XbimPoint3D
    {
        public XbimPoint3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public override string ToString() => FormattableString.Invariant($"{X} {Y} {Z}");
    }

    public readonly struct XbimVector3D
    {
        public XbimVector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public XbimVector3D CrossProduct(XbimVector3D v) => new XbimVector3D(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);
        public XbimVector3D Normalized()
        {
            var length = Math.Sqrt(X * X + Y * Y + Z * Z);
            return new XbimVector3D(X / length, Y / length, Z / length);
        }
    }

    /// <summary>
    /// An affine transform: a point p goes to Offset + p.X * AxisX + p.Y * AxisY + p.Z * AxisZ.
    /// </summary>
    public readonly struct XbimMatrix3D
    {
        public XbimMatrix3D(XbimVector3D axisX, XbimVector3D axisY, XbimVector3D axisZ, XbimVector3D offset)
        {
            AxisX = axisX;
            AxisY = axisY;
            AxisZ = axisZ;
            Offset = offset;
        }
        public static XbimMatrix3D Identity { get; } =
            new XbimMatrix3D(new XbimVector3D(1, 0, 0), new XbimVector3D(0, 1, 0), new XbimVector3D(0, 0, 1), new XbimVector3D(0, 0, 0));
        public XbimVector3D AxisX { get; }
        public XbimVector3D AxisY { get; }
        public XbimVector3D AxisZ { get; }
        public XbimVector3D Offset { get; }

        public XbimPoint3D Transform(XbimPoint3D p) => new XbimPoint3D(
            Offset.X + p.X * AxisX.X + p.Y * AxisY.X + p.Z * AxisZ.X,
            Offset.Y + p.X * AxisX.Y + p.Y * AxisY.Y + p.Z * AxisZ.Y,
            Offset.Z + p.X * AxisX.Z + p.Y * AxisY.Z + p.Z * AxisZ.Z);

        private XbimVector3D Rotate(XbimVector3D v) => new XbimVector3D(
            v.X * AxisX.X + v.Y * AxisY.X + v.Z * AxisZ.X,
            v.X * AxisX.Y + v.Y * AxisY.Y + v.Z * AxisZ.Y,
            v.X * AxisX.Z + v.Y * AxisY.Z + v.Z * AxisZ.Z);

        /// <summary>The transform that applies first, then second.</summary>
        public static XbimMatrix3D Multiply(XbimMatrix3D first, XbimMatrix3D second)
        {
            var offset = second.Transform(new XbimPoint3D(first.Offset.X, first.Offset.Y, first.Offset.Z));
            return new XbimMatrix3D(second.Rotate(first.AxisX), second.Rotate(first.AxisY), second.Rotate(first.AxisZ),
                new XbimVector3D(offset.X, offset.Y, offset.Z));
        }
    }

    /// <summary>An axis-aligned box; Empty holds nothing and gives way to any box in a union.</summary>
    public struct XbimRect3D
    {
        public XbimRect3D(XbimPoint3D min, XbimPoint3D max)
        {
            Min = min;
            Max = max;
        }
        public XbimRect3D(double x, double y, double z, double sizeX, double sizeY, double sizeZ)
            : this(new XbimPoint3D(x, y, z), new XbimPoint3D(x + sizeX, y + sizeY, z + sizeZ)) { }

        public static XbimRect3D Empty { get; } = new XbimRect3D(
            new XbimPoint3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity),
            new XbimPoint3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity));

        public XbimPoint3D Min { get; private set; }
        public XbimPoint3D Max { get; private set; }
        public bool IsEmpty => Min.X > Max.X;
        public double SizeX => Max.X - Min.X;
        public double SizeY => Max.Y - Min.Y;
        public double SizeZ => Max.Z - Min.Z;

        public XbimPoint3D Centroid() => new XbimPoint3D((Min.X + Max.X) / 2, (Min.Y + Max.Y) / 2, (Min.Z + Max.Z) / 2);

        /// <summary>Grows this box to hold the other one too.</summary>
        public void Union(XbimRect3D other)
        {
            Min = new XbimPoint3D(Math.Min(Min.X, other.Min.X), Math.Min(Min.Y, other.Min.Y), Math.Min(Min.Z, other.Min.Z));
            Max = new XbimPoint3D(Math.Max(Max.X, other.Max.X), Math.Max(Max.Y, other.Max.Y), Math.Max(Max.Z, other.Max.Z));
        }

        /// <summary>The axis-aligned box around the eight corners of the box after the transform.</summary>
        public static XbimRect3D TransformBy(XbimRect3D rect, XbimMatrix3D matrix)
        {
            var result = Empty;
            foreach (var corner in rect.Corners())
            {
                var p = matrix.Transform(corner);
                result.Union(new XbimRect3D(p, p));
            }
            return result;
        }

        public XbimPoint3D[] Corners()
        {
            var (a, b) = (Min, Max);
            return new[]
            {
                new XbimPoint3D(a.X, a.Y, a.Z), new XbimPoint3D(b.X, a.Y, a.Z), new XbimPoint3D(a.X, b.Y, a.Z), new XbimPoint3D(b.X, b.Y, a.Z),
                new XbimPoint3D(a.X, a.Y, b.Z), new XbimPoint3D(b.X, a.Y, b.Z), new XbimPoint3D(a.X, b.Y, b.Z), new XbimPoint3D(b.X, b.Y, b.Z)
            };
        }
    }
}

namespace Xbim.Common.Model
{
    /// <summary>Geometry store kept in memory; nothing in this repository writes geometry into it.</summary>
    public class InMemoryGeometryStore : Xbim.Common.Geometry.IGeometryStore { }
}
