using System.ComponentModel;
using Hestis.SharpDX;

namespace Xbim.Presentation.BackendRendering
{
    public partial class BlueprintBackendRenderer
    {
        /// <summary>
        /// Keeps the buckets in step with a product. A command holds the visibility, material and
        /// matrix it was built with, so a change to any of them rebuilds the product's blueprint
        /// commands and, while it is selected, its outline commands. A product that is no longer
        /// selected loses its outline commands.
        /// </summary>
        protected void IfcProduct_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is IfcProductMeshGeometry3D ifcProduct))
                return;
            var renderer = ifcProduct.RenderHost as BackendRendererViewport3DX;
            var renderContext = renderer?.RenderContext;
            switch (e.PropertyName)
            {
                case "IsSelected":
                    if (!ifcProduct.IsSelected)
                        _selectedIfcProductsCommandBucket.RemoveProductCommand(ifcProduct);
                    break;
                case "IsRendering":
                case "Emphasis":
                case "ModelMatrix":
                    // AddIfcProduct subscribes this handler again, so the subscription is dropped first
                    ifcProduct.PropertyChanged -= IfcProduct_PropertyChanged;
                    AddIfcProduct(renderer, renderContext, ifcProduct);
                    if (ifcProduct.IsSelected)
                    {
                        _selectedIfcProductsCommandBucket.RemoveProductCommand(ifcProduct);
                        AddSelectedIfcProduct(renderer, renderContext, ifcProduct);
                    }
                    break;
            }
        }
    }
}
