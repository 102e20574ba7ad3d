using System;

namespace ValvaVan.Core.Services
{
    public interface IDispatcherService
    {
        void Invoke(Action action);
    }

    public interface ICryptographyService
    {
        string MD5(string text);
    }
}
