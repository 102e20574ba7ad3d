/*
 * Builds and runs SQL for the prefixed currency table. Each read method opens the inherited
 * connection, runs one query and closes the connection in a finally block; on failure most of them
 * show a message box and return null. The insert, update and delete methods only return SQL text
 * for the caller to execute. The delete method also hands its statement to sincronizarDAO when the
 * embedded setting is on. selectResume and getAllCurrency check whether a currency_lang table
 * exists, then join it and alias its columns to the names the other queries use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Uses abrirConexion, ejecutarConsulta and cerrarConexion from Accesobd. Every query method
    /// that calls abrirConexion calls cerrarConexion in finally, so a connection is not left open
    /// after a return or an exception.
    /// </summary>
    class ps_currencyDAO : Accesobd
    {
        /// <summary>
        /// Only getAllCurrency reads these two fields; the other methods read the prefix setting
        /// again each time.
        /// </summary>
        string ps_ = Properties.Settings.Default.strBDPrefix;
        string schema = Properties.Settings.Default.strBD;

        /// <summary>
        /// Doubles backslashes and then single quotes so the text can sit inside a single-quoted
        /// SQL literal; for example, O'Brien becomes O''Brien and a\b becomes a\\b.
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
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "currency;",true);
            }
            catch (Exception ex)
            {
                // Callers get null rather than an exception, so they must check the result before
                // using it.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //Search a currency by id
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "currency WHERE id_currency = '" + Escape(strId) + "' ;", true);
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

        /// <summary>
        /// minimiced forces SELECT * instead of the aliased column list; it is also the flag that
        /// stops the retry below from recursing again.
        /// </summary>
        public DataTable selectResume(bool minimiced = false)
        {
            try
            {
                DataTable dataresult;
                // True when SHOW TABLES finds a table named prefix plus currency_lang.
                bool preST17 = Tools.ejecutaConsultaGenericoTabla<ps_currencyDTO>("show tables like'" + Properties.Settings.Default.strBDPrefix + "currency_lang'" ).Count>0;
                string sqlMore = "";
                // The alias list renames currency_lang's name and symbol, and currency's
                // numeric_iso_code and precision, to name, sign, iso_code_num and decimals,
                // matching the columns used elsewhere.
                if (Tools.Prestashop17oSuperior() && preST17 && !minimiced)
                {
                    sqlMore = " SELECT c.id_currency,cl.name,c.iso_code,c.numeric_iso_code as iso_code_num,cl.symbol as `sign`,c.precision as decimals,c.conversion_rate,c.deleted,c.active ";
                }else{
                    sqlMore = "SELECT * ";
                }
                sqlMore = sqlMore + " from " + Properties.Settings.Default.strBDPrefix + "currency as c ";
                // The join is not gated on minimiced, so the fallback query still joins and
                // returns the columns of both tables.
                if(Tools.Prestashop17oSuperior() && preST17)
                {
                    sqlMore = sqlMore + " inner join " + Properties.Settings.Default.strBDPrefix + "currency_lang as cl on(c.id_currency = cl.id_currency) ";
                }
                // Keeps only rows that are active and not soft-deleted.
                sqlMore = sqlMore + "WHERE `active` = 1 AND `deleted` = 0 ;";
                this.abrirConexion(false, false);
                try
                {
                    dataresult = this.ejecutarConsulta(sqlMore, true);
                }catch (Exception) {
                    // Inside the nested call, the rethrow reaches that call's outer catch, which
                    // ends the retries after one attempt.
                    if (minimiced) throw;
                    dataresult = this.selectResume(true);
                }
                return dataresult;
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

        /// <summary>
        /// Unlike selectResume, this keeps inactive rows and drops only deleted ones, and it never
        /// joins currency_lang.
        /// </summary>
        public DataTable selectResumeDataGrid()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT `id_currency`,`name`,`iso_code`,`iso_code_num`,`sign`,`conversion_rate`,`active` from " + Properties.Settings.Default.strBDPrefix + "currency WHERE `deleted` = 0 ;", true);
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

        //Select sign of one currency by id
        public DataTable selectSign(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT sign from " + Properties.Settings.Default.strBDPrefix + "currency WHERE id_currency = '" + Escape(strId) + "' ;",true);
            }
            catch (Exception)
            {
                // Unlike the other read methods, it swallows the error without a message and
                // returns null.
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //Insert a specific register into the database
        public string insert(ps_currencyDTO obNuevo)
        {
            // A comma in the conversion rate becomes a dot, so "1,25" is written as 1.25.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "currency` " +
                            "(`name`,`iso_code`,`iso_code_num`,`sign`,`blank`,`format`,`decimals`,`conversion_rate`,`deleted`,`active`) " +
            "VALUES(" + "'" + Escape(obNuevo.Name) + "','" + Escape(obNuevo.Iso_code) + "','" + obNuevo.Iso_code_num + "','" + Escape(obNuevo.Sign) + "','" + obNuevo.Blank + "','" + Escape(obNuevo.Format) + "','" + obNuevo.Decimals + "','" + obNuevo.Conversion_rate.Replace(',', '.') + "','" + obNuevo.Deleted + "','" + obNuevo.Active + "');";
        }

        //Update a spefic register on the database
        public string update(ps_currencyDTO obActualizar)
        {
            // The row is matched by Id_currency, and every editable column is overwritten.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "currency` set `name`='" + Escape(obActualizar.Name) + "', `iso_code`='" + Escape(obActualizar.Iso_code) + "', `iso_code_num`='" + obActualizar.Iso_code_num + "', `sign`='" + Escape(obActualizar.Sign) + "', `blank`='" + obActualizar.Blank + "', `format`='" + Escape(obActualizar.Format) + "', `decimals`='" + obActualizar.Decimals + "', `conversion_rate`='" + obActualizar.Conversion_rate.Replace(',', '.') + "', `deleted`='" + obActualizar.Deleted + "', `active`='" + obActualizar.Active + "'  where `id_currency`= '" + obActualizar.Id_currency + "';";
        }

        public string updateinline(ps_currencyDTO obActualizar)
        {
            // Changes only the name and active columns, leaving the rest of the row as stored.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "currency` set `name`='" + Escape(obActualizar.Name) + "', `active`='" + obActualizar.Active + "'  where `id_currency`= '" + obActualizar.Id_currency + "';";
        }

        //Delete by id a register of the database
        public string delete(string strId)
        {
            // This is a soft delete: it sets deleted to 1, so queries that filter on deleted = 0
            // no longer return the row.
            string sqldel = "Update `" + Properties.Settings.Default.strBDPrefix + "currency` set `deleted`='1' where `id_currency`= '" + Escape(strId) + "';";
            // When the embedded setting is on, the statement is also recorded through
            // sincronizarDAO before it is returned for the caller to run.
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO lodao = new sincronizarDAO();
                lodao.Inserta_deleteLocal(sqldel);
            }
            return sqldel;
        }

        /// <summary>
        /// Uses the same currency_lang check and join as selectResume but with no active or deleted
        /// filter, so inactive and deleted currencies are included.
        /// </summary>
        public List<ps_currencyDTO> getAllCurrency()
        {

            // Counts matching rows in information_schema for the configured schema; a count above
            // zero enables the join.
            int preST17 = Tools.ejecutaConsultaGenericoCampo<int>("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = '"+this.schema+"' AND table_name = '" +ps_+ "currency_lang'; ");
            string sqlMore = "";
            if (Tools.Prestashop17oSuperior() && preST17 > 0)
            {
                sqlMore = " SELECT c.id_currency,cl.name,c.iso_code,c.numeric_iso_code as iso_code_num,cl.symbol as `sign`,c.precision as decimals,c.conversion_rate,c.deleted,c.active ";
            }
            else
            {
                sqlMore = "SELECT * ";
            }
            sqlMore = sqlMore + " from " + Properties.Settings.Default.strBDPrefix + "currency as c ";
            if (Tools.Prestashop17oSuperior() && preST17 > 0)
            {
                sqlMore = sqlMore + " inner join " + Properties.Settings.Default.strBDPrefix + "currency_lang as cl on(c.id_currency = cl.id_currency) ";
            }
            // Rows are mapped to ps_currencyDTO objects by the generic helper. This method has no
            // try/catch, so errors reach the caller.
            return Tools.ejecutaConsultaGenericoTabla<ps_currencyDTO>(sqlMore);
        }

    }
}
