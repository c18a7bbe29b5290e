/*
 * Groups rendered geometry fragments by the model entity they belong to, keeping several fragments
 * per entity in a multi-value dictionary. Every fragment goes through the three-argument Add,
 * whichever overload is called, so the three counters stay in step with the stored fragments.
 * Callers read the fragments back through the indexer, TryGetValue or enumeration.
 */
using System.Collections.Generic;
using HelixToolkit.Wpf.SharpDX;
using Hestis.Collections;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;

namespace Xbim.Presentation
{
    /// <summary>
    /// Collection of IfcProduct and their GeometryType.
    /// </summary>
    public class IfcProductsGeometries : IEnumerable<KeyValuePair<IPersistEntity, ICollection<IfcProductFragmentGeometry>>>
    {
        public ICollection<IfcProductFragmentGeometry> this[IPersistEntity index]
        {
            get { return _contents[index]; }
        }

        /// <summary>
        /// Number of all contained values.
        /// </summary>
        public int CountAllValues => _contents.CountAllValues;

        /// <summary>
        /// These counters are only ever incremented, and only by the three-argument Add; each added
        /// fragment raises exactly one of them.
        /// </summary>
        public int CountAllNonTranslucidValues;
        public int CountAllTranslucidValues;

        public int CountAllIfcSpaceValues;

        /// <summary>
        /// Merges another collection by re-adding each fragment through the three-argument Add, so
        /// translucency is recomputed and the counters here grow too.
        /// </summary>
        public void Add(IfcProductsGeometries ifcProductsGeometries)
        {
            foreach (var keyValue in ifcProductsGeometries)
            {
                foreach (var value in keyValue.Value)
                {
                    Add(keyValue.Key, value);
                }
            }
        }

        public void Add(IPersistEntity ifcEntity, IfcProductFragmentGeometry ifcProductFragmentGeometry)
        {
            Add(ifcEntity, ifcProductFragmentGeometry.Geometry, ifcProductFragmentGeometry.Material);
        }

        public void Add(IPersistEntity ifcEntity, Geometry3D fragmentGeometry, Material material)
        {
            // Only a PhongMaterial can mark a fragment translucent; any other material, or null,
            // leaves it opaque.
            var translucid = false;
            PhongMaterial phongMaterial = material as PhongMaterial;
            if (phongMaterial != null)
            {
                translucid = phongMaterial.DiffuseColor.Alpha < 1;
            }

            // Spaces are checked first, so a space with diffuse alpha 0.5 raises the space count,
            // not the translucent count.
            if (ifcEntity is IIfcSpace)
            {
                CountAllIfcSpaceValues++;
            }
            else if (translucid)
            {
                CountAllTranslucidValues++;
            }
            else
            {
                CountAllNonTranslucidValues++;
            }

            // Translucid is still recorded from the alpha for spaces, even though they were not
            // counted as translucent.
            var ifcProductFragmentGeometry = new IfcProductFragmentGeometry()
                                             {
                                                 Entity = ifcEntity,
                                                 Geometry = fragmentGeometry,
                                                 Material = material,
                                                 Translucid = translucid
                                             };
            _contents.Add(ifcEntity, ifcProductFragmentGeometry);
        }

        /// <summary>
        /// Passes the lookup straight through; whether the key was found is not returned.
        /// </summary>
        public void TryGetValue(IPersistEntity index, out ICollection<IfcProductFragmentGeometry> value)
        {
            _contents.TryGetValue(index, out value);
        }

        public IEnumerator<KeyValuePair<IPersistEntity, ICollection<IfcProductFragmentGeometry>>> GetEnumerator()
        {
            return ((IEnumerable<KeyValuePair<IPersistEntity, ICollection<IfcProductFragmentGeometry>>>)_contents).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private readonly MultiValueDictionary<IPersistEntity, IfcProductFragmentGeometry> _contents =
            new MultiValueDictionary<IPersistEntity, IfcProductFragmentGeometry>();
    }
}
