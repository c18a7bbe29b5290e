// Replacement for the entity factories of xbim Essentials. The IFC4 factory creates this assembly's
// IFC4 classes. IFC4X1 files are read with the same IFC4 classes (types only IFC4X1 has are then
// reported as unknown). IFC2x3 is not part of this replacement: its factory says so when created.
using System;
using Xbim.Common;
using Xbim.Common.Metadata;

namespace Xbim.Ifc4
{
    public class EntityFactoryIfc4 : IEntityFactory
    {
        private static readonly ExpressMetaData Metadata = ExpressMetaData.GetMetadata(typeof(EntityFactoryIfc4).Module);

        public IInstantiableEntity New(IModel model, Type type, int entityLabel, bool activated) =>
            (IInstantiableEntity)Activator.CreateInstance(type, model, entityLabel, activated);

        public IInstantiableEntity New(IModel model, int typeId, int entityLabel, bool activated) =>
            New(model, Metadata.ExpressType((short)typeId).Type, entityLabel, activated);

        /// <summary>A defined type (IfcLabel...) by name, or null when the schema has none of that name.</summary>
        public IPersist New(string typeName)
        {
            var type = Metadata.ExpressType(typeName);
            return type != null && type.Type.IsValueType ? (IPersist)Activator.CreateInstance(type.Type) : null;
        }
    }

    public class EntityFactoryIfc4x1 : EntityFactoryIfc4 { }
}

namespace Xbim.Ifc2x3
{
    public class EntityFactoryIfc2x3 : IEntityFactory
    {
        public EntityFactoryIfc2x3() =>
            throw new NotSupportedException("IFC2x3 is not part of the Xbim replacement in stubs/: IFC2x3 files cannot be opened.");

        public IInstantiableEntity New(IModel model, Type type, int entityLabel, bool activated) => throw new NotSupportedException();
        public IInstantiableEntity New(IModel model, int typeId, int entityLabel, bool activated) => throw new NotSupportedException();
        public IPersist New(string typeName) => throw new NotSupportedException();
    }
}

namespace Xbim.Ifc2x3.Interfaces
{
    /// <summary>Named by 008 only; no IFC2x3 class exists in this replacement.</summary>
    public interface IIfcSpace : Xbim.Common.IPersistEntity { }
}
