/*
 * Reads and writes the prefixed "lang" table. Each method opens the shared Accesobd connection and
 * closes it in finally. The two selects return a DataTable, or null after showing the error
 * message. insert and update wrap their single statement in a transaction: they commit and return
 * true, or roll back, show the message and return false. Every value goes into the SQL text
 * through Literal inside single quotes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_langDAO : Accesobd
    {
        /// <summary>
        /// Null becomes an empty string, then backslashes and single quotes are doubled, so It's
        /// becomes It''s inside the quoted literal.
        /// </summary>
        private static string Literal(object valor)
        {
            return (valor == null ? "" : valor.ToString()).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every row of the lang table with no filter on active.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang;", true);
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

        /// <summary>
        /// Looks up one language by id_lang. A missing id gives an empty table rather than null.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang WHERE id_lang = '" + Literal(strId) + "' ;", true);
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

        /// <summary>
        /// id_lang is not in the column list, so its value comes from the table definition rather
        /// than from the DTO.
        /// </summary>
        public bool insert(ps_langDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang` (`name`,`active`,`iso_code`,`language_code`,`date_format_lite`,`date_format_full`,`is_rtl`) VALUES('" + Literal(obNuevo.Name) + "','" + Literal(obNuevo.Active) + "','" + Literal(obNuevo.Iso_code) + "','" + Literal(obNuevo.Language_code) + "','" + Literal(obNuevo.Date_format_lite) + "','" + Literal(obNuevo.Date_format_full) + "','" + Literal(obNuevo.Is_rtl) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Overwrites all seven columns of the row whose id_lang matches obActualizar.Id_lang. If
        /// no row matches, nothing changes and the method still returns true.
        /// </summary>
        public bool update(ps_langDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "lang` set `name`='" + Literal(obActualizar.Name) + "', `active`='" + Literal(obActualizar.Active) + "', `iso_code`='" + Literal(obActualizar.Iso_code) + "', `language_code`='" + Literal(obActualizar.Language_code) + "', `date_format_lite`='" + Literal(obActualizar.Date_format_lite) + "', `date_format_full`='" + Literal(obActualizar.Date_format_full) + "', `is_rtl`='" + Literal(obActualizar.Is_rtl) + "'  where `id_lang`= '" + Literal(obActualizar.Id_lang) + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
