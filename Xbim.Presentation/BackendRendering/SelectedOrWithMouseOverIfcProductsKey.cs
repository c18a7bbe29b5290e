/*
 * Value-type key holding a single integer product label.
 */
namespace Xbim.Presentation.BackendRendering
{
    public struct SelectedOrWithMouseOverIfcProductsKey
    {
        public int IfcProductLabel;
    }
}
