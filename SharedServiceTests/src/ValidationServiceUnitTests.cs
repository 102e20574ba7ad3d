using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.SharedService.Desktop.Services;
using ValvaVan.SharedServices.Core.Models;

namespace SharedServiceTests
{
    [TestClass]
    public class ValidationServiceUnitTests
    {
        private readonly ValidationService service = new ValidationService();

        private void Rule(Func<string, bool, string, ValidationServiceMessage> check, string valid, string invalid)
        {
            Assert.IsTrue(check(valid, true, "campo").Result, valid);
            ValidationServiceMessage mss = check(invalid, true, "campo");
            Assert.IsFalse(mss.Result, invalid);
            Assert.AreEqual("campo", mss.FieldValidated);
        }

        [TestMethod]
        public void EachRuleAcceptsValidAndRejectsInvalidText()
        {
            Rule(service.isText, "José Pérez", "Tienda 24");
            Rule(service.isVoid, "x", "   ");
            Rule(service.isEmail, "ana@tienda.es", "ana@tienda");
            Rule(service.isUrl, "https://tienda.example/es", "tienda example");
            Rule(service.isDate, "2024-02-29", "2023-02-29");
            Rule(service.isHour, "23:59", "24:00");
            Rule(service.isTelephone, "+34 912 345 678", "91-ABC");
            Rule(service.isDecimal, "12,50", "12,5,0");
            Rule(service.isEAN13, "4006381333931", "4006381333932");
            Rule(service.isUpc, "036000291452", "036000291453");
        }

        [TestMethod]
        public void EmptyFieldFailsOnlyWhenRequired()
        {
            Assert.IsTrue(service.isEmail("", false, "Email").Result);
            ValidationServiceMessage mss = service.isEmail("", true, "Email");
            Assert.IsFalse(mss.Result);
            Assert.IsTrue(mss.IsRequired);
        }
    }
}
