/*
 * Maps the invoice-series table, whose name is the configured prefix plus "invoice_line", to
 * DataTables, DTOs and SQL text. The read methods and exist/create each open the shared connection
 * from Accesobd, run one statement and close it in finally. On failure most of them show a message
 * box and return null or false; the two select overloads that ignore exceptions return null
 * without a message. insert, update, updateInvoiceNumber and delete only build SQL strings, so
 * running them is the caller's job. AlterTable and the simplified-series helpers go through
 * View.Tools instead of this class's own connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_invoice_lineDAO : Accesobd
    {
        /// <summary>
        /// DDL for the table, built once per instance with the prefix read at construction.
        /// siguiente_numero defaults to 1, active to 1 and simplified to 0. deleted has no default,
        /// so every INSERT must supply it; insert always does.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `"+
		ValvaVan.Properties.Settings.Default.strBDPrefix +
		"invoice_line` ( `id_invoice_line` INT(11) NOT NULL AUTO_INCREMENT, `nombre` VARCHAR(128) NOT NULL, `descripcion` TEXT NOT NULL, `prefijo` VARCHAR(12) NOT NULL, `siguiente_numero` INT(11) NOT NULL DEFAULT '1', `deleted` INT(11) NOT NULL,`active` INT(1) NOT NULL DEFAULT '1',`simplified` INT(1) NOT NULL DEFAULT '0', PRIMARY KEY (`id_invoice_line`) ) COLLATE='utf8_general_ci';";
        /// <summary>
        /// Table prefix cached at construction. Some methods use it and others read the setting
        /// again, so both must stay in step.
        /// </summary>
        private string ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// Turns any value into text for a quoted SQL literal: null becomes an empty string, each
        /// backslash is doubled and each single quote is doubled. For example a\'b becomes a\\''b,
        /// and O'Neil becomes O''Neil. Every caller wraps the result in single quotes.
        /// </summary>
        private static string Literal(object valor)
        {
            return (valor == null ? "" : valor.ToString()).Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Reports whether the prefixed invoice_line table exists in the configured schema by
        /// looking it up in information_schema.TABLES. On any error it shows the message and
        /// returns false, so callers cannot tell "missing" apart from "query failed".
        /// </summary>
        public bool exist()
        {
            bool devolver = false;
            try
            {
                abrirConexion();
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line' and TABLE_SCHEMA='" + ValvaVan.Properties.Settings.Default.strBD + "'", true).Rows.Count > 0) 
                { 
                    devolver = true; 
                }
                return devolver;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return devolver;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Creates the table inside a transaction and returns true on commit. On any error it rolls
        /// back, shows the message and returns false. Call it only after exist() returns false,
        /// because the DDL has no IF NOT EXISTS clause.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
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
        /// Returns the non-deleted series. When all is false the simplified series are also left
        /// out, and when it is true they are included. Errors are swallowed and yield null with no
        /// message.
        /// </summary>
        public DataTable select(bool all = false)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line where "+(all? " deleted =0; "  : " simplified=0 and deleted =0; "), true);
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        
        /// <summary>
        /// Returns only the non-deleted rows with simplified = 1, the complement of select(false)
        /// within the non-deleted rows. Returns null on error without showing a message.
        /// </summary>
        public DataTable select_simplificada()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from "+ps_+"invoice_line where deleted = 0 and simplified = 1;", true);
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        

        /// <summary>
        /// Fetches one row by id, whether or not it is deleted or active. An unknown id gives an
        /// empty table, and an error shows a message and gives null.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line WHERE id_invoice_line = '" + Literal(strId) + "' ;", true);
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
        /// Same query as select(string), but run through the local connection pair
        /// abrirConexionLocal/ejecutarConsultaLocal.
        /// </summary>
        public DataTable selectLocal(string strId)
        {
            try
            {
                abrirConexionLocal();
                return ejecutarConsultaLocal("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line WHERE id_invoice_line = '" + Literal(strId) + "' ;");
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
        /// Builds the combo-box source from active, non-deleted series. Each id is prefixed, so id
        /// 3 comes back as "IN,3". Simplified series appear only when IncluirSimplificada is true.
        /// Ordering by simplified puts the ordinary series (0) before the simplified ones (1).
        /// </summary>
        public DataTable loadSeriesForCombobox(bool IncluirSimplificada = false)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT concat('IN,',`id_invoice_line`) as id_invoice_line,`nombre`,`siguiente_numero` ,`simplified` from " + ps_ + "invoice_line WHERE deleted = '0' AND active = '1'"+(!IncluirSimplificada? " and simplified = '0' ":" ")+ "Order By simplified;", true);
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
        /// Same filter and order as loadSeriesForCombobox, but the id is returned as plain
        /// id_invoice_line with no "IN," prefix.
        /// </summary>
        public DataTable selectResume(bool IncluirSimplificada = false)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT `id_invoice_line` as id_invoice_line,`nombre`,`siguiente_numero` ,`simplified` from " + ps_ + "invoice_line WHERE deleted = '0' AND active = '1'" + (!IncluirSimplificada ? " and simplified = '0' " : " ") + "Order By simplified;", true);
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
        /// Grid source with every non-deleted series, including inactive and simplified ones, plus
        /// the prefijo column that the combo queries leave out.
        /// </summary>
        public DataTable selectResumeDataGrid()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT `id_invoice_line`,`nombre`,`prefijo`,`siguiente_numero`,simplified from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line WHERE deleted = '0';", true);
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
        /// Maps the row with this id to a DTO, but only if active = '1'. Unlike select(string) it
        /// also returns deleted rows, because deleted is not tested.
        /// </summary>
        public ps_invoice_lineDTO GetInvoiceLineById(string id)
        {
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_invoice_lineDTO>("SELECT * from "+ValvaVan.Properties.Settings.Default.strBDPrefix+"invoice_line where id_invoice_line= '"+Literal(id)+"' and active='1'");
        }

        /// <summary>
        /// Returns an INSERT statement without running it. id_invoice_line is left out, so the
        /// AUTO_INCREMENT column assigns it. Each value passes through Literal and is quoted,
        /// including the numeric ones.
        /// </summary>
        public string insert(ps_invoice_lineDTO obNuevo)
        {
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line` (`nombre`,`descripcion`,`prefijo`,`siguiente_numero`,`deleted`,`active`,`simplified`) VALUES('" + Literal(obNuevo.Nombre) + "','" + Literal(obNuevo.Descripcion) + "','" + Literal(obNuevo.Prefijo) + "','" + Literal(obNuevo.Siguiente_numero) + "','" + Literal(obNuevo.Deleted) + "','" + Literal(obNuevo.Active) + "','" + Literal(obNuevo.simplified) + "');";
        }
        /// <summary>
        /// Returns an UPDATE that overwrites every column except the key, matched on
        /// Id_invoice_line. The DTO must therefore carry all current values, or blank and zero
        /// values will replace stored ones.
        /// </summary>
        public string update(ps_invoice_lineDTO obActualizar)
        {
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line` set `nombre`='" + Literal(obActualizar.Nombre) + "', `descripcion`='" + Literal(obActualizar.Descripcion) + "', `prefijo`='" + Literal(obActualizar.Prefijo) + "', `siguiente_numero`='" + Literal(obActualizar.Siguiente_numero) + "', `deleted`='" + Literal(obActualizar.Deleted) + "', `active`='" + Literal(obActualizar.Active) +"' , `simplified`='" + Literal(obActualizar.simplified) + "'  where `id_invoice_line`= '" + Literal(obActualizar.Id_invoice_line) + "';";
        }
        /// <summary>
        /// Returns an UPDATE that changes only siguiente_numero for the given series, leaving the
        /// other columns as they are.
        /// </summary>
        public string updateInvoiceNumber(ps_invoice_lineDTO obActualizar)
        {
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line` set  `siguiente_numero`='" + Literal(obActualizar.Siguiente_numero) + "'  where `id_invoice_line`= '" + Literal(obActualizar.Id_invoice_line) + "';";
        }
        
        /// <summary>
        /// Soft delete: returns an UPDATE that sets deleted = '1'. The row stays in the table, but
        /// the queries above that filter deleted = 0 stop returning it.
        /// </summary>
        public string delete(string strId)
        {
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line` set `deleted`='1'  where `id_invoice_line`= '" + Literal(strId) + "';";
        }

        /// <summary>
        /// Adds the simplified column to tables created before it existed. It lists the table's
        /// columns for conexion.Database and, if "simplified" is absent, runs ALTER TABLE. Returns
        /// true only when the column was just added, and false when it was already there.
        /// </summary>
        public bool AlterTable()
        {
            bool result = false;
            var columnName = View.Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line'");
            if (!columnName.Contains("simplified"))
            {
                View.Tools.EjecutaConsulta("ALTER TABLE `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line` ADD COLUMN `simplified` INT(1) NOT NULL DEFAULT '0'");
                result = true;
            }
            return result;
        }

        /// <summary>
        /// True when at least one row has simplified = '1'. Deleted and inactive rows count too,
        /// since neither flag is filtered.
        /// </summary>
        public bool ExisteRectificativaSimplificada()
        {
            var result = false;
            var seriess = View.Tools.ejecutaConsultaGenericoTabla<ps_invoice_lineDTO>("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line where simplified = '1'");
            if (seriess.Count > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Maps a row with simplified = '1' to a DTO, again without filtering on deleted or active,
        /// so it matches what ExisteRectificativaSimplificada counts.
        /// </summary>
        public ps_invoice_lineDTO getRectificativaSimplificada()
        {
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_invoice_lineDTO>("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice_line where simplified = '1'");
        }
    }
}
