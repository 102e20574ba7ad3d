/*
 * Keeps a delay in days for each supplier in the prefixed idx_supplier_extra_info table, keyed by
 * id_supplier. Create checks information_schema for the table in the configured schema and builds
 * it only when it is absent. Insert adds one row and reports failure as false.
 */
using System;
using System.Linq;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_idx_supplier_extra_infoDAO : Accesobd
    {

        private string ps_ = Settings.Default.strBDPrefix;

        private string tablename = "idx_supplier_extra_info";


        /// <summary>
        /// Metodo para cear la tabla en la base de datos
        /// </summary>
        /// <returns></returns>
        public Boolean Create()
        {
            try
            {
                String resulC = "select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + tablename + "'" +
                    " and TABLE_SCHEMA='" + Settings.Default.strBD + "'";
                // Returns true both when the table was just created and when it already existed;
                // only an exception gives false, after a message box.
                if (ejecutarConsulta(resulC, true).Rows.Count == 0)
                {
                    String consulta = "CREATE TABLE IF NOT EXISTS `" + ps_ + tablename + "` ("+
                                      "`id_supplier` int(10) unsigned NOT NULL DEFAULT '0',"+
                                      "`delay_days` int(10) unsigned NOT NULL DEFAULT '0', "+
                                        "PRIMARY KEY (id_supplier))"+
                                        "ENGINE=InnoDB DEFAULT CHARSET=utf8;";
                    abrirConexion(false, false);
                    ejecutarComando(consulta, true);
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                // Closes the connection opened before the CREATE; this runs on every path,
                // including when no connection was opened here.
                cerrarConexion();
            }
        }

        /// <summary>
        /// id_supplier is the primary key, so MySQL rejects a second row for the same supplier;
        /// when EjecutaConsulta throws on that, false is returned.
        /// </summary>
        public bool Insert(ps_idx_supplier_extra_infoDTO obj)
        {
            string consulta = "Insert into " + ps_ + tablename + " " +
                              string.Format("(`id_supplier`, `delay_days`) Values ('{0}','{1}')",
                              obj.id_supplier,obj.delay_days
                              );

            try
            {
                Tools.EjecutaConsulta(consulta);
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
