using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Helpers.WinForms
{
    public static class Controles
    {
        /// <summary>
        /// Disposes the child controls of control, except those listed (and their children);
        /// with recursivo the children's children are disposed first. The control itself is not.
        /// </summary>
        public static void RecursiveDispose(Control control, IEnumerable<Control> noEliminar, bool recursivo)
        {
            var excluidos = new HashSet<Control>(noEliminar ?? Enumerable.Empty<Control>());
            foreach (Control hijo in control.Controls.Cast<Control>().ToList())
            {
                if (excluidos.Contains(hijo))
                    continue;
                if (recursivo)
                    RecursiveDispose(hijo, excluidos, true);
                hijo.Dispose();
            }
        }
    }
}
