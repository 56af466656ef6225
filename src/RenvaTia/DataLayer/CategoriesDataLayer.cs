using RenvaTia.DataLayer.Base;

namespace RenvaTia.DataLayer
{
    /// <summary>
    /// Categories DataLayer, the class to call for the database operations on table Categories that CategoriesDataLayerBase holds.
    /// </summary>
    internal class CategoriesDataLayer : CategoriesDataLayerBase
    {
    }
}
