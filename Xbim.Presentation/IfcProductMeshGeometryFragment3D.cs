/*
 * A single hoverable mesh tied to one IFC entity, which is faded or restored by rewriting the
 * diffuse alpha of its material. Emphasize first puts back the material given at construction and
 * then sets an alpha chosen by the mode. An alpha of zero also turns hit testing off, so a hollow
 * fragment cannot be picked.
 */
#region

using System.ComponentModel;
using HelixToolkit.Wpf.SharpDX;
using Xbim.Common;
using Xbim.Ifc4;
using Color4 = SharpDX.Color4;
using Point3D = System.Windows.Media.Media3D.Point3D;

#endregion

// ReSharper disable once CheckNamespace
namespace Xbim.Presentation
{
    public class IfcProductMeshGeometryFragment3D : HoverableGeometryModel3D
    {
        public IPersistEntity IfcEntity;
        /// <summary>
        /// Holds the material passed to the constructor; ResetMaterial assigns it back before each
        /// emphasis change.
        /// </summary>
        private readonly PhongMaterial OldMaterial;
        private double _distanceFromCamera;

        public IfcProductMeshGeometryFragment3D(int identifier, ref IPersistEntity ifcEntity, ref Geometry3D geometry, PhongMaterial material, 
            Color4 mouseOverColor, Color4 mouseOverOutlineColor, Color4 selectedColor, Color4 selectedOutlineColor,
            bool cutByHeight, float deemphasizedAlphaValue = 0.1f) 
            : base (identifier, geometry, material, mouseOverColor, mouseOverOutlineColor, selectedColor, selectedOutlineColor)
        {
            IfcEntity = ifcEntity;
            Geometry = geometry;
            Material = material;
            CutByHeight = cutByHeight;
            CurrentMaterial = material;
            OldMaterial = material;
            // Captured at construction so that None and the other non-fading modes can restore the
            // starting opacity.
            OriginalAlpha = material.DiffuseColor.Alpha;
            DeemphasizedAlpha = deemphasizedAlphaValue;

            IsHitTestVisible = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A change raises PropertyChanged. A parent node that subscribed through AddGeometry
        /// raises it again.
        /// </summary>
        public double DistanceFromCamera
        {
            get => _distanceFromCamera;
            set
            {
                _distanceFromCamera = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DistanceFromCamera"));
            }
        }

        public float OriginalAlpha { get; }

        public float DeemphasizedAlpha { get; }

        public void ResetMaterial()
        {
            Material = OldMaterial;
        }

        /// <summary>
        /// Default applies DeemphasizedAlpha (0.1 unless given), Super a third of it (about 0.033
        /// by default), and Hollow 0. None, Red, Blue and Green all fall to the default branch and
        /// restore OriginalAlpha.
        /// </summary>
        public void Emphasize(FragmentEmphasis mode = FragmentEmphasis.Default)
        {
            ResetMaterial();
            switch (mode)
            {
                case FragmentEmphasis.Default:
                    SetAlphaChannel(DeemphasizedAlpha);
                    break;
                case FragmentEmphasis.Super:
                    SetAlphaChannel(DeemphasizedAlpha/3);
                    break;
                case FragmentEmphasis.Hollow:
                    SetAlphaChannel(0);
                    break;
                default:
                    SetAlphaChannel(OriginalAlpha);
                    break;
            }
        }

        /// <summary>
        /// Assumes Material is a PhongMaterial. Red, green and blue are kept, and only alpha is
        /// replaced.
        /// </summary>
        private void SetAlphaChannel(float newAlpha)
        {
            var oldColor = ((PhongMaterial)Material).DiffuseColor;
            ((PhongMaterial)Material).DiffuseColor = new Color4(oldColor.Red, oldColor.Green, oldColor.Blue, newAlpha);
            // Hit testing is off only when alpha is exactly 0; any faint alpha stays pickable.
            IsHitTestVisible = !(newAlpha == 0f);
        }

        public enum FragmentEmphasis
        {
            None,
            Default,
            Super,
            Hollow,
            Red,
            Blue,
            Green
        }
    }
}
