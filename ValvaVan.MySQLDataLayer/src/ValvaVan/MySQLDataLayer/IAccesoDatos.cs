/*
 * Contract for table objects: select all rows or by id, insert returning an int, update and
 * delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer
{
    public interface IAccesoDatos<T>
    {
        Task<List<T>> Select();
        Task<List<T>> Select(string strID);
        Task<int> Insert(T instance);
        Task Update(T instance);
        Task Delete(T instance);
    }
}
