/*
 * Reads carrier_lang rows, which hold delay text per shop and language, and builds SQL to add or
 * change them. Selects return null after showing any error. Insert and update return text for a
 * caller to run, with Delay passed through SqlTexto.Escapar while the id fields are pasted as
 * given.
 */
using ValvaVan.Model.BD;
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_carrier_langDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier_lang;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            return null;
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                // GROUP BY id_lang keeps one row per language when a carrier has the same language
                // in several shops.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier_lang WHERE id_carrier = '" + strId + "' GROUP BY id_lang ;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            return null;
        }

        public string insert(ps_carrier_langDTO obNuevo)
        {

            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "carrier_lang` (`id_carrier`,`id_shop`,`id_lang`,`delay`) " +
                    "VALUES('" + obNuevo.Id_carrier + "','" + obNuevo.Id_shop + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Delay) + "');";

        }

        public string update(ps_carrier_langDTO obActualizar)
        {

            // The WHERE matches carrier, shop and language, and the SET repeats that shop and
            // language, so only delay actually changes on the matched row.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "carrier_lang` set `id_shop`='" + obActualizar.Id_shop + "', `id_lang`='" + obActualizar.Id_lang + "', `delay`='" + SqlTexto.Escapar(obActualizar.Delay) + "'  where `id_carrier`= '" + obActualizar.Id_carrier + "' and `id_shop`='" + obActualizar.Id_shop + "' and `id_lang`='" + obActualizar.Id_lang + "';";
        }




    }
}
