/*
 * Runs SQL text for callers through the connection handling inherited from Accesobd. The three
 * ejecutarMainSQL methods share one pattern: open a connection, run the query, close it in
 * finally, and on an error show the exception message and return null, so a null result means
 * failure. The other public methods re-declare the generic query helpers of Accesobd with new and
 * pass the command straight to the base version, in plain, Local and Online groups. The connection
 * lives in the base object, so each wrapper opens and closes it around its own single query.
 */
using ValvaVan.Model.BD;
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan;
using System.Collections.Generic;


namespace ValvaVan.Model.DAO
{
    class metodosBD : Accesobd
    {
        string ps_ = global::ValvaVan.Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// Opens the connection with both flags false, as the other methods here do, and discards
        /// any exception, so a failed open is silent. Nothing here closes the connection; the
        /// caller must make the matching cerrarConexion call.
        /// </summary>
        public void abrirConexion()
        {
            try
            {
                this.abrirConexion(false, false);
            }
            catch
            { }

        }

        /// <summary>
        /// Ejecutar consulta.
        /// </summary>
        /// <param name="strSql">Consulta asociada.</param>
        ///  <returns>Resultado en forma de DataTable</returns>
        public DataTable ejecutarMainSQL(string strSql)
        {
            try
            {
                this.abrirConexion(false, false);

                string query = strSql;

               return this.ejecutarConsulta(query, true);


            }
            catch (Exception x)
            {

                // Only this one error text is kept off screen: a message containing "Unknown
                // column 'id_product' in 'where clause'" returns null silently, and any other
                // message is shown in a box first. In both cases the caller gets null, not an
                // empty table.
                if (!x.Message.Contains("Unknown column 'id_product' in 'where clause'"))
                {
                    MessageBox.Show(x.Message);
                }
                return null;

            }
            finally
            {
                // The return expression is evaluated before finally runs, so the result is
                // complete before the connection is closed.
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Ejecutar consulta.
        /// </summary>
        /// <param name="strSql">Consulta asociada.</param>
        ///  <returns>Resultado en forma de DataTable</returns>
        public DataTable ejecutarMainSQLOnline(string strSql)
        {
            try
            {

                // Uses the same open, run and close steps through the online open and query calls.
                // Unlike ejecutarMainSQL, it shows every error message.
                this.abrirConexionOnline();

                string query = strSql;

               return this.ejecutarConsultaOnline(query);


            }
            catch (Exception x)
            {
               MessageBox.Show(x.Message);
                return null;

            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Ejecutar consulta.
        /// </summary>
        /// <param name="strSql">Consulta asociada.</param>
        ///  <returns>Resultado en forma de DataView</returns>
        public DataView ejecutarMainSQLToDataView(string strSql)
        {
            try
            {
                this.abrirConexion(false, false);

                string query = strSql;

                // Returns the result as a DataView through ejecutarConsultaDw. A failure shows the
                // message and yields null, as in the two methods above.
                return this.ejecutarConsultaDw(query);


            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;

            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Each method below is declared with new and forwards the command unchanged to the
        /// Accesobd method of the same name. Callers that hold a metodosBD get exactly the base
        /// result and error behaviour, and no connection handling is added here.
        /// </summary>
        public new List<T> ejecutaConsultaGenericoTabla<T>(string command)
        {
            return base.ejecutaConsultaGenericoTabla<T>(command);
        }
        public new T ejecutaConsultaGenericoObjeto<T>(string command)
        {
            return base.ejecutaConsultaGenericoObjeto<T>(command);
        }
        public new T ejecutaConsultaGenericoCampo<T>(string command)
        {
            return base.ejecutaConsultaGenericoCampo<T>(command);
        }
        public new List<string> ejecutaConsultaGenericoObject(string command)
        {
            return base.ejecutaConsultaGenericoObject(command);
        }
        public new List<List<string>> ejecutaConsultaGenericoTablaObject(string command)
        {
            return base.ejecutaConsultaGenericoTablaObject(command);
        }
        public new List<string> ejecutaConsultaGenericoLista(string command)
        {
            return base.ejecutaConsultaGenericoLista(command);
        }
        /// <summary>
        /// The Local group repeats the six signatures of the plain group, each delegating to the
        /// base method with the Local suffix.
        /// </summary>
        public new List<T> ejecutaConsultaGenericoTablaLocal<T>(string command)
        {
            return base.ejecutaConsultaGenericoTablaLocal<T>(command);
        }
        public new T ejecutaConsultaGenericoObjetoLocal<T>(string command)
        {
            return base.ejecutaConsultaGenericoObjetoLocal<T>(command);
        }
        public new T ejecutaConsultaGenericoCampoLocal<T>(string command)
        {
            return base.ejecutaConsultaGenericoCampoLocal<T>(command);
        }
        public new List<string> ejecutaConsultaGenericoObjectLocal(string command)
        {
            return base.ejecutaConsultaGenericoObjectLocal(command);
        }
        public new List<List<string>> ejecutaConsultaGenericoTablaObjectLocal(string command)
        {
            return base.ejecutaConsultaGenericoTablaObjectLocal(command);
        }
        public new List<string> ejecutaConsultaGenericoListaLocal(string command)
        {
            return base.ejecutaConsultaGenericoListaLocal(command);
        }
        /// <summary>
        /// The Online group repeats the same six signatures and delegates to the base methods with
        /// the Online suffix.
        /// </summary>
        public new List<T> ejecutaConsultaGenericoTablaOnline<T>(string command)
        {
            return base.ejecutaConsultaGenericoTablaOnline<T>(command);
        }
        public new T ejecutaConsultaGenericoObjetoOnline<T>(string command)
        {
            return base.ejecutaConsultaGenericoObjetoOnline<T>(command);
        }
        public new T ejecutaConsultaGenericoCampoOnline<T>(string command)
        {
            return base.ejecutaConsultaGenericoCampoOnline<T>(command);
        }
        public new List<string> ejecutaConsultaGenericoObjectOnline(string command)
        {
            return base.ejecutaConsultaGenericoObjectOnline(command);
        }
        public new List<List<string>> ejecutaConsultaGenericoTablaObjectOnline(string command)
        {
            return base.ejecutaConsultaGenericoTablaObjectOnline(command);
        }
        public new List<string> ejecutaConsultaGenericoListaOnline(string command)
        {
            return base.ejecutaConsultaGenericoListaOnline(command);
        }
		DataTable psShopTAble = new DataTable();
		DataTable psWarehouseTable = new DataTable();
    }
}
