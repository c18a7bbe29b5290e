using HelixToolkit.Wpf.SharpDX;
using System;
using System.Collections.Generic;
using System.Linq;
using Xbim.Presentation;


namespace Xbim.Presentation
{
    /// <summary>
    ///     Information relating to a changed change in Projection
    /// </summary>
    public class ProjectionChangedArgs : EventArgs
    {
        /// <summary>
        ///     Currently highlighted entities if any
        /// </summary>
        public readonly IEnumerable<HoverableGeometryModel3D> Entities;

        /// <summary>
        ///     Currently highlighted entity (the one under mouse or picked entity)
        /// </summary>
        public readonly int?  CurrentSelectedEntity;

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
        ///     Construct a ProjectionChange that holds information about what geometries are/were selected
        /// </summary>
        /// <param name="currentSelectedGeometry">Currently selected geometries</param>
        /// <param name="lastSelectedGeometry">The entity the user selected</param>
        /// <param name="isUserAction">if set to <c>true</c> Indicates the change was caused by the user, vs application routines.</param>
        /// <param name="source">The source of change action.</param>
        /// <param name="custom">A custom parameter that can be used by different applications to pass custom data.</param>
        public ProjectionChangedArgs(IEnumerable<GeometryModel3D> currentSelectedGeometry, GeometryModel3D lastSelectedGeometry, bool isUserAction = false, 
            EventsSource source = EventsSource.Undefined, object custom = null)
        {
            // With a null last geometry, CurrentSelectedEntity stays null.
            if (lastSelectedGeometry != null)
            {
                // Only hoverable geometries carry a product label; any other type also leaves
                // CurrentSelectedEntity null.
                var pModel = lastSelectedGeometry as HoverableGeometryModel3D;
                if (pModel != null)
                    CurrentSelectedEntity = pModel.RelatedProductEntityLabel;
            }
            // OfType is deferred, so Entities is filtered when enumerated and follows later
            // changes to the passed collection. A null collection throws here.
            Entities = currentSelectedGeometry.OfType<HoverableGeometryModel3D>();
            // The same sequence is kept as is, including geometries that are not hoverable.
            Geometries = currentSelectedGeometry;
            IsUserAction = isUserAction;
            Source = source;
            Custom = custom;
        }
    }
}
