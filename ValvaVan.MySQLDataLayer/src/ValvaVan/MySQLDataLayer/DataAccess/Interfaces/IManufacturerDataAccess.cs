/*
 * Manufacturer data-access contract: IDataAccess over ManufacturerEntity plus a parameterless
 * LoadById.
 */
using ValvaVan.Model.Entities;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.DataAccess.Interfaces
{
    public interface IManufacturerDataAccess : IDataAccess<ManufacturerEntity>
    {
        Task<ManufacturerEntity> LoadById();
    }
}
