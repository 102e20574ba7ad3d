/*
 * Extension method that replaces a label's text with one fixed greeting string.
 */
using System.Windows.Forms;

namespace ValvaVan.View.Clientes.Extensions
{
    public static class LabelExtends
    {
        public static void Translate(this Label label)
        {
            label.Text = "Hola";
        }
    }
}
