/*
 * Assigns one rate description to each group per shop in the prefixed innova_rates_group table.
 * The table's key is the pair id_group and id_shop, so a group has at most one rate in each shop.
 * guardaGrupoTarifa reads the pair through dameGrupoTarifa, which handles its own connection, and
 * then updates or inserts. The select methods join shop and innova_rates_description to return the
 * shop name and the rate description. Both delete methods pass their SQL to sincronizarDAO when
 * blIsEmbedded is set, and several methods return an empty table or null without a message.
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
   /// Inherits the connection and query helpers, including the generic object-mapping query, from
   /// Accesobd; it declares no fields.
   /// </summary>
   internal class ps_innova_rates_groupDAO :Accesobd
    {

        private static string escapar(object valor)
        {
            return valor == null ? "" : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor.ToString());
        }

        public bool create()
        {
            // Neither id_group nor id_rate is auto-incremented, so callers always supply both. IF
            // NOT EXISTS lets repeated calls pass.
            string query = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "innova_rates_group` (" +
            "`id_group` INT(10) NOT NULL," +
            "`id_rate` INT(10) NOT NULL," +
            "`id_shop` INT(10) NOT NULL," +
            " PRIMARY KEY (`id_group`,`id_shop`)" +
            ") ENGINE=MyISAM COLLATE='utf8_general_ci';";

            abrirConexion();
            int i = ejecutarComando(query, true);
            cerrarConexion();

            // A result of 0 from ejecutarComando is reported as false. An exception is not caught
            // here and reaches the caller.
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
                // Same information_schema check as the description DAO, limited to the strBD
                // schema; any exception returns false silently.
                tabla = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "innova_rates_group' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'" , true);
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

        /// <summary>
        /// guarda el grupo de tarifas
        /// </summary>
        public void guardaGrupoTarifa(string idGroup, string idRate, string idShop)
        {
            try
            {
                // The lookup uses both idGroup and idShop, matching the table key. Saving group 3
                // for shop 1 and for shop 2 therefore creates two rows, while saving it twice for
                // shop 1 updates the one row.
                Objects.ps_innova_rates_groupDTO oGrupoTarifa = dameGrupoTarifa(idGroup, idShop);
                abrirConexion();
                if (oGrupoTarifa != null)
                {
                    ejecutarComando("UPDATE " + Properties.Settings.Default.strBDPrefix + "innova_rates_group SET id_rate = '" + escapar(idRate) + "' WHERE id_group = '" + escapar(idGroup) + "' AND id_shop = '" + escapar(idShop) + "'", true);
                }
                else
                {
                    // The column order here is id_group, id_shop, id_rate, and the values follow
                    // that order rather than the method's parameter order.
                    ejecutarComando("INSERT INTO " + Properties.Settings.Default.strBDPrefix + "innova_rates_group (`id_group`,`id_shop`,`id_rate`) VALUES ('" + escapar(idGroup) + "','" + escapar(idShop) + "','" + escapar(idRate) + "')", true);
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
        /// <param name="idGroup"></param>
        /// <returns></returns>
        public Objects.ps_innova_rates_groupDTO dameGrupoTarifa(string idGroup, string idShop)
        {
            DataTable tabla = new DataTable();
            Objects.ps_innova_rates_groupDTO oGrupoTarifa = new Objects.ps_innova_rates_groupDTO();

            try
            {
                abrirConexion();
                tabla = ejecutarConsulta("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "innova_rates_group WHERE id_group = '" + escapar(idGroup) + "' AND id_shop = '" + escapar(idShop) + "'", true);
                // With no matching row, Rows[0] throws and the catch returns null, which is the
                // signal guardaGrupoTarifa uses to choose INSERT.
                oGrupoTarifa.Id_group = tabla.Rows[0]["id_group"].ToString();
                oGrupoTarifa.Id_rate = tabla.Rows[0]["id_rate"].ToString();
                oGrupoTarifa.Id_shop = tabla.Rows[0]["id_shop"].ToString();
            }
            catch
            {
                oGrupoTarifa = null;
            }
            cerrarConexion();
            return oGrupoTarifa;
        }

      

        /// <summary>
        /// Devuelve los registros de la tabla
        /// </summary>
        /// <returns></returns>
        public DataTable selectGrupoTarifas(string idGroup)
        {
            DataTable tabla = new DataTable();
            Objects.ps_innova_rates_descriptionDTO tablaGrupoTarifas = new ps_innova_rates_descriptionDTO();
            try
            {
                abrirConexion();
                // With two INNER JOINs, a group row is left out when its shop or its rate
                // description is missing. The shop name comes back as nameshop, and an error
                // returns the empty table.
                tabla = ejecutarConsulta("SELECT A.id_shop,B.name as nameshop,C.description,C.id_rate FROM " + 
                    Properties.Settings.Default.strBDPrefix + "innova_rates_group as A INNER JOIN "+
                    Properties.Settings.Default.strBDPrefix + "shop as B ON A.id_shop = B.id_shop INNER JOIN " +
                    Properties.Settings.Default.strBDPrefix + "innova_rates_description as C ON A.id_rate = C.id_rate where id_group = '" + escapar(idGroup) + "'", true);
            }
            catch
            {
            }
            cerrarConexion();
            return tabla;
        }


        public DataTable selectGrupoTarifasPorTienda(string idGroup,string idShop)
        {
            DataTable tabla = new DataTable();
            Objects.ps_innova_rates_descriptionDTO tablaGrupoTarifas = new ps_innova_rates_descriptionDTO();
            try
            {
                abrirConexion();
                // Same join narrowed to one shop through A.id_shop. Because of the primary key, at
                // most one innova_rates_group row can match.
                tabla = ejecutarConsulta("SELECT A.id_shop,B.name as nameshop,C.description,C.id_rate FROM " +
                    Properties.Settings.Default.strBDPrefix + "innova_rates_group as A INNER JOIN " +
                    Properties.Settings.Default.strBDPrefix + "shop as B ON A.id_shop = B.id_shop INNER JOIN " +
                    Properties.Settings.Default.strBDPrefix + "innova_rates_description as C ON A.id_rate = C.id_rate where id_group = '" + escapar(idGroup) + "' AND A.id_shop = '"+escapar(idShop)+"'", true);
            }
            catch
            {
            }
            cerrarConexion();
            return tabla;
        }

        public ps_innova_rates_descriptionDTO selectGrupoTarifasPorTiendaNew(string idGroup, string idShop)
        {
            
            try
            {
                abrirConexion();
                // Same query as selectGrupoTarifasPorTienda, mapped into a
                // ps_innova_rates_descriptionDTO by the inherited generic helper; an exception
                // yields null.
                return ejecutaConsultaGenericoObjeto<ps_innova_rates_descriptionDTO>("SELECT A.id_shop,B.name as nameshop,C.description,C.id_rate FROM " +
                    Properties.Settings.Default.strBDPrefix + "innova_rates_group as A INNER JOIN " +
                    Properties.Settings.Default.strBDPrefix + "shop as B ON A.id_shop = B.id_shop INNER JOIN " +
                    Properties.Settings.Default.strBDPrefix + "innova_rates_description as C ON A.id_rate = C.id_rate where id_group = '" + escapar(idGroup) + "' AND A.id_shop = '" + escapar(idShop) + "'");
            }
            catch
            {
                return null;
            }
          
        }

        public void borrarGrupoTarifa(string idGroup)
        {
            try
            {
                abrirConexion();
                // Removes the group's rows in every shop. When blIsEmbedded is set, the SQL text
                // is handed to Inserta_deleteLocal before the DELETE runs, the reverse of the
                // order in borrarTarifaDeLosGrupos. The text is therefore passed on even if the
                // DELETE then fails, and every error is swallowed.
                string query = "DELETE FROM " + Properties.Settings.Default.strBDPrefix + "innova_rates_group WHERE id_group = '" + escapar(idGroup) + "'";

                //INNOVA OFFLINE
                if (Properties.Settings.Default.blIsEmbedded)
                {
                    sincronizarDAO oSincronizarDAO = new sincronizarDAO();
                    oSincronizarDAO.Inserta_deleteLocal(query);
                }

                ejecutarConsulta(query, true);
                cerrarConexion();
            }
            catch
            {
            }
        }

        public void borrarTarifaDeLosGrupos(string id_rate)
        {
            try
            {
                abrirConexion();
                // Removes every group assignment, in any shop, that uses this rate. The text goes
                // to Inserta_deleteLocal only after the DELETE has succeeded.
                string query = "DELETE FROM " + Properties.Settings.Default.strBDPrefix + "innova_rates_group WHERE id_rate = '" + escapar(id_rate) + "'";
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
