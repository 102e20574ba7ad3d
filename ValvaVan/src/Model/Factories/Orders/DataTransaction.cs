/*
 * Declares another empty, memberless class in the same orders factories namespace.
 */
namespace ValvaVan.Model.Factories.Orders
{
    class DataTransaction
    {
    }
}
