/*
 * Tests build view models over Moq mocks of data access, settings and cryptography services, run
 * their commands through Execute, then check the calls on the mocks and the resulting view model
 * state. Crear wires a customer view model whose settings give the cookie key "clave", shop id 2
 * and language "1". Its MD5 mock answers the concatenation of that key and a password. The two
 * mock fields are shared by Crear and the tests, so setups and verifications in a test act on the
 * same objects the view model holds.
 */
using ValvaVan.ViewModel;
using ValvaVan.MySQLDataLayer;
using Moq;
using ValvaVan.Model;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.SharedServices.Core;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Core.Services;
using ValvaVan.Model.Entities;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.DataAccess.Interfaces;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.ViewModel.ViewModel;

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

        /// <summary>
        /// Each test gets a new class instance, so Times counts on these mocks never carry over
        /// from another test.
        /// </summary>
        private readonly Mock<ICustomerDataAccess> clientes = new Mock<ICustomerDataAccess>();
        private readonly Mock<ICryptographyService> crypto = new Mock<ICryptographyService>();

        private CreateOrEditCustomerViewModel Crear()
        {
            var grupos = new Mock<IGroupDataAccess>();
            grupos.Setup(g => g.LoadAll()).ReturnsAsync(new List<GroupsEntity>());
            var settings = new Mock<ISettingsService>();
            settings.Setup(s => s.strCookieId).Returns("clave");
            settings.Setup(s => s.intIdShop).Returns(2);
            settings.Setup(s => s.strIdLang).Returns("1");
            clientes.Setup(c => c.Save()).ReturnsAsync(true);
            // Only the input "clavesecreto" (cookie key "clave" followed by password "secreto") is
            // matched; any other argument gets the mock's default value.
            crypto.Setup(c => c.MD5("clavesecreto")).Returns("hash");
            return new CreateOrEditCustomerViewModel(grupos.Object, clientes.Object, null, settings.Object, crypto.Object);
        }

        [TestMethod]
        public void Save_HashesPasswordWithCookieKey_AndSaves()
        {
            var vm = Crear();
            vm.Customer.PsCustomerDTO.Passwd = "secreto";
            vm.IsValidated = true;

            vm.SaveCommand.Execute(null);

            clientes.Verify(c => c.Save(), Times.Once());
            Assert.AreEqual("hash", vm.Customer.PsCustomerDTO.Passwd);
            // Shop id comes from the settings mock's integer 2 and is expected back as the string
            // "2".
            Assert.AreEqual("2", vm.Customer.PsCustomerDTO.Id_shop);
            Assert.IsTrue(vm.IsFinalized);
        }

        [TestMethod]
        public void Save_NotValidated_DoesNotSave()
        {
            var vm = Crear();

            // IsValidated is not set here, unlike in the save test, so the command must not reach
            // Save.
            vm.SaveCommand.Execute(null);

            clientes.Verify(c => c.Save(), Times.Never());
        }

        [TestMethod]
        public void Update_UnchangedPassword_IsNotHashedAgain()
        {
            var vm = Crear();
            // This setup works after Crear because the view model holds clientes.Object. The
            // loaded password "hash" is left unchanged before updating, so the test expects it to
            // be kept and MD5 never to be called.
            clientes.Setup(c => c.Load("7")).ReturnsAsync(new CustomerEntity { PsCustomerDTO = new ps_customerDTO { Id_customer = "7", Passwd = "hash" } });
            vm.LoadToUpdateCommand.Execute("7");
            vm.IsValidated = true;

            vm.UpdateCommand.Execute(null);

            clientes.Verify(c => c.Update(), Times.Once());
            crypto.Verify(c => c.MD5(It.IsAny<string>()), Times.Never());
            Assert.AreEqual("hash", vm.Customer.PsCustomerDTO.Passwd);
        }

        [TestMethod]
        public void Catalog_LoadsManufacturersOnCreation()
        {
            var dto = new ps_manufacturerDTO { Name = "Acme" };
            var fabricantes = new Mock<IManufacturerDataAccess>();
            fabricantes.Setup(f => f.LoadAll()).ReturnsAsync(new List<ManufacturerEntity> { new ManufacturerEntity { PsManufacturerDTO = dto } });

            // No command is executed, so the manufacturer list must already be filled and IsBusy
            // cleared by the time the constructor returns.
            var vm = new CatalogViewModel(new Mock<ISupplierDataAccess>().Object, fabricantes.Object, null, new Mock<ISettingsService>().Object, crypto.Object);

            Assert.AreSame(dto, vm.LstManufacturer.Single());
            Assert.IsFalse(vm.IsBusy);
        }
    }
}
