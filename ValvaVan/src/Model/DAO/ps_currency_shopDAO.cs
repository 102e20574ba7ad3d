/*
 * Reads rows of the prefixed currency_shop table through the inherited connection helpers, and
 * builds INSERT and UPDATE statement text for the same table. Each select opens a connection, runs
 * its query and closes the connection in finally, whether the query succeeds or throws. On an
 * exception it shows the message in a dialog and returns null. insert and update only return SQL
 * strings and leave running them to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;

namespace ValvaVan.Model.DAO
{
    class ps_currency_shopDAO : Accesobd
    {
        /// <summary>
        /// Turns the value into text, with null giving an empty string, and doubles backslashes and
        /// single quotes, so O'a\ becomes O''a\\ inside a quoted literal.
        /// </summary>
        private static string Escape(object value)
        {
            string text = Convert.ToString(value);
            if (text == null)
            {
                return "";
            }
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "currency_shop;",true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //Search by currency id
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // The id is escaped and then wrapped in quotes before it is matched against
                // id_currency.
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "currency_shop WHERE id_currency = '" + Escape(strId) + "' ;",true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //Insert a specific register into the database
        public string insert(ps_currency_shopDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "currency_shop` " +
                            "(`id_currency`,`id_shop`,`conversion_rate`) " +
            "VALUES(" + "'" + obNuevo.Id_currency + "','" + obNuevo.Id_shop + "','" + obNuevo.Conversion_rate + "');";
        }

        //Update a spefic register on the database
        public string update(ps_currency_shopDTO obActualizar)
        {
            // Matches the row by id_currency and changes only id_shop and conversion_rate.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "currency_shop` set `id_shop`='" + obActualizar.Id_shop + "', `conversion_rate`='" + obActualizar.Conversion_rate + "'  where `id_currency`= '" + obActualizar.Id_currency + "';";
        }

    }
}
