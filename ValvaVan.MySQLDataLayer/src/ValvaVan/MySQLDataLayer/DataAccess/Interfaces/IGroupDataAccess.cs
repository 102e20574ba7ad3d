/*
 * Group data-access contract: IDataAccess over GroupsEntity plus a parameterless LoadById.
 */
using ValvaVan.Model.Entities;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.DataAccess.Interfaces
{
    public interface IGroupDataAccess : IDataAccess<GroupsEntity>
    {
        Task<GroupsEntity> LoadById();
    }
}
