/*
 * Gives the partial class frmModalCrearProductoNew a static constructor with an empty body, so it
 * sets no static state and runs nothing when the type is first used.
 */
using ValvaVan.AppResources;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid.Style;
using Velvavan;
using MSDN.Html.Editor;
using System.Data.Common;
using System.Windows.Forms;
using ValvaVan.Controller.Almacenes;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearProductoNew : FormBase
    {

        static frmModalCrearProductoNew()
        {
        }
    }
}
