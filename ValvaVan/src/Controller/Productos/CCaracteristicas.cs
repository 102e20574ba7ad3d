/*
 * Loads and stores product features: the feature row with its position, its language text, its
 * shop links, its layered-index rows and the values linked to each product. The loaders copy query
 * results into the public DTO and list fields. guardarFeature inserts the feature row and returns
 * its new id. save writes the language, shop and layered-index rows held in those fields, and the
 * feature row too when asked. delete removes those rows again. Writes use the inherited Accesobd
 * connection with one transaction per method. Per-product values go through a helper DAO, and two
 * variants build their SQL here from the configured prefix and language.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Productos
{
    /*======================================================================================*/
    internal class CCaracteristicas : Accesobd
    {
        /*======================================================================================*/
        public ps_featureDTO obFeatureDTO;
        /// <summary>
        /// Controller for product features: the feature row, its language text, shop links,
        /// layered-index rows and per-product feature values.
        /// </summary>
        public ps_featureDAO obFeatureDAO;
        /*======================================================================================*/
        public ps_feature_shopDTO obFeatureShopDTO;
        /// <summary>
        /// Used by cargarListFeatureShop to read a feature's shop links, by save to insert one row
        /// per list entry, and by delete to remove them by feature id.
        /// </summary>
        public ps_feature_shopDAO obFeatureShopDAO;
        /// <summary>
        /// Holds the shop links for the current feature: cargarListFeatureShop fills it and save
        /// writes it entry by entry; it starts empty, so save writes no shop link unless something
        /// fills it first.
        /// </summary>
        public List<ps_feature_shopDTO> lstFeatureShopDTO;
        /*======================================================================================*/
        public ps_feature_productDTO obFeatureProductDTO;
        public ps_feature_productDAO obFeatureProductDAO;
        /*======================================================================================*/
        public ps_feature_langDTO obFeatureLangDTO;
        /// <summary>
        /// Backs the feature list (cargar), the single-feature load into obFeatureLangDTO, the
        /// language insert in save and the per-language delete.
        /// </summary>
        public ps_feature_langDAO obFeatureLangDAO;
        public List<ps_feature_langDTO> lstFeatureLangDTO;
        /*======================================================================================*/
        public ps_feature_value_langDTO obFeatureValueLangDTO;
        public ps_feature_value_langDAO obFeatureValueLangDAO;
        public List<ps_feature_value_langDTO> lstFeatureValueLangDTO;
        /*======================================================================================*/
        public ps_feature_valueDTO obFeatureValueDTO;
        /// <summary>
        /// Reads a feature's values for cargarValoresCaracteristica, by feature id.
        /// </summary>
        public ps_feature_valueDAO obFeatureValueDAO;
        public List<ps_feature_valueDTO> lstFeatureValueDTO;
        /*======================================================================================*/
        public ps_layered_indexable_featureDTO obLayeredIndexableFeatureDTO;
        /// <summary>
        /// Reads, inserts and deletes the layered-index row keyed by feature id, paired with
        /// obLayeredIndexableFeatureDTO.
        /// </summary>
        public ps_layered_indexable_featureDAO obLayeredIndexableFeatureDAO;
        /*======================================================================================*/
        public ps_layered_indexable_feature_lang_valueDTO obLayeredIndexableFeatureLangValueDTO;
        /// <summary>
        /// Plays the same role as the DAO above for the layered-index language row with its meta
        /// title and URL name.
        /// </summary>
        public ps_layered_indexable_feature_lang_valueDAO obLayeredIndexableFeatureLangValueDAO;
        /*======================================================================================*/
        public ps_feature_product_auxDTO obFeatureProductAuxDTO;
        /// <summary>
        /// All per-product feature work goes through this DAO: the product's feature table, value
        /// dropdowns, and the delete-and-insert, update and delete-all writes.
        /// </summary>
        public ps_feature_product_auxDAO obFeatureProductAuxDAO;

        /*======================================================================================*/
        public CCaracteristicas()
        {
            // Every DTO, DAO and list is created here, so no field is null after construction; the
            // loaders below replace a DTO only when their query returns rows, so on an empty
            // result the DTO keeps whatever it held before.
            obFeatureDTO = new ps_featureDTO();
            obFeatureDAO = new ps_featureDAO();

            obFeatureLangDTO = new ps_feature_langDTO();
            obFeatureLangDAO = new ps_feature_langDAO();

            obFeatureProductDTO = new ps_feature_productDTO();
            obFeatureProductDAO = new ps_feature_productDAO();

            obFeatureShopDTO = new ps_feature_shopDTO();
            obFeatureShopDAO = new ps_feature_shopDAO();
            lstFeatureShopDTO = new List<ps_feature_shopDTO>();

            obFeatureValueDTO = new ps_feature_valueDTO();
            obFeatureValueDAO = new ps_feature_valueDAO();
            lstFeatureValueDTO = new List<ps_feature_valueDTO>();

            obFeatureValueLangDTO = new ps_feature_value_langDTO();
            obFeatureValueLangDAO = new ps_feature_value_langDAO();
            lstFeatureValueLangDTO = new List<ps_feature_value_langDTO>();

            obLayeredIndexableFeatureDTO = new ps_layered_indexable_featureDTO();
            obLayeredIndexableFeatureDAO = new ps_layered_indexable_featureDAO();

            obLayeredIndexableFeatureLangValueDTO = new ps_layered_indexable_feature_lang_valueDTO();
            obLayeredIndexableFeatureLangValueDAO = new ps_layered_indexable_feature_lang_valueDAO();

            obFeatureProductAuxDAO = new ps_feature_product_auxDAO();
            obFeatureProductAuxDTO = new ps_feature_product_auxDTO();
        }
        /*======================================================================================*/
        public DataTable cargarCaracteristicas(string id_product)
        {
            // The raw id string goes straight to the DAO, which builds the product's feature
            // table.
            return obFeatureProductAuxDAO.selectCaracteristicas(id_product);
        }
        /*======================================================================================*/
        public DataTable cargarCaracteristicas2(string id_product)
        {
            long idProductNum;
            // A non-numeric id parses to 0, so no product rows match rather than text reaching the
            // SQL.
            long.TryParse(id_product, out idProductNum);

            // The result of this query is discarded; the returned table comes only from
            // selectCaracteristicas below.
            ejecutaConsultaGenericoTabla<ps_category_productDTO>("select D.id_feature, D.name, C.id_product, C.id_feature_value, C.value from "
                    + ValvaVan.Properties.Settings.Default.strBDPrefix + "feature_lang as D left join ( select id_feature, id_product, A.id_feature_value, value from " 
                    + ValvaVan.Properties.Settings.Default.strBDPrefix 
                    + "feature_product as A left join " + ValvaVan.Properties.Settings.Default.strBDPrefix 
                    + "feature_value_lang as B on A.id_feature_value = B.id_feature_value where id_product = " 
                    + idProductNum.ToString() + " and id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang 
                    + " ) as C on C.id_feature = D.id_feature where id_lang = " 
                    + ValvaVan.Properties.Settings.Default.strIdLang + " order by D.id_feature"); 

            // Returns the same table as cargarCaracteristicas for this id.
            return obFeatureProductAuxDAO.selectCaracteristicas(id_product);
        }
        /*======================================================================================*/
        public DataTable cargarCaracteristicasDropdowns(string id_feature)
        {
            // Returns the selectable values for one feature as a table, the DataTable counterpart
            // of cargarCaracteristicasDropdowns2.
            return obFeatureProductAuxDAO.selectCaracteristicasDropdowns(id_feature);
        }
        /*======================================================================================*/
        public static List<ps_cmbItemDTO> cargarCaracteristicasDropdowns2(string id_feature)
        {
             // Static, so it can fill a combo without a controller instance; the two column names
             // passed after the query tell the helper which result columns make up each
             // ps_cmbItemDTO.
             long idFeatureNum;
             // Converted to a number before concatenation, so a bad id becomes 0 and yields an
             // empty list.
             long.TryParse(id_feature, out idFeatureNum);

             // Only non-custom values (custom = 0) in the configured language are offered, as
             // id_feature_value/value pairs.
             return Accesobd.ejecutaConsultaACombo("select A.id_feature_value, value from "
                    + ValvaVan.Properties.Settings.Default.strBDPrefix + "feature_value as A left join " 
                    + ValvaVan.Properties.Settings.Default.strBDPrefix + "feature_value_lang as B " 
                    + "on A.id_feature_value = B.id_feature_value " 
                    + "where id_lang = " + ValvaVan.Properties.Settings.Default.strIdLang + " and custom = 0 " 
                    + "and A.id_feature = " + idFeatureNum.ToString(), "id_feature_value", "value");
        }
        /*======================================================================================*/
        public DataTable cargarCaracteristicasValues()
        {
            // Returns all feature values as a table, with no feature id to narrow them.
            return obFeatureProductAuxDAO.selectCaracteristicasValues();
        }
        /*======================================================================================*/
        public List<ps_feature_value_langDTO> cargarCaracteristicasValues2()
        {
            // No language filter: values in every language are returned.
            return ejecutaConsultaGenericoTabla<ps_feature_value_langDTO>("select id_feature_value,value from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "feature_value_lang");
        }
        /*======================================================================================*/
        public DataTable cargar()
        {
            // Without an id the language DAO returns the whole feature list; the overload below
            // narrows it to one feature.
            return obFeatureLangDAO.select();
        }
        /*======================================================================================*/
        public DataTable cargar(string strId)
        {
            // Returns the language rows of the feature whose id is strId; cargarIdToDTOFeatureLang
            // uses the same call to fill its DTO.
            return obFeatureLangDAO.select(strId);
        }
        /*======================================================================================*/
        public DataTable cargarValoresCaracteristica(string strId)
        {
            // Values are looked up through the feature_value DAO by the feature id passed in
            // strId.
            return obFeatureValueDAO.select(strId);
        }
        /*======================================================================================*/
        public void cargarIdToDTOLayeredIndexableFeatureValueLangValue(string id_feature)
        {
            // Each column is copied with ToString, so a database null becomes an empty string in
            // the DTO.
            DataTable dt = obLayeredIndexableFeatureLangValueDAO.select(id_feature);            
            // A null or empty table leaves the DTO as it was, so a later save inserts its previous
            // or initial values.
            if (dt != null && dt.Rows.Count != 0)
            {
                // With several rows, each overwrites the same DTO, so only the last row's values
                // remain.
                obLayeredIndexableFeatureLangValueDTO = new ps_layered_indexable_feature_lang_valueDTO();
                foreach (DataRow drw in dt.Rows)
                {
                    obLayeredIndexableFeatureLangValueDTO.Id_feature = drw["id_feature"].ToString();
                    obLayeredIndexableFeatureLangValueDTO.Meta_title = drw["meta_title"].ToString();
                    obLayeredIndexableFeatureLangValueDTO.Url_name = drw["url_name"].ToString();
                    obLayeredIndexableFeatureLangValueDTO.Id_lang = drw["id_lang"].ToString();
                }
            }
        }
        /*======================================================================================*/
        public void cargarIdToDTOFeatureLang(string id_feature)
        {
            // If the DAO returns rows for several languages, Id_lang and Name end up as those of
            // the last row.
            DataTable dt = obFeatureLangDAO.select(id_feature);
            if (dt != null && dt.Rows.Count != 0)
            {
                // Resets obFeatureLangDTO; with several rows, only the last row's values remain.
                obFeatureLangDTO = new ps_feature_langDTO();
                foreach (DataRow drw in dt.Rows)
                {
                    obFeatureLangDTO.Id_feature = drw["id_feature"].ToString();
                    obFeatureLangDTO.Name = drw["name"].ToString();
                    obFeatureLangDTO.Id_lang = drw["id_lang"].ToString();
                }
            }
        }
        /*======================================================================================*/
        public void cargarListFeatureShop(string id_feature)
        {
            // Each row becomes a fresh DTO, so list entries never share an object; the local
            // obFeatureShopDTO hides the field of the same name, which stays untouched.
            DataTable dt = obFeatureShopDAO.select(id_feature);
            if (dt != null && dt.Rows.Count != 0)
            {
                foreach (DataRow drw in dt.Rows)
                {
                    ps_feature_shopDTO obFeatureShopDTO = new ps_feature_shopDTO();
                    obFeatureShopDTO.Id_feature = drw["id_feature"].ToString();
                    obFeatureShopDTO.Id_shop = drw["id_shop"].ToString();
                    // Appends without clearing, so loading twice duplicates shop links that save
                    // would insert again.
                    lstFeatureShopDTO.Add(obFeatureShopDTO);
                }
            }
        }
        /*======================================================================================*/
        public void cargarIdToDTOLayeredIndexableFeature(string id_feature)
        {
            // Indexable is kept as the column's text and is not converted to a number or bool.
            DataTable dt = obLayeredIndexableFeatureDAO.select(id_feature);
            if (dt != null && dt.Rows.Count != 0)
            {
                // Several rows collapse into one DTO; the last row wins.
                obLayeredIndexableFeatureDTO = new ps_layered_indexable_featureDTO();
                foreach (DataRow drw in dt.Rows)
                {
                    obLayeredIndexableFeatureDTO.Id_feature = drw["id_feature"].ToString();
                    obLayeredIndexableFeatureDTO.Indexable = drw["indexable"].ToString();

                }
            }
        }
        /*======================================================================================*/
        public string guardarFeature()
        {
            try
            {
                // The read of the maximum position and the insert share one connection and
                // transaction, so a failure in either step leaves nothing written.
                abrirConexion(false);
                iniciarTransaccion();

                /* ultima position + 1 */
                // With no feature yet there is no maximum, and the first one takes position 0.
                string strMaxPosicion = ejecutarConsultaValor(obFeatureDAO.getMaxPostion());
                // Example: a stored maximum of "7" gives Position 8; a non-numeric text makes
                // Convert.ToInt32 throw, and the catch below turns that into a rollback and "0".
                obFeatureDTO.Position = strMaxPosicion == "" ? 0 : (System.Convert.ToInt32(strMaxPosicion) + 1);

                /*guardo el padre para saber el index */
                string index = ejecutarComando(obFeatureDAO.insert(obFeatureDTO), true).ToString();

                // Returns the new feature id as a string, or "0" on failure, which callers must
                // treat as no insert.
                aceptarTransaccion();

                return index;
            }
            catch (System.Exception ex)
            {
                // Any failure in reading the maximum or inserting undoes the transaction and shows
                // the exception text before "0" is returned.
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return "0";
            }
            finally { cerrarConexion(); }
        }
        /*======================================================================================*/
        public bool save(bool b1Update)
        {
            try
            {
                // All rows below go into one transaction: if any insert throws, none of them
                // stays, the message is shown and the method returns false.
                abrirConexion(false);
                iniciarTransaccion();

                // The feature row itself is written only when b1Update is true; otherwise it is
                // assumed to exist, for example from guardarFeature.
                if (b1Update)
                    ejecutarComando(obFeatureDAO.insertOld(obFeatureDTO), true);

                // The language row is inserted from obFeatureLangDTO, as loaded or as set by the
                // caller, whatever b1Update is.
                ejecutarComando(obFeatureLangDAO.insert(obFeatureLangDTO), true);

                // Every shop in lstFeatureShopDTO gets a link row; duplicates in the list are
                // inserted as given.
                foreach (ps_feature_shopDTO item in lstFeatureShopDTO)
                    ejecutarComando(obFeatureShopDAO.insert(item), true);

                // Both layered-index rows are inserted from their DTOs, which the cargarIdToDTO
                // loaders fill or callers set directly; otherwise they keep the objects made in
                // the constructor.
                ejecutarComando(obLayeredIndexableFeatureDAO.insert(obLayeredIndexableFeatureDTO), true);
                ejecutarComando(obLayeredIndexableFeatureLangValueDAO.insert(obLayeredIndexableFeatureLangValueDTO), true);

                // The commit happens only after every insert succeeds; the finally block closes
                // the connection on both paths.
                aceptarTransaccion();
                return true;
            }
            catch (System.Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        /*======================================================================================*/
        public bool delete(string strId, string lang, bool blValores = true)
        {
            try
            {
                //Borrar todos los valores de la caracteristica
                CValoresCaracteristicas obValorCaracteristica = new CValoresCaracteristicas();
                // The values are removed through another controller with its own transaction, before
                // the feature's own starts (the shared connection holds one at a time), so they stay
                // deleted even if the feature delete below rolls back. An edit (blValores false) keeps them.
                if (blValores)
                    foreach (DataRow drw in obValorCaracteristica.cargarResumen(strId).Rows)
                        obValorCaracteristica.eliminar(drw[0].ToString());

                // From here on, the five deletes share one transaction and commit or roll back
                // together.
                abrirConexion(false);
                iniciarTransaccion();
                // The feature row goes first, then its language, shop and layered-index rows, all
                // keyed by the same strId.
                ejecutarComando(obFeatureDAO.delete(strId), true);
                // Only the language text for lang is removed; other languages of the feature
                // remain.
                ejecutarComando(obFeatureLangDAO.delete(strId, lang), true);
                // Removes every shop link of the feature, not just those held in
                // lstFeatureShopDTO.
                ejecutarComando(obFeatureShopDAO.delete(strId), true);
                ejecutarComando(obLayeredIndexableFeatureDAO.delete(strId), true);
                ejecutarComando(obLayeredIndexableFeatureLangValueDAO.delete(strId), true);
                aceptarTransaccion();
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception, whether from the value removal above or from the deletes, ends
                // here: rechazarTransaccion is called, the message is shown and false is returned.
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        /*======================================================================================*/
        public void guardarCaracteristicasProducto(string id_feature, string id_product, int custom, string id_feature_value, string value = null)
        {
            // Runs outside any transaction here; the id returned by the first call links the value
            // text written by the second, so their order matters.
            int id_feature_value2 = obFeatureProductAuxDAO.deleteInsertIdFeatureValue(id_feature, custom, id_feature_value);
            // id_feature_value2 comes from the first call and ties the text in value to the
            // product; a value left null is passed through unchanged.
            obFeatureProductAuxDAO.deleteInsertIdFeatureValueLang(id_feature, id_product, id_feature_value2, value);
        }
        /*======================================================================================*/
        public void modificarCaracteristicasProductoUpdate(string id_feature, string id_product, string combo_value = null, string id_feature_value = null, string value = null)
        {
            // Optional arguments that are left out reach the DAO as null.
            obFeatureProductAuxDAO.updateFeatureProduct(id_feature, id_product, combo_value, id_feature_value, value);
        }
        /*======================================================================================*/
        public void borrarTodo(string id_feature, string id_product, string id_feature_value)
        {
            // Hands the three ids to the DAO's deleteAll, with no transaction or error handling in
            // this class, so any exception reaches the caller.
            obFeatureProductAuxDAO.deleteAll(id_feature, id_product, id_feature_value);
        }
    }
}
