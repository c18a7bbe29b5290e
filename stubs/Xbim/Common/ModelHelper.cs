// Replacement for Xbim.Common.ModelHelper (xbim Essentials): deleting entities together with the
// references to them, and copying an entity with what it references into another model.
using System;
using System.Collections.Generic;
using System.Linq;
using Xbim.Common.Metadata;

namespace Xbim.Common
{
    public static class ModelHelper
    {
        public static void Delete(IModel model, IPersistEntity entity, Action<IPersistEntity> deleteAction)
        {
            RemoveReferences(model, new[] { entity });
            deleteAction(entity);
        }

        public static void Delete(IModel model, IPersistEntity[] entities, Action<IPersistEntity[]> deleteAction)
        {
            RemoveReferences(model, entities);
            deleteAction(entities);
        }

        /// <summary>Clears every attribute, and removes every list item, that points at one of the entities.</summary>
        private static void RemoveReferences(IModel model, IEnumerable<IPersistEntity> entities)
        {
            var labels = new HashSet<int>(entities.Select(e => e.EntityLabel));
            var referring = model.Instances
                .Where(e => !labels.Contains(e.EntityLabel) && e is IContainsEntityReferences r && r.References.Any(x => labels.Contains(x.EntityLabel)))
                .ToList();
            foreach (var entity in referring)
                foreach (var property in entity.ExpressType.Properties.Where(p => !p.IsDerived))
                {
                    var value = property.PropertyInfo.GetValue(entity);
                    if (value is IPersistEntity target && labels.Contains(target.EntityLabel))
                        property.PropertyInfo.SetValue(entity, null);
                    else if (value is IItemSet items)
                        foreach (var item in items.OfType<IPersistEntity>().Where(i => labels.Contains(i.EntityLabel)).ToList())
                            items.RemoveItem(item);
                }
        }

        /// <summary>
        /// Creates the copy through <paramref name="create"/> and fills it, copying referenced entities
        /// the same way; mappings records each copy so that shared entities are copied once.
        /// </summary>
        public static T InsertCopy<T>(IModel model, T toCopy, XbimInstanceHandleMap mappings, PropertyTranformDelegate propTransform,
            bool includeInverses, bool keepLabels, Func<Type, int, IPersistEntity> create) where T : IPersistEntity
        {
            mappings = mappings ?? new XbimInstanceHandleMap(toCopy.Model, model);
            var source = new XbimInstanceHandle(toCopy);
            if (mappings.TryGetValue(source, out var existing))
                return (T)existing.GetEntity();

            var copy = create(toCopy.GetType(), keepLabels ? toCopy.EntityLabel : -1);
            mappings.Add(source, new XbimInstanceHandle(copy));
            object CopyOf(object value) => value is IPersistEntity e
                ? InsertCopy(model, e, mappings, propTransform, includeInverses, keepLabels, create)
                : value;

            foreach (var property in toCopy.ExpressType.Properties.Where(p => !p.IsDerived))
            {
                var value = propTransform != null ? propTransform(property, toCopy) : property.PropertyInfo.GetValue(toCopy);
                if (value is IItemSet items)
                {
                    var target = (IItemSet)property.PropertyInfo.GetValue(copy);
                    foreach (var item in items) target.AddItem(CopyOf(item));
                }
                else if (value != null)
                    property.PropertyInfo.SetValue(copy, CopyOf(value));
            }

            if (includeInverses)
                foreach (var inverse in toCopy.ExpressType.Inverses)
                    foreach (var related in ((System.Collections.IEnumerable)inverse.GetValue(toCopy)).OfType<IPersistEntity>().ToList())
                        CopyOf(related);
            return (T)copy;
        }
    }
}
