/*
 * Declares an empty class, with no members, in the orders factories namespace.
 */
namespace ValvaVan.Model.Factories.Orders
{
    class DataOrder
    {
    }
}
