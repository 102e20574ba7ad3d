/*
 * Reads the prefixed tax table and builds the SQL for changing it. The select methods open a
 * connection, run one query, close it in finally and return a DataTable, or null after showing the
 * error. The write methods execute nothing: insert, update, updateToDelete and updateInline only
 * return an SQL string, which the caller is left to run. Removal is a soft delete that sets
 * deleted to 1, and the summary queries that filter on deleted leave such rows out.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_taxDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tax" + ";");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable selectResume()
        {
            try
            {
                this.abrirConexion();
                // Only active taxes are listed and no language filter is applied, so a tax named
                // in two languages appears twice; DISTINCT only merges rows that are identical in
                // id_tax, rate and name.
                return this.ejecutarConsulta("SELECT DISTINCT A.`id_tax`,A.`rate`, B.`name` FROM `" + Settings.Default.strBDPrefix + "tax` as A INNER JOIN `" + Settings.Default.strBDPrefix + "tax_lang` as B ON B.`id_tax` = A.`id_tax` WHERE A.`active` = '1'");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable selectGeneralResume()
        {
            try
            {
                this.abrirConexion();
                // Restricts names to the configured strIdLang, inserted unquoted, and keeps
                // inactive taxes while dropping soft-deleted ones, returning active so the caller
                // can tell them apart.
                return this.ejecutarConsulta("SELECT DISTINCT A.`id_tax`,A.`rate`, B.`name`,A.`active` FROM `" + Settings.Default.strBDPrefix + "tax` as A INNER JOIN `" + Settings.Default.strBDPrefix + "tax_lang` as B ON B.`id_tax` = A.`id_tax` WHERE B.`id_lang` =" + Settings.Default.strIdLang + " AND A.`deleted` = '0'");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable selectGeneralResumeConRecargoEQ()
        {
            try
            {
                this.abrirConexion();
                // The surcharge condition C.active = 1 sits in the ON clause of the LEFT JOIN, so
                // a tax with no active surcharge still appears, with IFNULL giving req_rate 0.00;
                // two active surcharge rows for one tax would give two rows with different
                // req_rate.
                return this.ejecutarConsulta("SELECT DISTINCT A.`id_tax`,A.`rate`,IFNULL(C.`rate`,0.00)as req_rate, B.`name`,A.`active` FROM `" + Settings.Default.strBDPrefix + "tax` as A INNER JOIN `" + Settings.Default.strBDPrefix + "tax_lang` as B ON B.`id_tax` = A.`id_tax` LEFT JOIN `" + Settings.Default.strBDPrefix + "surchage_eq` as C ON C.`id_tax` = A.`id_tax` AND C.`active` = 1 WHERE B.`id_lang` = " + Settings.Default.strIdLang + " AND A.`deleted` = '0'");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tax WHERE id_tax = '" + strId + "' ;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        

        public string insert(ps_taxDTO obNuevo)
        {
            // Replace turns a comma decimal such as 21,5 into 21.5 so the rate reaches SQL with a
            // dot; Active and Deleted are written as given.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "tax" + "` (`rate`,`active`,`deleted`) VALUES('" + obNuevo.Rate.Replace(',','.') + "','" + obNuevo.Active + "','" + obNuevo.Deleted + "');";
        }

        public string update(ps_taxDTO obActualizar)
        {
            // Rewrites rate, active and deleted together, so the DTO must hold all three current
            // values.
            return "Update `" + Settings.Default.strBDPrefix + "tax" + "` set `rate`='" + obActualizar.Rate.Replace(',', '.') + "', `active`='" + obActualizar.Active + "', `deleted`='" + obActualizar.Deleted +"'  where `id_tax`= '" + obActualizar.Id_tax + "';";
        }


        public string updateToDelete(string strActualizar)
        {
            string sql = "Update `" + Settings.Default.strBDPrefix + "tax" + "` set `deleted`='1' where `id_tax`= '" + strActualizar + "';";
            // In embedded mode the same statement is also passed to
            // sincronizarDAO.Inserta_deleteLocal before being returned; otherwise it is only
            // returned.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO obNuevo = new sincronizarDAO();
                obNuevo.Inserta_deleteLocal(sql);
            }
            return sql;
        }

        public string updateInline(ps_taxDTO obActualizar)
        {
            // Changes just the active flag, leaving rate and deleted untouched.
            return "Update `" + Settings.Default.strBDPrefix + "tax" + "` set `active`='" + obActualizar.Active +"' where `id_tax`= '" + obActualizar.Id_tax + "';";
        }

    }
}
