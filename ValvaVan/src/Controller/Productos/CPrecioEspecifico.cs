using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Controller.Productos
{
    /*======================================================================================*/
    class CPrecioEspecifico
    {
    }
}
