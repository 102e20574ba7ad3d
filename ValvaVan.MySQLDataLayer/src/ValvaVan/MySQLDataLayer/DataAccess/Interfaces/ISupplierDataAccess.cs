/*
 * Supplier data-access contract: IDataAccess over SupplierEntity plus a parameterless LoadById.
 */
using ValvaVan.Model.Entities;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.DataAccess.Interfaces
{
    public interface ISupplierDataAccess : IDataAccess<SupplierEntity>
    {
        Task<SupplierEntity> LoadById();
    }
}
