/*
 * Reads the prefixed tax_lang table, which holds a tax name for each language, and builds the SQL
 * for writing it. The select methods run their query on a connection they open and close
 * themselves, returning null after a message box on failure. The insert and update methods execute
 * nothing and return the statement as text for the caller to run, like the write methods of
 * ps_taxDAO.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_tax_langDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tax_lang" + ";");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                // Returns one row per language for the given tax.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tax_lang WHERE id_tax = '" + strId + "' ;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public string insert(ps_tax_langDTO obNuevo)
        {
            // Name goes through SqlTexto.Escapar; Id_tax and Id_lang are concatenated as they are.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "tax_lang" + "` (`id_tax`,`id_lang`,`name`) VALUES('" + obNuevo.Id_tax + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Name) + "');";
        }

        public string update(ps_tax_langDTO obActualizar)
        {
            // Only name changes; the row is located by both Id_tax and Id_lang, so the DTO needs
            // both set.
            return "Update `" + Settings.Default.strBDPrefix + "tax_lang" + "` set  `name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_tax`= '" + obActualizar.Id_tax + "'AND `id_lang`='" + obActualizar.Id_lang + "';";
        }

    }
}
