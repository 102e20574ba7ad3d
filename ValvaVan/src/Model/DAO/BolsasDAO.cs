/*
 * Empty data-access class over Accesobd that adds no members of its own.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class BolsasDAO : Accesobd
    {

        public BolsasDAO()
        {
        }
    }
}
