/*
 * Keeps per-product flags (eco tracking, alert, component) in prefix + "idx_product_extra_info",
 * keyed by id_product. create makes the table without the componente column, which AlterTable adds
 * later. Because GetInfo and Product_Alert select componente, AlterTable must have run before they
 * are used. Reads return text values 'true'/'false' for the DTO's flags. Insert writes through an
 * upsert on the primary key.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_idx_product_extra_infoDAO : Accesobd
    {
        /// <summary>
        /// Prefix read once, when the instance is created.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Returns true when the table already exists or was just created. Returns false after
        /// showing the error. The connection is closed in finally on every path.
        /// </summary>
        public bool create()
        {
            try
            {
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + this.ps_ + "idx_product_extra_info' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count == 0)
                {
                    string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + this.ps_ + "idx_product_extra_info` (" +
                        "`id_product` int(10) unsigned NOT NULL DEFAULT '0'," +
                        "`id_product_attribute` int(10) unsigned NOT NULL DEFAULT '0'," +
                        "`tracking_ecologico` int (1) unsigned NOT NULL DEFAULT '0'" + "," +
                        "`alert` int (1) unsigned NOT NULL DEFAULT '0'" + "," +
                        " PRIMARY KEY(id_product)" +
                        ") " + "ENGINE=InnoDB DEFAULT CHARSET = utf8" + ";";
                    this.abrirConexion(false, false);
                    this.ejecutarComando(strCrearTabla, true);
                    return true;
                }
                return true;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Reads the column names once and adds each missing column with default 0, so running it
        /// again changes nothing. Returns true if at least one column was added.
        /// </summary>
        public bool AlterTable()
        {
            bool update = false;
            List<string> search = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '"
                                                                    + Accesobd.conexion.Database + "' and TABLE_NAME = '" + Properties.Settings.Default.strBDPrefix + "idx_product_extra_info'");
            if (!search.Contains("id_product_attribute")) //Si no encuenta 
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + Properties.Settings.Default.strBDPrefix + "idx_product_extra_info` ADD COLUMN `id_product_attribute` " +
                  "INT(10) NOT NULL DEFAULT '0'");

                update = true;
            }
            if (!search.Contains("componente"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + Properties.Settings.Default.strBDPrefix + "idx_product_extra_info` ADD COLUMN `componente` " +
                  "INT(1) NOT NULL DEFAULT '0'");

                update = true;
            }
            return update;
        }

        /// <summary>
        /// The SQL IF turns each stored 1/0 into text 'true'/'false' for the DTO's bool fields.
        /// When no row exists, a fresh DTO with this id and tracking and alert set to false is
        /// returned in place of null.
        /// </summary>
        public ps_idx_product_extra_infoDTO GetInfo(int id_product)
        {
            ps_idx_product_extra_infoDTO results = new ps_idx_product_extra_infoDTO();
            results =
            Tools.ejecutaConsultaGenericoObjeto<ps_idx_product_extra_infoDTO>("SELECT id_product," +
             "IF(tracking_ecologico=1,'true','false') as tracking_ecologico,"+
             "IF(alert=1,'true','false') as alert, IF(componente=1,'true','false') as componente from " + this.ps_ + "idx_product_extra_info" +
             " where  id_product=" + id_product + " ");
            if (results == null)
            {
                results = new ps_idx_product_extra_infoDTO
                {
                    id_product = id_product,
                    tracking_ecologico = false,
                    alert = false
                };
            }
            return results;
        }
        /// <summary>
        /// A product with no row counts as having no alert.
        /// </summary>
        public bool Product_Alert(int id_product)
        {
            ps_idx_product_extra_infoDTO results = new ps_idx_product_extra_infoDTO();
            results = Tools.ejecutaConsultaGenericoObjeto<ps_idx_product_extra_infoDTO>("SELECT id_product," +
             "IF(tracking_ecologico = 1,'true','false') as tracking_ecologico," +
             "IF(alert = 1,'true','false') as alert, IF(componente=1,'true','false') as componente from " + this.ps_ + "idx_product_extra_info" +
             " where  id_product=" + id_product + " ");
            if (results == null)
            {
               return false;
            }

            return results.alert ;
        }
        /// <summary>
        /// An upsert keyed on id_product: a new row is inserted, and an existing one has its three
        /// flags overwritten. id_product_attribute is never written, so it keeps its default. Any
        /// exception returns false without a message.
        /// </summary>
        public bool Insert(ps_idx_product_extra_infoDTO obNuevo)
        {
            try
            {
                Tools.EjecutaConsulta("INSERT INTO " + this.ps_ + "idx_product_extra_info" +
                   " (id_product,tracking_ecologico,alert,componente) VALUES('" +
                obNuevo.id_product + "','" +
                (obNuevo.tracking_ecologico ? "1" : "0") + "','"
                + (obNuevo.alert ? "1" : "0") + "','"
                + (obNuevo.componente ? "1" : "0") +
                "') ON DUPLICATE KEY UPDATE tracking_ecologico = "  + (obNuevo.tracking_ecologico ? "1" : "0")
                + ",alert = "+ (obNuevo.alert ? "1" : "0")
                + ", componente = " + (obNuevo.componente ? "1" : "0"));
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
