/*
 * Reads and writes the prefixed country table and builds listing queries joining it to
 * country_lang and zone. Each select opens the inherited connection, runs its query and closes the
 * connection in finally, showing the error message and returning null on failure. insert, update
 * and updateState return SQL text only. delete also returns text but, in embedded mode, first
 * records the statement through sincronizarDAO.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{

    class ps_countryDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every country row.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "country;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Looks a country up by id_country, with LIMIT 1 capping the result at one row.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "country WHERE id_country = '" + strId + "' LIMIT 1 ;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        
        /// <summary>
        /// Looks a country up by its iso_code instead of its id, returning at most one row.
        /// </summary>
        public DataTable selectPorIniciales(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "country WHERE iso_code = '" + strId + "' LIMIT 1 ;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns only the id_zone column of the given country.
        /// </summary>
        public DataTable selectZone(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT `id_zone` from " + Settings.Default.strBDPrefix + "country WHERE id_country = '" + strId + "' LIMIT 1 ;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Joins country to its name in the language from Settings.Default.strIdLang and to its
        /// zone name, which is aliased as zone. With active true, the default, only active
        /// countries are listed; passing false lists all of them. Rows are sorted by translated
        /// name.
        /// </summary>
        public DataTable selectResume(Boolean active=true)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("select A.id_country,B.name,A.iso_code,A.call_prefix,C.name AS 'zone',A.active from " + Settings.Default.strBDPrefix + "country as A INNER JOIN " + Settings.Default.strBDPrefix + "country_lang as B ON B.id_country = A.id_country INNER JOIN " + Settings.Default.strBDPrefix + "zone as C ON C.id_zone = A.id_zone where  B.id_lang = " + Settings.Default.strIdLang +(active? " and A.active = 1 ":" ")+ " ORDER BY B.name; ");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Same join as selectResume, but always limited to active countries with contains_states
        /// set to 1, and ordered by id_country rather than by name.
        /// </summary>
        internal DataTable selectResumeWithStates()
        {
            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT A.id_country,B.name,A.iso_code,A.call_prefix,C.name AS 'zone',A.active from " + Settings.Default.strBDPrefix + "country as A INNER JOIN " + Settings.Default.strBDPrefix + "country_lang as B ON B.id_country = A.id_country INNER JOIN " + Settings.Default.strBDPrefix + "zone as C ON C.id_zone = A.id_zone  where B.id_lang = " + Settings.Default.strIdLang + " AND A.active = 1 AND A.`contains_states` = 1 ORDER BY A.id_country; ");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// id_country is left out of the column list. Every other DTO property is concatenated in
        /// its string form inside single quotes.
        /// </summary>
        public string insert(ps_countryDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "country` (`id_zone`,`id_currency`,`iso_code`,`call_prefix`,`active`,`contains_states`,`need_identification_number`,`need_zip_code`,`zip_code_format`,`display_tax_label`) VALUES('"
                                                                         + obNuevo.Id_zone + "','"
                                                                         + obNuevo.Id_currency + "','"
                                                                         + obNuevo.Iso_code + "','"
                                                                         + obNuevo.Call_prefix + "','"
                                                                         + obNuevo.Active + "','"
                                                                         + obNuevo.Contains_states + "','"
                                                                         + obNuevo.Need_identification_number + "','"
                                                                         + obNuevo.Need_zip_code + "','"
                                                                         + obNuevo.Zip_code_format + "','"
                                                                         + obNuevo.Display_tax_label + "');";
        }

        /// <summary>
        /// Rewrites every editable column of the country whose id_country matches the DTO.
        /// </summary>
        public string update(ps_countryDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "country` set `id_zone`='" + obActualizar.Id_zone
                                               + "', `id_currency`='" + obActualizar.Id_currency
                                               + "', `iso_code`='" + obActualizar.Iso_code
                                               + "', `call_prefix`='" + obActualizar.Call_prefix
                                               + "', `active`='" + obActualizar.Active
                                               + "', `contains_states`='" + obActualizar.Contains_states
                                               + "', `need_identification_number`='" + obActualizar.Need_identification_number
                                               + "', `need_zip_code`='" + obActualizar.Need_zip_code
                                               + "', `zip_code_format`='" + obActualizar.Zip_code_format
                                               + "', `display_tax_label`='" + obActualizar.Display_tax_label
                         + "'  where `id_country`= '" + obActualizar.Id_country + "';";
        }

        /// <summary>
        /// Changes only the active flag of one country.
        /// </summary>
        public string updateState(ps_countryDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "country` set `active`='" + obActualizar.Active + "' where `id_country`= '" + obActualizar.Id_country + "';";
        }

        /// <summary>
        /// Returns a DELETE statement for one country.
        /// </summary>
        public string delete(string strId)
        {

            var strSql = "DELETE from `" + Settings.Default.strBDPrefix + "country` WHERE id_country = '" + strId + "' ;";
            // In embedded mode the statement is recorded through Inserta_deleteLocal when the text
            // is built, before and independently of whether the caller executes it.
            if (Settings.Default.blIsEmbedded)
            {
                ValvaVan.Model.DAO.sincronizarDAO objSincronizarDAO = new ValvaVan.Model.DAO.sincronizarDAO();
                objSincronizarDAO.Inserta_deleteLocal(strSql);
            }
            return strSql;
        }


    }
   
}
