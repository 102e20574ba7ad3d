/*
 * Manages delivery surcharges per order in the prefixed surcharge_delivery table.
 * totalRecargoEntrega sums an order's surcharges with its own connection. insert only builds an
 * INSERT statement for the caller to execute, without opening a connection. delete removes every
 * surcharge of an order.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using ValvaVan.Model.BD;
using ValvaVan.AppResources;
using ValvaVan.Properties;
using ValvaVan.View;


namespace ValvaVan.Model.DAO
{
    class ps_surcharge_deliveryDAO:Accesobd
    {
        #region Operaciones

        //*****************************************************************************************************
        //Total recargo por entrega
        //Nombre     : totalRecargoEntrega
        //Descripcion: Calcula el total de recargo por entrega en surcharge_delivery en base al id pedido
        //Params     : 1) Id del pedido
        //Devuelve   : Total del recargo por entrega, 0 si hay error
        //*****************************************************************************************************
        public decimal totalRecargoEntrega(string strIdOrder)
        {
            decimal totalRecargoEntrega = 0;
            DataTable dt = new DataTable();
            try
            {
                this.abrirConexion(false, false);
                // An aggregate without GROUP BY always returns exactly one row. The total is
                // therefore read from Rows[0] after the connection is closed.
                dt = this.ejecutarConsulta("select SUM(amount_surcharge_delivery) as total FROM " + Settings.Default.strBDPrefix + "surcharge_delivery WHERE id_order = '" + MySqlHelper.EscapeString(strIdOrder ?? "") + "'",true);
                this.cerrarConexion();
                totalRecargoEntrega = Tools.ConvertToDecimal(dt.Rows[0]["total"].ToString(), false);

            }
            catch (Exception ex)
            {
                // Any error, including a failed conversion, returns 0. Callers cannot tell a
                // failure from an order without surcharges.
                totalRecargoEntrega = 0;
            }

            return totalRecargoEntrega;
            
        }


        //**********************************************************************************
        //Insert
        //Nombre     : insert
        //Descripcion: Genera la sentencia de insert en surcharge_delivery
        //Params     : 1) IdOrder, 2) Total Recargo por entrega 
        //Devuelve   : Sentencia INSERT, vacía si hay error
        //**********************************************************************************
        public string insert(string strIdOrder, decimal amount){

            try
            {
                // The amount is divided by 100, so the caller passes it in hundredths. For
                // example, 250 becomes 2.5 and is written as "2.5". The comma replacement keeps
                // the separator a dot under cultures that use a comma.
                return "INSERT INTO " + Settings.Default.strBDPrefix + "surcharge_delivery (id_order,amount_surcharge_delivery) VALUES ('" + MySqlHelper.EscapeString(strIdOrder ?? "") + "','" + ((amount) / 100).ToString().Replace(",",".") + "')";
            }
            catch (Exception ex)
            {
                // The caller receives an empty string instead of an exception and should check for
                // it before executing.
                return ""; 
            }
        }

        //**********************************************************************************
        //Delete
        //Nombre     : delete
        //Descripcion: Borra registro surcharge_delivery por idOrder
        //Params     : 1) Id de la orden
        //**********************************************************************************
        public void delete(string strIdOrder)
        {
            try
            {
                this.abrirConexion(false, false);
                // Deletes all surcharge rows of the order at once, and errors are ignored by the
                // catch below.
                this.ejecutarConsulta("DELETE FROM " + Settings.Default.strBDPrefix + "surcharge_delivery WHERE id_order = '" + MySqlHelper.EscapeString(strIdOrder ?? "") + "'",true);
                this.cerrarConexion();
            }
            catch (Exception ex)
            {
               
                return; 
            }
        }
        #endregion
    }
}
