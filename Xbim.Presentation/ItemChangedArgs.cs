using System;
using HelixToolkit.Wpf.SharpDX;
using Xbim.ModelGeometry.Scene;
using Xbim.Presentation;

namespace Xbim.Presentation
{
    /// <summary>
    ///     Information relating to a changed geometric items visibility
    /// </summary>
    public class ItemChangedArgs : EventArgs
    {
        /// <summary>
        /// Geometry whose visibility changed; can be null, since the constructor does not check it.
        /// </summary>
        public readonly GeometryModel3D SelectedItem;

        /// <summary>
        /// Source of the event. Applications can subscribe to modelview events and distinguish the sources. Each applications
        /// can use its own source description.
        /// </summary>
        public readonly EventsSource Source;

        /// <summary>
        /// Application specific tag that can be used to pass extended information without introducing new source values.
        /// </summary>
        public readonly object Custom;

             
        /// <summary>
        ///     Construct a geometry change that holds the selected geometry model
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        /// <param name="source">The change source</param>
        /// <param name="custom">The custom tag.</param>
        public ItemChangedArgs(GeometryModel3D selectedItem, EventsSource source = EventsSource.Undefined, object custom = null)
        {
            // Nothing is derived here, so the three fields hold exactly what the caller passed.
            SelectedItem = selectedItem;
            Custom = custom;
            Source = source;
        }
    }
}
