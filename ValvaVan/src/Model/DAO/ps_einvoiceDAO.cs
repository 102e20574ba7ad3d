/*
 * Stores one row of request settings per shop in a prefixed in_einvoice table: URL, port,
 * certificate, an active flag and a country. create and exists prepare the table. The two select
 * methods read it under their own connection, closed in finally, and return null after a message
 * box on error. insert, update and delete only return SQL text for the caller to execute.
 */
using System;
using System.Linq;

using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;
using Velvavan;


namespace ValvaVan.Model.DAO
{
    class ps_einvoiceDAO:Accesobd
    {
        public bool create()
        {
            // id_shop is the primary key and defaults to 1, so each shop holds at most one
            // settings row.
            string Query = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "in_einvoice` (" +
"`id_shop` int( 11 ) NOT NULL DEFAULT '1',  `request_url` varchar( 255 ) DEFAULT NULL,  `request_port` int( 6 ) DEFAULT NULL,  `request_cert` varchar( 255 ) DEFAULT NULL,  `active` int( 1 ) DEFAULT NULL,  `country` varchar( 255 ) DEFAULT NULL,  PRIMARY KEY(`id_shop`)" +
") ENGINE = InnoDB DEFAULT CHARSET = latin1;";

            abrirConexion(false, false);
            int nInsertar = ejecutarComando(Query);
            cerrarConexion();
            if (nInsertar == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same information_schema lookup as the other DAOs. Any error is swallowed and
        /// read as false, with no message.
        /// </summary>
        public bool exists()
        {
            DataTable dtresult = new DataTable();
            bool bCreada = false;
            try
            {
                abrirConexion(false,false);

                dtresult = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "in_einvoice' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'");
                if (dtresult.Rows.Count > 0)
                {
                    bCreada = true;
                }
                return bCreada;
            }
            catch (Exception ex)
            {
                return bCreada;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select()
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "in_einvoice`;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                // id_shop is placed unquoted, so strId must be numeric text such as 1.
                return ejecutarConsulta("SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "in_einvoice` WHERE id_shop = " + strId + " ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// The URL and certificate go through SqlTexto.Escapar. Country is quoted as given, and
        /// Active is written bare, so it must print as a number such as 0 or 1. Inserting a shop
        /// that already has a row fails on the key.
        /// </summary>
        public string insert(ps_einvoiceDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "in_einvoice` (`id_shop`,`request_url`,`request_port`,`request_cert`,`country`,`active`) VALUES(" + obNuevo.Id_shop + ",'" + SqlTexto.Escapar(obNuevo.Request_url) + "','" + obNuevo.Request_port + "','" + SqlTexto.Escapar(obNuevo.Request_cert) + "','" + obNuevo.Country + "'," + obNuevo.Active + ");";                                
        }

        /// <summary>
        /// Keys on Id_shop and never changes it. Every other column is overwritten, so a null
        /// Country is stored as an empty string.
        /// </summary>
        public string update(ps_einvoiceDTO obActualizar)
        {
            return "UPDATE `" + Properties.Settings.Default.strBDPrefix + "in_einvoice` SET `request_url`='" + SqlTexto.Escapar(obActualizar.Request_url) + "', `request_port`='" + obActualizar.Request_port + "', `request_cert`='" + SqlTexto.Escapar(obActualizar.Request_cert) + "', `country`='" + obActualizar.Country + "', `active`=" + obActualizar.Active + "  where `id_shop`= '" + obActualizar.Id_shop + "';";
        }

        public string delete(ps_einvoiceDTO obActualizar)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_einvoice` where `id_shop`= '" + obActualizar.Id_shop + "';";
        }
        /// <summary>
        /// Removes the settings row of one shop, given its id as text.
        /// </summary>
        public string delete(string strId)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_einvoice` where `id_shop`= '" + strId + "';";
        }
    }
}
