using ValvaVan.ViewModel;
using ValvaVan.MySQLDataLayer;
using Moq;
using ValvaVan.Model;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.SharedServices.Core;

namespace ValvaVan.UnitTest
{
    [TestClass()]
    public class CustomerViewModelTest
    {
        /// <summary>
        /// MSTest creates a fresh instance per test method through this parameterless constructor.
        /// </summary>
        public CustomerViewModelTest()
        {

        }
    }
}
