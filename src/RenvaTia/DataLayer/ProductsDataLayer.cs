using RenvaTia.DataLayer.Base;

namespace RenvaTia.DataLayer
{
    /// <summary>
    /// Products DataLayer, the class to call for the database operations on table Products that ProductsDataLayerBase holds.
    /// </summary>
    internal class ProductsDataLayer : ProductsDataLayerBase
    {
    }
}
