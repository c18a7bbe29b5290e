/*
 * Builds a new PhongMaterial carrying over the source's colours, maps, name and shininess.
 */
using HelixToolkit.Wpf.SharpDX;

namespace Xbim.Presentation
{
    public static class PhongMaterialExtensions
    {
        public static PhongMaterial Copy(this PhongMaterial phongMaterial)
        {
            // Only the properties listed here are carried over, and any other PhongMaterial
            // property on the result keeps the value of a freshly constructed material. A null
            // phongMaterial throws NullReferenceException before anything is built.
            return new PhongMaterial
            {
                AmbientColor = phongMaterial.AmbientColor,
                DiffuseAlphaMap = phongMaterial.DiffuseAlphaMap,
                DiffuseColor = phongMaterial.DiffuseColor,
                DiffuseMap = phongMaterial.DiffuseMap,
                DisplacementMap = phongMaterial.DisplacementMap,
                EmissiveColor = phongMaterial.EmissiveColor,
                Name = phongMaterial.Name,
                NormalMap = phongMaterial.NormalMap,
                ReflectiveColor = phongMaterial.ReflectiveColor,
                SpecularColor = phongMaterial.SpecularColor,
                SpecularShininess = phongMaterial.SpecularShininess
            };
        }
    }
}
