using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.SharedServices.Desktop.Services
{
    /// <summary>Unix timestamps in seconds. A local-time date is converted to UTC first.</summary>
    public class TimeService : ITimeService
    {
        private static readonly DateTime epoch = new DateTime(1970, 1, 1);

        public Task<long> Timestamp() => Timestamp(DateTime.UtcNow);

        public Task<long> Timestamp(DateTime date)
        {
            if (date.Kind == DateTimeKind.Local) date = date.ToUniversalTime();
            return Task.FromResult((long)(date - epoch).TotalSeconds);
        }
    }
}
