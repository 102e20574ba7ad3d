/*
 * Common contract for data-access classes: load all or one by id, save, update, delete, and two
 * properties holding the loaded list and the current entity.
 */
using ValvaVan.Model.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.DataAccess.Interfaces
{
    public interface IDataAccess<T>
    {
        Task<List<T>> LoadAll();
        Task<T> Load(string strId);
        Task<Boolean> Save();
        Task<Boolean> Update();
        Task<Boolean> Delete(String strId);

        List<T> LstEntities
        {
            get;
            set;
        }

        T ThisEntity
        {
            get;
            set;
        }
    }
}
