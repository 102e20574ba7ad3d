/*
 * Manages the prefixed tpv table of point-of-sale terminals and their next ticket number. Like the
 * other DAOs, it checks and creates the table, upgrades it with the global and allSimplified
 * columns, and lists terminals either all together or only those assigned to this machine. insert,
 * update and updateTicket return SQL for the caller to run. Ticket numbering is advanced directly
 * in the database by AumentarTicket and read back with Select_Nex_Ticket, and each increment is
 * also recorded through ps_idx_logDAO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    class ps_tpvDAO : Accesobd
    {
        /// <summary>
        /// Null becomes an empty string; any other value is turned into text and escaped for use
        /// inside single quotes.
        /// </summary>
        private static String Escapar(object valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }
        /// <summary>
        /// IF NOT EXISTS makes this statement harmless when the table is already there.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "tpv` ("+
            "`id_tpv` INT(8) NOT NULL AUTO_INCREMENT,"+
            "`tpv_name` VARCHAR(64) NOT NULL,"+
            "`next_ticket` INT(32) NOT NULL," +
            "`global` INT(1) NOT NULL DEFAULT '0' ," +
            "`allSimplified` INT(1) NOT NULL DEFAULT '0',"+
            "PRIMARY KEY (`id_tpv`))" +
            "COLLATE='utf8_general_ci';";
        /// <summary>
        /// Used only by AumentarTicket, to record each ticket increment.
        /// </summary>
        private ps_idx_logDAO idx_LogDAO = new ps_idx_logDAO();
        private String ps_ = Settings.Default.strBDPrefix;

        public Boolean exist()
        {
            Boolean existe = false;
            try
            {
                abrirConexion();
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv' and TABLE_SCHEMA='" + Settings.Default.strBD + "'").Rows.Count > 0)
                {
                    existe = true;
                    return existe;
                }
                return existe;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return existe;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// A table is treated as old when its global column cannot be found. Any exception during
        /// the lookup is swallowed, so a failed query also counts as old.
        /// </summary>
        public bool IsOldVersion()
        {
            Boolean result = true;
            try {
                String oldV = Tools.ejecutaConsultaGenericoCampo<String>("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "'"+
                    "and TABLE_NAME = '" + Settings.Default.strBDPrefix + "tpv' and column_name = 'global'");
                if (oldV != null)
                {
                    result = false;
                }
            }
            catch (Exception) { }
            return result;
        }

        /// <summary>
        /// Adds each of global and allSimplified only if it is missing, so calling this again on an
        /// upgraded table does nothing. Both new columns default to 0.
        /// </summary>
        public void AlterTable()
        {
            List<String> listaCampos = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "' " +
                "and TABLE_NAME = '" + Settings.Default.strBDPrefix + "tpv'");
            if (!listaCampos.Contains("global"))
            {
                String strComando = "ALTER TABLE " + Settings.Default.strBDPrefix + "tpv add column `global` int(1) unsigned NOT NULL DEFAULT 0";
                ejecutarComando(strComando);
            }
            if (!listaCampos.Contains("allSimplified"))
            {
                String strComando = "ALTER TABLE " + Settings.Default.strBDPrefix + "tpv add column `allSimplified` int(1) unsigned NOT NULL DEFAULT 0";
                ejecutarComando(strComando);
            }
        }

        /// <summary>
        /// Lists id, name and next ticket. When the blVerTodosTPV setting or verTodosTpv is true,
        /// every terminal is returned. Otherwise only terminals that tpv_specific_config_shop links
        /// to this machine's CTerminales.getEquipo id are returned.
        /// </summary>
        public DataTable select(Boolean verTodosTpv = false)
        {
            try
            {
                abrirConexion();
                DataTable dt;
                if (Settings.Default.blVerTodosTPV | verTodosTpv)
                {
                    dt = ejecutarConsulta("SELECT id_tpv,tpv_name,next_ticket from " + Settings.Default.strBDPrefix + "tpv;");
                }
                else
                {
                    CTerminales ct = new CTerminales();
                    String idEquipo = ct.getEquipo();
                    dt = ejecutarConsulta("SELECT id_tpv,tpv_name,next_ticket from " + Settings.Default.strBDPrefix + "tpv " +
                    "where id_tpv in (select id_tpv from " + Settings.Default.strBDPrefix + "tpv_specific_config_shop where id_equipo_tpv = '" + idEquipo + "');");
                }
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                // LIMIT 1 makes the result at most one row; an unknown id gives an empty table.
                return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"tpv WHERE id_tpv = '" + Escapar(strId) + "' LIMIT 1;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public ps_tpvDTO getTPV(String strId)
        {
            ps_tpvDTO tpv = new ps_tpvDTO();
            // The DTO created on the line above is replaced by whatever the query maps, so it is
            // never used.
            tpv = Tools.ejecutaConsultaGenericoObjeto<ps_tpvDTO>("SELECT * from " + Settings.Default.strBDPrefix + "tpv where id_tpv = "+strId);
            return tpv;
        }

        public Boolean create()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(strCrearTabla);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// A null global is set to "0" on the DTO before the SQL is built. allSimplified is not
        /// written, so it takes the table default of 0.
        /// </summary>
        public String insert(ps_tpvDTO obNuevo)
        {
            if(obNuevo.global == null){
                obNuevo.global = "0";
            }
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "tpv` (`tpv_name`,`next_ticket`,`global`) " +
                "VALUES('" + Escapar(obNuevo.Tpv_name) + "','" + Escapar(obNuevo.Next_ticket) + "','" + Escapar(obNuevo.global) + "');";
        }

        public String update(ps_tpvDTO obActualizar)
        {
            // Overwrites name, next ticket and global for one id; allSimplified is left unchanged.
            return "Update `"+ Settings.Default.strBDPrefix+"tpv` set `tpv_name`='" + Escapar(obActualizar.Tpv_name) + "', `next_ticket`='" + Escapar(obActualizar.Next_ticket) + "', `global`='" + Escapar(obActualizar.global) + "' where `id_tpv`= '" + Escapar(obActualizar.Id_tpv) + "' LIMIT 1;";
        }

        /// <summary>
        /// Sets next_ticket to an explicit value, for example when the counter is reset or
        /// corrected.
        /// </summary>
        public String updateTicket(ps_tpvDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "tpv` set `next_ticket`='" + Escapar(obActualizar.Next_ticket) + "'  where `id_tpv`= '" + Escapar(obActualizar.Id_tpv) + "' LIMIT 1;";
        }

        /// <summary>
        /// Returns the highest id_tpv in use.
        /// </summary>
        public int getMaxTPV()
        {
            return Tools.ejecutaConsultaGenericoCampo<int>("Select max(id_tpv) from "+Settings.Default.strBDPrefix+"tpv");
        }

        /// <summary>
        /// The increment is done in SQL as next_ticket + 1, so the current value never has to be
        /// read first. The same statement is then written to the log with the current employee and
        /// client ids. Callers read the new number with Select_Nex_Ticket. The method always
        /// returns true.
        /// </summary>
        public Boolean AumentarTicket(String idTPV)
        {
            Tools.EjecutaConsulta("Update `" + ps_ + "tpv` set `next_ticket`=`next_ticket`+ 1  where `id_tpv`= " + idTPV + " LIMIT 1;");
            idx_LogDAO.insert(Settings.Default.strIdEmpleado, Settings.Default.strIdClienteTpv, "Update `" + Settings.Default.strBDPrefix + "tpv` set `next_ticket`=`next_ticket`+ 1  " +
                " where `id_tpv`= '" + idTPV + "' LIMIT 1;", "ps_tpv_DAO AumentarTicket");
            return true;
        }

        /// <summary>
        /// Reads the current counter of one terminal, as left by AumentarTicket or updateTicket.
        /// </summary>
        public int Select_Nex_Ticket(String idTPV)
        {
            return Tools.ejecutaConsultaGenericoCampo<int>("Select next_ticket From " + ps_ + "tpv Where id_tpv = " + idTPV+";");
        }

        public Boolean saveMailConfiguration(ps_tpvDTO obTPVDTO)
        {
            Boolean bl = false;
            try
            {
                Tools.EjecutaConsulta("INSERT into " + ps_ + "tpv ('subject','body') where id_tpv=" + obTPVDTO.Id_tpv);
            }
            catch (Exception)
            { }
            return bl;
        }
    }
}
