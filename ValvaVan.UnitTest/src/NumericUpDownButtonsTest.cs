using Microsoft.VisualStudio.TestTools.UnitTesting;
using Velvavan;

namespace ValvaVan.UnitTest
{
    [TestClass]
    public class NumericUpDownButtonsTest
    {
        [TestMethod]
        public void MasYMenos_SeQuedanEntreMinimoYMaximo_YAvisanDelCambio()
        {
            var nud = new NumericUpDownButtons { DecimalPlaces = 1, Minimum = 0, Maximum = 2, Increment = 1.5m, Value = 1 };
            int avisos = 0;
            nud.ValueChanged += (s, e) => avisos++;

            nud.btnMas.PerformClick();
            Assert.AreEqual(2m, nud.Value);
            nud.btnMas.PerformClick();
            Assert.AreEqual(2m, nud.Value);
            nud.btnMenos.PerformClick();
            Assert.AreEqual(0.5m, nud.Value);
            nud.btnMenos.PerformClick();
            Assert.AreEqual(0m, nud.Value);
            Assert.AreEqual(3, avisos);
        }
    }
}
