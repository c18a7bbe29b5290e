// Replacement for Xbim.Common.Metadata (xbim Essentials): schema metadata gathered by reflection
// over a schema assembly whose types carry [ExpressType], with fixed type ids that index files keep.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Xbim.Common.Metadata
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class ExpressTypeAttribute : Attribute
    {
        public ExpressTypeAttribute(string name, short typeId)
        {
            Name = name;
            TypeId = typeId;
        }
        public string Name { get; }
        public short TypeId { get; }
    }

    /// <summary>An explicit attribute of an entity; Order is its 1-based position in the Part-21 record.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EntityAttributeAttribute : Attribute
    {
        public EntityAttributeAttribute(int order) => Order = order;
        public int Order { get; }
        /// <summary>The attribute is derived in this type and written as '*'.</summary>
        public bool IsDerived { get; set; }
        /// <summary>The attribute points back at entities that inverse lookups search for.</summary>
        public bool Indexed { get; set; }
        /// <summary>The attribute may be unset ('$'); an empty list of it is written so.</summary>
        public bool Optional { get; set; }
    }

    /// <summary>An inverse attribute, found by searching the entities that refer to this one.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InverseAttribute : Attribute { }

    public class ExpressMetaProperty
    {
        internal ExpressMetaProperty(PropertyInfo info, EntityAttributeAttribute attribute)
        {
            PropertyInfo = info;
            Order = attribute.Order;
            IsDerived = attribute.IsDerived;
            Indexed = attribute.Indexed;
            IsOptional = attribute.Optional;
        }
        public PropertyInfo PropertyInfo { get; }
        public string Name => PropertyInfo.Name;
        public int Order { get; }
        public bool IsDerived { get; }
        public bool Indexed { get; }
        public bool IsOptional { get; }
    }

    public class ExpressType
    {
        private readonly List<ExpressType> _subTypes = new List<ExpressType>();

        internal ExpressType(Type type, ExpressTypeAttribute attribute)
        {
            Type = type;
            Name = attribute.Name;
            ExpressNameUpper = attribute.Name.ToUpperInvariant();
            TypeId = attribute.TypeId;
            Properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(p => (p, a: p.GetCustomAttribute<EntityAttributeAttribute>()))
                .Where(x => x.a != null)
                .Select(x => new ExpressMetaProperty(x.p, x.a))
                .OrderBy(p => p.Order).ToList();
            Inverses = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetCustomAttribute<InverseAttribute>() != null).ToList();
        }

        public Type Type { get; }
        public string Name { get; }
        public string ExpressNameUpper { get; }
        public short TypeId { get; }
        /// <summary>Explicit attributes in record order, inherited ones included.</summary>
        public IReadOnlyList<ExpressMetaProperty> Properties { get; }
        public IReadOnlyList<PropertyInfo> Inverses { get; }
        /// <summary>This type when it is concrete, and every concrete type derived from it.</summary>
        public IEnumerable<ExpressType> NonAbstractSubTypes => _subTypes;
        public IEnumerable<PropertyInfo> IndexedProperties => Properties.Where(p => p.Indexed).Select(p => p.PropertyInfo);
        public bool IndexedClass => Properties.Any(p => p.Indexed);

        internal void AddSubType(ExpressType type) => _subTypes.Add(type);
        public override string ToString() => Name;
    }

    public class ExpressMetaData
    {
        private static readonly ConcurrentDictionary<Module, ExpressMetaData> Cache = new ConcurrentDictionary<Module, ExpressMetaData>();
        private readonly Dictionary<string, ExpressType> _byName = new Dictionary<string, ExpressType>();
        private readonly Dictionary<Type, ExpressType> _byType = new Dictionary<Type, ExpressType>();
        private readonly Dictionary<short, ExpressType> _byId = new Dictionary<short, ExpressType>();

        private ExpressMetaData(Module module)
        {
            foreach (var type in module.GetTypes())
            {
                var attribute = type.GetCustomAttribute<ExpressTypeAttribute>(false);
                if (attribute == null) continue;
                var et = new ExpressType(type, attribute);
                _byName.Add(et.ExpressNameUpper, et);
                _byType.Add(type, et);
                _byId.Add(et.TypeId, et);
            }
            foreach (var concrete in _byType.Values.Where(t => !t.Type.IsAbstract))
                foreach (var et in _byType.Values.Where(t => t.Type.IsAssignableFrom(concrete.Type)))
                    et.AddSubType(concrete);
        }

        public static ExpressMetaData GetMetadata(Module module) => Cache.GetOrAdd(module, m => new ExpressMetaData(m));

        public IEnumerable<ExpressType> Types => _byType.Values;

        public ExpressType ExpressType(string name) =>
            name != null && _byName.TryGetValue(name.ToUpperInvariant(), out var t) ? t : null;

        public ExpressType ExpressType(Type type) => type != null && _byType.TryGetValue(type, out var t) ? t : null;

        public ExpressType ExpressType(short typeId) => _byId.TryGetValue(typeId, out var t) ? t : null;

        public IEnumerable<ExpressType> TypesImplementing(Type type) =>
            _byType.Values.Where(t => type.IsAssignableFrom(t.Type));

        public IEnumerable<ExpressType> ExpressTypesImplementing(Type type) => TypesImplementing(type);
    }
}
