/*
 * Customer data-access contract: the common IDataAccess operations plus a parameterless
 * LoadByEmail.
 */
using ValvaVan.Model.Entities;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.DataAccess.Interfaces
{
    public interface ICustomerDataAccess : IDataAccess<CustomerEntity>
    {
        Task<CustomerEntity> LoadByEmail();
    }
}
