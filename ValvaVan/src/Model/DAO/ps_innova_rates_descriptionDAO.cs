/*
 * Stores named rate descriptions per shop, each with a decimal global_rate, in the prefixed
 * innova_rates_description table. guardaDescripcionTarifa first looks the rate up with
 * dameDescripcionTarifa, which opens and closes its own connection. It then opens a fresh
 * connection to update the found row or insert a new one. The listing methods join shop to add the
 * shop name, and borrarDescripcionTarifa also hands its DELETE text to sincronizarDAO when the
 * blIsEmbedded setting is on. Several methods swallow errors silently and return an empty table,
 * null or false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.BD;
using ValvaVan.Model.Objects;


namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Inherits the connection and query helpers from Accesobd and keeps no fields, so each call
    /// works on its own connection cycle.
    /// </summary>
    internal class ps_innova_rates_descriptionDAO : Accesobd
    {

        private static string escapar(object valor)
        {
            return valor == null ? "" : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor.ToString());
        }

        public bool create()
        {
            // IF NOT EXISTS lets this run whether or not the table is already there. There is no
            // try block, so an exception from the helpers reaches the caller and cerrarConexion is
            // skipped.
            string query = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "innova_rates_description` (" +
            "`id_rate` INT(10) NOT NULL AUTO_INCREMENT," +
            "`id_shop` INT(10) NOT NULL," +
            "`description` VARCHAR(125) NOT NULL," +
            "`global_rate` decimal(10,2) NOT NULL DEFAULT '0'," +
            " PRIMARY KEY (`id_rate`)" +
            ") ENGINE=MyISAM COLLATE='utf8_general_ci';";

            abrirConexion();
            int i = ejecutarComando(query, true);
            cerrarConexion();

            // A result of 0 from ejecutarComando is reported as false; any other count gives true.
            if (i == 0)

                return false;

            return true;
        }
        /// <summary>
        /// Comprueba que la tabla existe
        /// </summary>
        /// <returns>TRUE | FALSE</returns>
        public bool exists()
        {
            DataTable tabla = new DataTable();
            bool existe = false;
            try
            {
                abrirConexion();
                // Looks the table up in information_schema, limited to the schema named in strBD,
                // so a table with the same name in another schema does not count. Any exception
                // returns false without a message.
                tabla = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "innova_rates_description" + "' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);
                cerrarConexion();
                if (tabla.Rows.Count > 0)
                {
                    existe = true;
                    return existe;
                }
                return existe;
            }
            catch (Exception ex)
            {
                return existe;
            }
        }

        public void alterTable()
        {
            DataTable tabla = new DataTable();
            try
            {
                abrirConexion();
               
                // Adds global_rate after description to a table that lacks it. Any failure, such
                // as the column already existing, is ignored without a message.
                ejecutarConsulta("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "innova_rates_description ADD COLUMN global_rate decimal(10,2) NOT NULL DEFAULT '0' AFTER description", true);
                cerrarConexion();
               
               
            }
            catch (Exception ex)
            {
               
            }
        }

        /// <summary>
        /// guarda la descripción de tarifa
        /// </summary>
        public void guardaDescripcionTarifa(string idRate,string idShop, string Description,string global_rate="0")
        {
            try
            {
                // The lookup runs before abrirConexion because dameDescripcionTarifa opens and
                // closes the connection itself. A found row is updated in place. When no row is
                // found, including when idRate is empty, a new row is inserted.
                Objects.ps_innova_rates_descriptionDTO oDescripcion = dameDescripcionTarifa(idRate);
                abrirConexion();
                if (oDescripcion != null)
                {
                    // Commas in global_rate are turned into dots, so a value typed as 12,50 is
                    // stored as 12.50 in the decimal(10,2) column.
                    ejecutarComando("UPDATE " + Properties.Settings.Default.strBDPrefix + "innova_rates_description SET description = '" + escapar(Description) + "', id_shop = '"+ escapar(idShop)+"', global_rate = '"+ escapar(global_rate.Replace(",","."))+"' WHERE id_rate = '" + escapar(idRate) + "'", true);
                }
                else
                {
                    oDescripcion = new Objects.ps_innova_rates_descriptionDTO();
                    oDescripcion.Description = Description;
                    oDescripcion.Id_shop = idShop;
                    // id_rate is not in the column list, so AUTO_INCREMENT picks the new id and
                    // the idRate argument plays no part on this path.
                    ejecutarComando("INSERT INTO " + Properties.Settings.Default.strBDPrefix + "innova_rates_description (`id_shop`,`description`,`global_rate`) VALUES ('" + escapar(oDescripcion.Id_shop) + "','" + escapar(oDescripcion.Description) + "','" + escapar(global_rate.Replace(",",".")) + "')", true);
                }
                cerrarConexion();
            }
            catch (Exception ex)
            {            
                MessageBox.Show("Se produjo un error inesperado al ejecutar la acción, inténtalo de nuevo, si el error persiste en el mismo punto , ponte en contacto con el soporte técnico. Gracias", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Devuelve el Grupo Descripcion
        /// </summary>
        /// <param name="idRate"></param>
        /// <returns></returns>
        public Objects.ps_innova_rates_descriptionDTO dameDescripcionTarifa(string idRate)
        {
            // An empty id skips the query. A null id passes this test, is escaped to an empty
            // string and then matches no row.
            if(idRate == "")
                return null;

            DataTable tabla = new DataTable();
            Objects.ps_innova_rates_descriptionDTO oDescripcion = new Objects.ps_innova_rates_descriptionDTO();

            try
            {
                abrirConexion();
                tabla = ejecutarConsulta("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "innova_rates_description WHERE id_rate = '" + escapar(idRate) + "'", true);
                // Rows[0] throws when the query finds nothing. The catch turns that, like any
                // other error, into null, so null means either not found or failed.
                oDescripcion.Id_rate = tabla.Rows[0]["id_rate"].ToString();
                oDescripcion.Id_shop = tabla.Rows[0]["id_shop"].ToString();
                oDescripcion.Description = tabla.Rows[0]["description"].ToString();
                oDescripcion.Global_rate = tabla.Rows[0]["global_rate"].ToString();
            }
            catch
            {
                oDescripcion = null;
            }
            cerrarConexion();
            return oDescripcion;
        }

        public ps_innova_rates_descriptionDTO dameDescripcionTarifaNew(string idRate)
        {
            if (idRate == "")
                return null;

            try
            {
                abrirConexion();
                // Maps the matching row into the DTO through
                // View.Tools.ejecutaConsultaGenericoObjeto; any exception yields null.
                return View.Tools.ejecutaConsultaGenericoObjeto<ps_innova_rates_descriptionDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "innova_rates_description WHERE id_rate = '" + escapar(idRate) + "'");
            }
            catch
            {
                return null;
            }
        }
        

        /// <summary>
        /// Devuelve los registros de la tabla
        /// </summary>
        /// <returns></returns>
        public DataTable selectDescripcionesTarifas()
        {
            DataTable tabla = new DataTable();
            Objects.ps_innova_rates_descriptionDTO tablaDescripcionesRateList = new ps_innova_rates_descriptionDTO();
            try
            {
                abrirConexion();
                // The INNER JOIN leaves out descriptions whose id_shop has no shop row. On error,
                // the empty table created above is returned.
                tabla = ejecutarConsulta("SELECT id_rate,description,A.id_shop,name FROM " +
                    Properties.Settings.Default.strBDPrefix + "innova_rates_description as A INNER JOIN " +
                    Properties.Settings.Default.strBDPrefix + "shop as B ON A.id_shop = B.id_shop", true);
            }
            catch
            {
            }
            cerrarConexion();
            return tabla;
        }

        /// <summary>
        /// Devuelve los registros de la tabla
        /// </summary>
        /// <returns></returns>
        public DataTable selectDescripcionesTarifasListado()
        {
            DataTable tabla = new DataTable();
            Objects.ps_innova_rates_descriptionDTO tablaDescripcionesRateList = new ps_innova_rates_descriptionDTO();
            try
            {
                abrirConexion();
                // Runs the same query as selectDescripcionesTarifas and returns the same empty
                // table on error.
                tabla = ejecutarConsulta("SELECT id_rate, description,A.id_shop,name FROM " +
                    Properties.Settings.Default.strBDPrefix + "innova_rates_description as A INNER JOIN " +
                    Properties.Settings.Default.strBDPrefix + "shop as B ON A.id_shop = B.id_shop", true);
            }
            catch
            {
            }
            cerrarConexion();
            return tabla;
        }


        public void borrarDescripcionTarifa(string idRate)
        {
            try
            {
                abrirConexion();
                string query = "DELETE FROM " + Properties.Settings.Default.strBDPrefix + "innova_rates_description WHERE id_rate = '" + escapar(idRate) + "'";
                // The DELETE runs first. Only after it succeeds, and only if blIsEmbedded is set,
                // is the same SQL text passed to Inserta_deleteLocal, so a failed delete is not
                // handed on. Rows in innova_rates_group that point to this id_rate are not touched
                // here.
                ejecutarConsulta(query, true);
                cerrarConexion();

                //INNOVA OFFLINE
                if (Properties.Settings.Default.blIsEmbedded)
                {
                    sincronizarDAO oSincronizarDAO = new sincronizarDAO();
                    oSincronizarDAO.Inserta_deleteLocal(query);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }


}
