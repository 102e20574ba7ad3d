/*
 * Stores and manages seller commission records in the MySQL table named seller_history, with the
 * configured prefix. create and exists set up the table. guardaComision works out a commission for
 * a sale from the seller's rate and writes one row. dameComisiones, borrarComision and
 * actualizaComisiones read rows, delete a row, and update the paid flag. On the normal path each
 * method opens a connection through the inherited helpers before its SQL and closes it afterwards,
 * so no connection stays open between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ValvaVan.Model.BD;
using ValvaVan.Properties;



using ValvaVan.Model.Objects;
using ValvaVan.Model.Object;
using ValvaVan.AppResources;
using ValvaVan.AppResources.Operations;
using ValvaVan.View;


namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Gets abrirConexion, ejecutarComando, ejecutarConsulta and cerrarConexion from Accesobd, and
    /// every table name here is built from Settings.Default.strBDPrefix.
    /// </summary>
    class ps_seller_historyDAO : Accesobd
    {
        #region Construcción
        //************************************************************************************
        //Crear Tabla comisonHistory
        //Nombre     : create
        //Descripcion: Crea la tabla seller_history
        //Params     : -
        //Devuelve   : true si se ejecutó el comando
        //************************************************************************************
        public bool create()
        {
            string query;

            // IF NOT EXISTS makes repeated calls harmless, and paid defaults to 0, meaning not yet
            // paid out.
            query = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "seller_history` (`id_seller_history` INT(11) NOT NULL AUTO_INCREMENT, `id_seller` INT(32) NOT NULL,`date_add` datetime NOT NULL,`amount` decimal(10,2) NOT NULL,`description` VARCHAR(125) NOT NULL,`paid` INT(1) NOT NULL DEFAULT '0',  PRIMARY KEY (`id_seller_history`)) ENGINE=MyISAM COLLATE='utf8_general_ci';";

            abrirConexion(false, false);
            int codigoSql = this.ejecutarComando(query,true);
            cerrarConexion();

            // A result code of 0 from ejecutarComando counts as failure, and any other value
            // counts as success.
            if (codigoSql == 0)
            { return false; }
            return true;
        }
        //***********************************************************
        //Existe la tabla comisionHistory    
        //Nombre     : exists
        //Descripcion: Comprueba si en la base de datos existe la tabla
        //             seller_history
        //Params     :
        //Devuelve   : true si existe la tabla
        //***********************************************************
        public bool exists()
        {
            DataTable dt = new DataTable();
            bool existTable = false;
            try
            {
                abrirConexion(false, false);
                // Looks up the prefixed table name only inside the schema named by
                // Settings.Default.strBD, so a table of the same name in another schema does not
                // count.
                dt = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name=" + "'" + Settings.Default.strBDPrefix + "seller_history" + "' and TABLE_SCHEMA=" + "'" + Settings.Default.strBD + "'",true);
                cerrarConexion();

                if (dt.Rows.Count > 0)
                {
                    existTable = true;
                    return existTable;
                }
                return existTable;
            }
            catch (Exception)
            {
                // Any exception, including a failed connection, is reported as false, the same as
                // a missing table.
                return existTable;

            }

        }


        #endregion



        #region Operaciones

        //*****************************************************************************************************
        //Guardar comision
        //Nombre     : guardaComision
        //Descripcion: guarda comision del dependiente que hizo la venta
        //Params     : 1) id del dependiente, 2) Totalbase, 3) Total con impuestos, 4) Nombre del cliente
        //*****************************************************************************************************
        public void guardaComision(string idSeller, string TotalBaseFactura, string TotalIvaFactura, string nombrecliente)
        {
            ps_seller_customersDAO seller_customer_DAO = new ps_seller_customersDAO();
            ps_seller_customersDTO objSellerCustomer;
            decimal totalConImpuestos;
            try
            {
                this.abrirConexion(false, false);
                // Looks up the seller's commission rule for the customer configured for this
                // terminal in strIdClienteTpv, and null means no rule applies.
                objSellerCustomer = seller_customer_DAO.dameComisionParaVendedor(idSeller, Settings.Default.strIdClienteTpv);

                totalConImpuestos = 0;
                string tpvAlias = "";
                ps_tpvDAO tpvDAO = new ValvaVan.Model.DAO.ps_tpvDAO();
                // Takes the terminal name from the first row of the terminal lookup, and an empty
                // result throws here, which ends in the catch below.
                tpvAlias = tpvDAO.select(Settings.Default.strIdTPV).Rows[0]["tpv_name"].ToString();
                if (objSellerCustomer != null)
                {
                    // Is_tax_include "1" applies the percentage to the total with tax, and
                    // otherwise to the base. For example, with a total of 121.00, a base of 100.00
                    // and a rate of 10, the result is 12.10 or 10.00. Either result is rounded to
                    // intCantidadDecimalesPrestashop decimals.
                    if (objSellerCustomer.Is_tax_include == "1")
                        totalConImpuestos = Math.Round(Tools.ConvertToDecimal(TotalIvaFactura,false) * (Tools.ConvertToDecimal(objSellerCustomer.Percentage, false) / 100), Settings.Default.intCantidadDecimalesPrestashop);
                    else
                        totalConImpuestos = Math.Round(Tools.ConvertToDecimal(TotalBaseFactura, false) * (Tools.ConvertToDecimal(objSellerCustomer.Percentage, false) / 100), Settings.Default.intCantidadDecimalesPrestashop);

                    ps_seller_historyDTO objSellerHistory = new ps_seller_historyDTO();
                    objSellerHistory.Id_seller = idSeller;
                    objSellerHistory.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                    // Swaps a comma decimal separator for a dot, so that cultures writing 12,10
                    // still give a number MySQL accepts, such as 12.10.
                    objSellerHistory.Amount = totalConImpuestos.ToString().Replace(",", ".");
                    objSellerHistory.Description = "Tickect con importe = " + TotalIvaFactura + " " + Settings.Default.strCurrencySymbol + " en " + tpvAlias + " al cliente " + nombrecliente;
                    objSellerHistory.Paid = "0";

                    // A commission of zero, such as from a 0 percent rate or a zero total, writes
                    // no row.
                    if (totalConImpuestos != 0)
                    {
                        // The two free-text fields are escaped before they are put into the
                        // INSERT, while the date, the amount and the paid flag are built above
                        // from code.
                        this.ejecutarComando("INSERT INTO " + Settings.Default.strBDPrefix + "seller_history(`id_seller`,`date_add`,`amount`,`description`,`paid`) VALUES ('" + MySqlHelper.EscapeString(objSellerHistory.Id_seller ?? "") + "','" + objSellerHistory.Date_add + "','" + objSellerHistory.Amount + "','" + MySqlHelper.EscapeString(objSellerHistory.Description ?? "") + "','" + objSellerHistory.Paid + "')",true);
                    }
                }
                cerrarConexion();

            }
            catch (Exception ex)
            {
                // Any failure in the steps above is shown to the user as a generic message and is
                // not passed on to the caller.
                MessageBox.Show("Se produjo un error inesperado al ejecutar la acción, inténtalo de nuevo, si el error persiste en el mismo punto , ponte en contacto con el soporte técnico. Gracias", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        //**************************************************************************************
        //Obtener comisiones. 
        //Nombre :  dameComisiones
        //Descripcion: Obtiene el listado de comisiones
        //Params     : string filtro
        //Devuelve   : Lista de comisiones reflejadas en seller_history
        //**************************************************************************************
        public List<ps_seller_historyDTO> dameComisiones(string filtro)
        {
            DataTable dt = new DataTable();
            List<ps_seller_historyDTO> arrayListSellerHistory = new List<ps_seller_historyDTO>();
            this.abrirConexion(false, false);
            // filtro is added unchanged after WHERE, so it must be a complete SQL condition, for
            // example id_seller = '3' or 1=1 to get all rows.
            dt = this.ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "seller_history WHERE " + filtro, true);
            foreach (DataRow c in dt.Rows)
            {
                ps_seller_historyDTO objSellerHistory = new ps_seller_historyDTO();
                // Every column is copied as the text form that ToString gives, so callers that
                // need amount or date_add as values must parse them again.
                objSellerHistory.Id_seller_history = c["id_seller_history"].ToString();
                objSellerHistory.Id_seller = c["id_seller"].ToString();
                objSellerHistory.Date_add = c["date_add"].ToString();
                objSellerHistory.Amount = c["amount"].ToString();
                objSellerHistory.Description = c["description"].ToString();
                objSellerHistory.Paid = c["paid"].ToString();

                arrayListSellerHistory.Add(objSellerHistory);
            }
            this.cerrarConexion();
            return arrayListSellerHistory;
        }

        //****************************************************************************************
        //Borrar comisión
        //Nombre     : borrarComision
        //Descripcion: Borra comisión
        //Params     : 1) Id de la comisión a eliminar
        //*******************************************************************************************
        public void borrarComision(string Id_seller_history)
        {
            try
            {
                this.abrirConexion(false, false);
                // Sends the DELETE through ejecutarConsulta and ignores its result.
                this.ejecutarConsulta("DELETE FROM " + Settings.Default.strBDPrefix + "seller_history " + "WHERE id_seller_history = '" + MySqlHelper.EscapeString(Id_seller_history ?? "") + "'",true);                
                this.cerrarConexion();
            }
            catch { }
        }
        //*****************************************************************************************
        //Actualizar comisiones
        //Nombre     : actualizaComisiones
        //Descripcion: Actualiza el estado de pago del listado de comisiones
        //Params     : data table con el listado de comisiones
        //*******************************************************************************************
        public void actualizaComisiones(DataTable listaComisiones)
        {
            this.abrirConexion(false, false);
            // Expects columns named id_seller_history and paid, and sends one UPDATE per row over
            // the single connection opened above. An id that matches nothing changes no rows.
            foreach (DataRow fila in listaComisiones.Rows)
            {
                string idComision = fila["id_seller_history"].ToString();
                string pagado = fila["paid"].ToString();
                // Only the paid flag is written, so edits to any other column of the table are not
                // saved.
                this.ejecutarConsulta("Update `" + Settings.Default.strBDPrefix + "seller_history` set `paid`='" + MySqlHelper.EscapeString(pagado) + "'  where `id_seller_history`= '" + MySqlHelper.EscapeString(idComision) + "'",true);
            }
            this.cerrarConexion();
        }
        #endregion

    }
}
