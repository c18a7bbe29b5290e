using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf.SharpDX;
using SharpDX;
using Geometry3D = HelixToolkit.Wpf.SharpDX.Geometry3D;

namespace Xbim.Presentation
{
    /// <summary>
    /// Geometry that can be hovered and selected. SetMouseHovering and SetSelected show the state by
    /// swapping in a copy of the material in the state's colour, and report the change; the plain
    /// IsMouseHovering and IsSelected flags only record the state.
    /// </summary>
    public class HoverableGeometryModel3D : ExposedMaterialGeometryModel3D
    {
        public readonly Color4 MouseOverColor, MouseOverOutlineColor, SelectedColor, SelectedOutlineColor, SelectedMouseOverColor;

        /// <summary>
        /// selectedMouseOverColor is shown while a selected item is hovered; it defaults to the
        /// selected colour.
        /// </summary>
        public HoverableGeometryModel3D(int identifier, Geometry3D geometry, PhongMaterial material, Color4 mouseOverColor, Color4 mouseOverOutlineColor,
            Color4 selectedColor, Color4 selectedOutlineColor, Color4? selectedMouseOverColor = null)
        {
            Identifier = identifier;
            Geometry = geometry;
            Material = material;
            CurrentMaterial = material;
            MouseOverColor = mouseOverColor;
            MouseOverOutlineColor = mouseOverOutlineColor;
            SelectedColor = selectedColor;
            SelectedOutlineColor = selectedOutlineColor;
            SelectedMouseOverColor = selectedMouseOverColor ?? selectedColor;
        }

        /// <summary>
        /// Slot of this geometry in the renderer's command buckets.
        /// </summary>
        public int Identifier { get; }

        /// <summary>
        /// Group of geometry plotted together; items of one group share it.
        /// </summary>
        public int Index { get; set; }

        public bool CutByHeight { get; set; }

        /// <summary>
        /// The material shown while the geometry is neither hovered nor selected.
        /// </summary>
        public PhongMaterial CurrentMaterial { get; set; }

        public bool IsMouseHovering { get; set; }

        public int? RelatedProductEntityLabel { get; set; }

        /// <summary>
        /// The polygons the geometry was made from, and their triangles.
        /// </summary>
        public IEnumerable<Point3D[]> Poly { get; set; }
        public IEnumerable<Point3D[]> triangulated;

        /// <summary>
        /// Raised when Name changes; the event's PropertyName carries the new name.
        /// </summary>
        public event PropertyChangedEventHandler NameChanged;

        public void SetMouseHovering(bool mouseHovering)
        {
            IsMouseHovering = mouseHovering;
            ShowState();
            RaisePropertyChanged("IsMouseHovering");
        }

        public void SetSelected(bool selected)
        {
            IsSelected = selected;
            ShowState();
            RaisePropertyChanged("IsSelected");
        }

        private void ShowState()
        {
            if (!IsSelected && !IsMouseHovering)
            {
                Material = CurrentMaterial;
                return;
            }
            var material = CurrentMaterial.Copy();
            material.DiffuseColor = IsSelected ? (IsMouseHovering ? SelectedMouseOverColor : SelectedColor) : MouseOverColor;
            Material = material;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == NameProperty)
                NameChanged?.Invoke(this, new PropertyChangedEventArgs((string)e.NewValue));
        }
    }
}
