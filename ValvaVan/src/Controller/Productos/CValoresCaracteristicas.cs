/*
 * Handles feature values: their base row, their per-language text, and a layered-index row with
 * URL name and meta title, each with its own DTO and DAO, using the inherited Accesobd connection
 * and transaction methods. The cargarIdToDTO methods fill the public DTOs from the database.
 * guardarFeatureValue inserts the base row and returns its id, and guardar writes the language and
 * layered rows from the DTOs as they stand. Each write runs in one transaction, rolls back and
 * shows a MessageBox on any exception, and closes the connection in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;

using Devart.Data;
using ValvaVan.Model.BD;

namespace ValvaVan.Controller.Productos
{
    internal class CValoresCaracteristicas : Accesobd
    {
        /// <summary>
        /// The public DTOs are the working records, filled by the cargarIdToDTO methods and written
        /// by the save methods.
        /// </summary>
        public ps_feature_valueDTO obFeatureValueDTO;
        public ps_feature_valueDAO obFeatureValueDAO;

        public ps_feature_value_langDTO obFeatureValueLangDTO;
        public ps_feature_value_langDAO obFeatureValueLangDAO;

        public ps_layered_indexable_feature_value_lang_valueDTO obLayeredIndexableFeatureValueLangValueDTO;
        public ps_layered_indexable_feature_value_lang_valueDAO obLayeredIndexableFeatureValueLangValueDAO;

        public CValoresCaracteristicas()
        {
            obFeatureValueDTO = new ps_feature_valueDTO();
            obFeatureValueDAO = new ps_feature_valueDAO();

            obFeatureValueLangDTO = new ps_feature_value_langDTO();
            obFeatureValueLangDAO = new ps_feature_value_langDAO();

            obLayeredIndexableFeatureValueLangValueDTO = new ps_layered_indexable_feature_value_lang_valueDTO();
            obLayeredIndexableFeatureValueLangValueDAO = new ps_layered_indexable_feature_value_lang_valueDAO();
        }
 
        /// <summary>
        /// Both cargar and cargarResumen read from the language DAO, not the base feature value
        /// DAO.
        /// </summary>
        public DataTable cargar(string strId)
        {
            return obFeatureValueLangDAO.selectAll(strId);
        }

        public void cargarIdToDTOFeatureValue(string id_feature_value)
        {
            DataTable dt = obFeatureValueDAO.select(id_feature_value);
            if (dt != null && dt.Rows.Count != 0)
            {
                obFeatureValueDTO = new ps_feature_valueDTO(); 
                // Each returned row overwrites the same DTO, so with several rows the last one's
                // values are kept; with no rows the previous DTO is left as it was.
                foreach (DataRow dr in dt.Rows)
                {
                    obFeatureValueDTO.Id_feature = dr["id_feature"].ToString();
                    obFeatureValueDTO.Id_feature_value = dr["id_feature_value"].ToString();
                    obFeatureValueDTO.Custom = dr["custom"].ToString();
                }
            }
        }

        public void cargarIdToDTOFeatureValueLang(string id_feature_value, string id_lang)
        {
            // Filtered by both feature value id and language; if several rows come back, the last
            // one's values are kept.
            DataTable dt = obFeatureValueLangDAO.select(id_feature_value, id_lang);
            if (dt != null && dt.Rows.Count != 0)
            {
                obFeatureValueLangDTO = new ps_feature_value_langDTO();
                foreach (DataRow dr in dt.Rows)
                {
                    obFeatureValueLangDTO.Id_feature_value = dr["id_feature_value"].ToString();
                    obFeatureValueLangDTO.Value = dr["value"].ToString();
                    obFeatureValueLangDTO.Id_lang = dr["id_lang"].ToString();
                }
            }
        }

        public void cargarIdToDTOLayeredIndexableFeatureValueLangValue(string id_feature, string id_lang)
        {
            
            // The language filter comes from the application setting strIdLang.
            DataTable dt = obLayeredIndexableFeatureValueLangValueDAO.select(id_feature, Properties.Settings.Default.strIdLang);
            if (dt != null && dt.Rows.Count != 0)
            {
                obLayeredIndexableFeatureValueLangValueDTO = new ps_layered_indexable_feature_value_lang_valueDTO();
                foreach (DataRow dr in dt.Rows)
                {
                    obLayeredIndexableFeatureValueLangValueDTO.Id_feature_value = dr["id_feature_value"].ToString();
                    obLayeredIndexableFeatureValueLangValueDTO.Id_lang = dr["id_lang"].ToString();
                    obLayeredIndexableFeatureValueLangValueDTO.Url_name = dr["url_name"].ToString();
                    obLayeredIndexableFeatureValueLangValueDTO.Meta_title = dr["meta_title"].ToString();
                }
            }
        }

        public DataTable cargarResumen(string strId)
        {
            return obFeatureValueLangDAO.selectResume(strId);
        }

        public int guardarFeatureValue()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // The value ejecutarComando returns for the insert is returned as the new feature
                // value id; 0 means the insert failed and was rolled back.
                int id_feature_value = ejecutarComando(obFeatureValueDAO.insert(obFeatureValueDTO));
                
                aceptarTransaccion();
                return id_feature_value;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }

        }

        public bool guardar(bool blUpdate)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // With blUpdate true the base row is written first with insertOld; with false only
                // the language and layered rows are inserted. All writes share one transaction, so
                // the base row is not kept if a later insert fails.
                if (blUpdate)
                {
                    ejecutarComando(obFeatureValueDAO.insertOld(obFeatureValueDTO));
                }

                ejecutarComando(obFeatureValueLangDAO.insert(obFeatureValueLangDTO)).ToString();
                ejecutarComando(obLayeredIndexableFeatureValueLangValueDAO.insert(obLayeredIndexableFeatureValueLangValueDTO)).ToString();

                aceptarTransaccion();
                return true;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }

        }

        public int eliminar(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                int result = 0;

                // Deletes the base, language and layered rows for the id in one transaction, so
                // either all three deletes commit or none do.
                ejecutarComando(obFeatureValueDAO.delete(strId));
                ejecutarComando(obFeatureValueLangDAO.delete(strId));
                ejecutarComando(obLayeredIndexableFeatureValueLangValueDAO.delete(strId));

                aceptarTransaccion();
                return result;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
