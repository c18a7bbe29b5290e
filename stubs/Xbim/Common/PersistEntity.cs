// Replacement support for entity classes of a schema (xbim Essentials generates this into each
// entity; here it is one base class): lazy activation through the model, changes through the
// model's current transaction, attribute lists, parser values and the activation flag.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xbim.Common.Exceptions;
using Xbim.Common.Metadata;

namespace Xbim.Common
{
    public abstract class PersistEntity : IPersistEntity, IContainsEntityReferences, IEquatable<PersistEntity>
    {
        private volatile bool _activated;

        protected PersistEntity(IModel model, int label, bool activated)
        {
            Model = model;
            EntityLabel = label;
            _activated = activated;
        }

        public int EntityLabel { get; }
        public IModel Model { get; }
        public bool Activated => _activated;
        internal void SetActivated(bool value) => _activated = value;
        public ExpressType ExpressType => Model.Metadata.ExpressType(GetType());

        /// <summary>Reads the attribute values from the model's data the first time any is asked for.</summary>
        protected internal void Activate()
        {
            if (!_activated) Model.Activate(this);
        }

        /// <summary>Changes an attribute inside the model's current transaction, so that it can be undone.</summary>
        protected void SetValue<T>(Action<T> setter, T oldValue, T newValue, int order)
        {
            InTransaction().DoReversibleAction(() => setter(newValue), () => setter(oldValue), this, ChangeType.Modified, order);
        }

        internal ITransaction InTransaction()
        {
            Activate();
            return Model.CurrentTransaction ?? throw new XbimException("Operation out of transaction");
        }

        public abstract void Parse(int propIndex, IPropertyValue value, int[] nestedIndex);

        private IEnumerable<IPersistEntity> ValuesOf(IEnumerable<ExpressMetaProperty> properties) =>
            properties.Select(p => p.PropertyInfo.GetValue(this))
                .SelectMany(v => v is IItemSet set ? set.Cast<object>() : new[] { v })
                .OfType<IPersistEntity>();

        public IEnumerable<IPersistEntity> References => ValuesOf(ExpressType.Properties);

        /// <summary>Implements IContainsIndexedReferences for the types that declare it.</summary>
        public IEnumerable<IPersistEntity> IndexedReferences => ValuesOf(ExpressType.Properties.Where(p => p.Indexed));

        public bool Equals(PersistEntity other) => other != null && ReferenceEquals(Model, other.Model) && EntityLabel == other.EntityLabel;
        public override bool Equals(object obj) => Equals(obj as PersistEntity);
        public override int GetHashCode() => EntityLabel;
        public override string ToString() => $"#{EntityLabel}={ExpressType.ExpressNameUpper}";
    }

    public static class FlagSetter
    {
        public static void SetActivationFlag(IPersistEntity entity, bool value) => ((PersistEntity)entity).SetActivated(value);
    }

    public interface IItemSet : IEnumerable
    {
        Type ItemType { get; }
        void AddItem(object item);
        bool RemoveItem(object item);
    }

    public interface IItemSet<T> : IList<T>, IItemSet { }

    /// <summary>A list attribute of an entity; changes go through the owner's transaction.</summary>
    public class ItemSet<T> : IItemSet<T>
    {
        private readonly List<T> _items = new List<T>();
        private readonly PersistEntity _owner;
        private readonly int _order;

        public ItemSet(PersistEntity owner, int order)
        {
            _owner = owner;
            _order = order;
        }

        private List<T> Items
        {
            get { _owner.Activate(); return _items; }
        }

        /// <summary>Adds a parsed value without a transaction.</summary>
        public void InternalAdd(T item) => _items.Add(item);

        private void Change(Action doAction, Action undoAction) =>
            _owner.InTransaction().DoReversibleAction(doAction, undoAction, _owner, ChangeType.Modified, _order);

        public Type ItemType => typeof(T);
        public int Count => Items.Count;
        public bool IsReadOnly => false;
        public T this[int index]
        {
            get => Items[index];
            set { var old = Items[index]; Change(() => _items[index] = value, () => _items[index] = old); }
        }
        public void Add(T item) => Change(() => Items.Add(item), () => _items.RemoveAt(_items.Count - 1));
        public void Insert(int index, T item) => Change(() => Items.Insert(index, item), () => _items.RemoveAt(index));
        public void RemoveAt(int index) { var old = Items[index]; Change(() => _items.RemoveAt(index), () => _items.Insert(index, old)); }
        public bool Remove(T item)
        {
            var index = Items.IndexOf(item);
            if (index < 0) return false;
            RemoveAt(index);
            return true;
        }
        public void Clear() { var old = Items.ToList(); Change(() => _items.Clear(), () => _items.AddRange(old)); }
        public bool Contains(T item) => Items.Contains(item);
        public int IndexOf(T item) => Items.IndexOf(item);
        public void CopyTo(T[] array, int arrayIndex) => Items.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => Items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        void IItemSet.AddItem(object item) => Add((T)item);
        bool IItemSet.RemoveItem(object item) => Remove((T)item);
    }

    public enum StepParserType { Undefined, Boolean, Enum, Entity, HexaDecimal, Integer, Real, String }

    public interface IPropertyValue
    {
        StepParserType Type { get; }
        bool BooleanVal { get; }
        string EnumVal { get; }
        object EntityVal { get; }
        long IntegerVal { get; }
        double RealVal { get; }
        string StringVal { get; }
    }

    /// <summary>One value read by a parser: a reference, a typed value, a number, a string or an enumeration.</summary>
    public class PropertyValue : IPropertyValue
    {
        public StepParserType Type { get; private set; }
        public bool BooleanVal { get; private set; }
        public string EnumVal { get; private set; }
        public object EntityVal { get; private set; }
        public long IntegerVal { get; private set; }
        public double RealVal { get; private set; }
        public string StringVal { get; private set; }

        public void Init(StepParserType type, string text)
        {
            Type = type;
            StringVal = text;
            EnumVal = text;
            BooleanVal = text == "T";
            EntityVal = null;
            if (type == StepParserType.Integer || type == StepParserType.Real)
            {
                RealVal = double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
                IntegerVal = type == StepParserType.Integer ? long.Parse(text, System.Globalization.CultureInfo.InvariantCulture) : (long)RealVal;
            }
        }

        public void Init(object entity)
        {
            Type = StepParserType.Entity;
            EntityVal = entity;
        }
    }
}
