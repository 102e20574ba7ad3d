using System;
using System.Threading.Tasks;

namespace ValvaVan.SharedServices.Core.Services
{
    public interface ITimeService
    {
        Task<long> Timestamp();
        Task<long> Timestamp(DateTime date);
    }
}
