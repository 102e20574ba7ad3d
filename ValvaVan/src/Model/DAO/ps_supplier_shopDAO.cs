/*
 * Builds SQL for the supplier_shop table, the table that links suppliers and shops. The two select
 * overloads open a connection, query the table and close the connection in a finally block. On any
 * error they show a message box and return null. insert, update and delete only return statement
 * text. delete also passes its text to sincronizarDAO when the embedded setting is on.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;


namespace ValvaVan.Model.DAO
{
    class ps_supplier_shopDAO : Accesobd
    {
        private static String escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supplier_shop;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                // With a prefix of ps_ and strId "7", this yields SELECT * from ps_supplier_shop
                // WHERE id_supplier = '7' ;.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supplier_shop WHERE id_supplier = '" + escapar(strId) + "' ;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        public String insert(ps_supplier_shopDTO obNuevo)
        {
            // Returns the INSERT text without running it. Both ids are inserted as quoted values.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "supplier_shop` (`id_supplier`,`id_shop`) VALUES('" + obNuevo.Id_supplier + "','" + obNuevo.Id_shop + "');";
        }
        
        public String update(ps_supplier_shopDTO obActualizar)

        {
            // The WHERE clause has only id_supplier, so every supplier_shop row of that supplier
            // is set to the same id_shop.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "supplier_shop` set `id_shop`='" + obActualizar.Id_shop + "'  where `id_supplier`= '" + obActualizar.Id_supplier + "';";
        }
        public String delete(String strId)
        {
            String sentencia = "Delete from `" + Properties.Settings.Default.strBDPrefix + "supplier_shop` WHERE `id_supplier`= '" + escapar(strId) + "';";
            // In embedded mode the DELETE is recorded through Inserta_deleteLocal before it is
            // returned to the caller.
            if (Properties.Settings.Default.blIsEmbedded)
            {
                  sincronizarDAO objSync = new sincronizarDAO();
                  objSync.Inserta_deleteLocal(sentencia);
            }
            return sentencia;
        }
    }
}
