using System;
using System.Collections.Generic;
using System.Linq;
using HelixToolkit.Wpf.SharpDX;
using Xbim.Common;

namespace Xbim.Presentation
{
    /// <summary>
    ///     Information relating to a changed entity
    /// </summary>
    public class EntityChangedArgs : EventArgs
    {
        /// <summary>
        ///     Currently selected entities if any
        /// </summary>
        public readonly IEnumerable<IPersistEntity> Entities;

        /// <summary>
        ///     Currently selected entity if any
        /// </summary>
        public readonly IPersistEntity CurrentSelectedEntity;

        /// <summary>
        /// Gets the current selected geometries.
        /// </summary>
        public readonly IEnumerable<GeometryModel3D> Geometries;

        /// <summary>
        /// Indicates if the selection was due to a user action less caused by some internal process
        /// </summary>
        public readonly bool IsUserAction;

        /// <summary>
        /// Source of the event. Applications can subscribe to modelpresenter events and distinguish the sources. Each applications
        /// can use its own source description.
        /// </summary>
        public readonly EventsSource Source;

        /// <summary>
        /// Application specific tag that can be used to pass extended information without introducing new source values.
        /// </summary>
        public readonly object Custom;

        
        /// <summary>
        ///     Construct an EntityChange that holds information about what entities are/were selected
        /// </summary>
        /// <param name="currentSelectedGeometry">The current selected geometry.</param>
        /// <param name="lastSelectedGeometry">The entity the user selected</param>
        /// <param name="isUserAction">if set to <c>true</c> Indicates the change was caused by the user, vs application routines.</param>
        /// <param name="source">The source of change action.</param>
        /// <param name="custom">A custom parameter that can be used by different applications to pass custom data.</param>
        public EntityChangedArgs(IEnumerable<GeometryModel3D> currentSelectedGeometry, GeometryModel3D lastSelectedGeometry, bool isUserAction = false, 
            EventsSource source = EventsSource.Undefined, object custom = null)
        {
            // With a null last geometry, CurrentSelectedEntity stays null.
            if (lastSelectedGeometry != null)
            {
                // Only product meshes map to entities; for any other type, and for a mesh with no
                // entities, CurrentSelectedEntity stays null.
                var pModel = lastSelectedGeometry as IfcProductMeshGeometry3D;
                if (pModel != null)
                    CurrentSelectedEntity = pModel.IfcEntities.FirstOrDefault();
            }
            // Deferred query: non-product geometries are skipped and each mesh adds all its
            // entities, so one entity shared by two meshes appears twice. A null collection throws
            // here.
            Entities = currentSelectedGeometry.OfType<IfcProductMeshGeometry3D>().SelectMany(g => g.IfcEntities);
            // The same sequence is kept unfiltered, so it can hold geometries that add nothing to
            // Entities.
            Geometries = currentSelectedGeometry;
            IsUserAction = isUserAction;
            Source = source;
            Custom = custom;
        }
    }
}
