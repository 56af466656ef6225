using RenvaTia.DataLayer.Base;

namespace RenvaTia.DataLayer
{
    /// <summary>
    /// Suppliers DataLayer, the class to call for the database operations on table Suppliers that SuppliersDataLayerBase holds.
    /// </summary>
    internal class SuppliersDataLayer : SuppliersDataLayerBase
    {
    }
}
