using System.ComponentModel;
using System.Linq;
using Hestis.SharpDX;

namespace Xbim.Presentation.BackendRendering
{
    public partial class IfcSceneBackendRenderer
    {
        /// <summary>
        /// Keeps the buckets in step with a product. A command holds the visibility, material, matrix
        /// and camera distance it was built with, so a change to any of them rebuilds the product's
        /// fragment commands (in the bucket AddIfcProduct chose) and its outline commands. A product
        /// that is no longer selected or hovered loses its outline commands.
        /// </summary>
        protected void IfcProduct_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is IfcProductMeshGeometry3D ifcProduct))
                return;
            var renderer = ifcProduct.RenderHost as BackendRendererViewport3DX;
            var renderContext = renderer?.RenderContext;
            var mouseOver = ifcProduct.Children.OfType<IfcProductMeshGeometryFragment3D>().Any(f => f.IsMouseHovering);
            switch (e.PropertyName)
            {
                case "IsSelected":
                    if (!ifcProduct.IsSelected)
                        _selectedIfcProductsCommandBucket.RemoveProductCommand(ifcProduct);
                    break;
                case "IsMouseOver":
                    if (!mouseOver)
                        _mouseOverIfcProductsCommandBucket.RemoveProductCommand(ifcProduct);
                    break;
                case "IsRendering":
                case "Emphasis":
                case "ModelMatrix":
                case "DistanceFromCamera":
                    // AddIfcProduct subscribes this handler again, so the subscription is dropped first
                    ifcProduct.PropertyChanged -= IfcProduct_PropertyChanged;
                    AddIfcProduct(renderer, renderContext, ifcProduct);
                    if (ifcProduct.IsSelected)
                    {
                        _selectedIfcProductsCommandBucket.RemoveProductCommand(ifcProduct);
                        AddSelectedIfcProduct(renderer, renderContext, ifcProduct);
                    }
                    if (mouseOver)
                    {
                        _mouseOverIfcProductsCommandBucket.RemoveProductCommand(ifcProduct);
                        AddMouseOverIfcProduct(renderer, renderContext, ifcProduct);
                    }
                    break;
            }
        }
    }
}
