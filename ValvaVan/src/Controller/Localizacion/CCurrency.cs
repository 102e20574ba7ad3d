/*
 * Wraps create, read, update and delete of currency records for the WinForms screens, using the
 * connection and transaction helpers inherited from Accesobd. Reads go straight to ps_currencyDAO
 * and return DataTables, while cargarIdToDTO copies one record into the public obCurrencyDTO, the
 * same object that guardar, actualizar and actualizarInline later write. Each write opens a
 * connection, starts a transaction, runs its commands, commits, and closes the connection in
 * finally. On any exception it rolls back, shows the message in a MessageBox and returns false.
 * guardar also links the new currency to every shop row that ps_shopDAO.selectResume returns.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Localizacion
{
    internal class CCurrency : Accesobd
    {
        /*======================================================================================*/
        public ps_currencyDTO obCurrencyDTO;
        private ps_currencyDAO obCurrencyDAO;
        /*======================================================================================*/
        public ps_currency_shopDTO obCurrencyShopDTO;
        /// <summary>
        /// guardar rebuilds this list from the shop table, so any list a caller sets here
        /// beforehand is replaced.
        /// </summary>
        public List<ps_currency_shopDTO> lstCurrencyShopDTO;
        private ps_currency_shopDAO obCurrencyShopDAO;

        /*======================================================================================*/
        public CCurrency()
        {
            obCurrencyDTO = new ps_currencyDTO();
            obCurrencyDAO = new ps_currencyDAO();

            obCurrencyShopDTO = new ps_currency_shopDTO();
            lstCurrencyShopDTO = new List<ps_currency_shopDTO>();
            obCurrencyShopDAO = new ps_currency_shopDAO();
        }
        /*======================================================================================*/
        public DataTable cargar()
        {
            return obCurrencyDAO.select();
        }
        /*======================================================================================*/
        public void cargarIdToDTO(string strId)
        {
            // When the select returns null or no rows, obCurrencyDTO keeps whatever values it
            // already held, so the DTO alone does not show whether strId was found.
            DataTable dt = obCurrencyDAO.select(strId);
            if (dt != null && dt.Rows.Count > 0) rellenarDTO(dt);
        }
        /*======================================================================================*/
        public DataTable cargarResumen()
        {
            return obCurrencyDAO.selectResume(false);
        }
        /*======================================================================================*/
        public DataTable cargarResumenDataGrid()
        {
            return obCurrencyDAO.selectResumeDataGrid();
        }

        /*======================================================================================*/
        public bool guardar()
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();

                // The value ejecutarComando returns for the insert becomes Id_currency as a
                // string. Every shop link below copies it, so this insert must run before the
                // links are built.
                obCurrencyDTO.Id_currency = ejecutarComando(obCurrencyDAO.insert(obCurrencyDTO), true).ToString();

                /*luego guardamos el registro en todas las tiendas correspondientes */
                lstCurrencyShopDTO = new List<ps_currency_shopDTO>();
                ps_shopDAO obtiendeshop = new ps_shopDAO();
                // Builds one link per shop row, taking the shop id from the first column. With
                // three shops returned, three ps_currency_shop inserts follow; with none, only the
                // currency row is written.
                foreach (DataRow dr in obtiendeshop.selectResume().Rows)
                {
                    // A new DTO is needed for each row because the list holds references, and
                    // reusing one object would leave every entry on the last shop. After the loop,
                    // obCurrencyShopDTO holds the last shop's link.
                    obCurrencyShopDTO = new ps_currency_shopDTO();
                    obCurrencyShopDTO.Id_shop = dr.ItemArray[0].ToString();
                    obCurrencyShopDTO.Id_currency = obCurrencyDTO.Id_currency;
                    lstCurrencyShopDTO.Add(obCurrencyShopDTO);
                }
                //guardado en la tienda o tiendas
                foreach (ps_currency_shopDTO item in lstCurrencyShopDTO)
                {
                    item.Id_currency = obCurrencyDTO.Id_currency;
                    ejecutarComando(obCurrencyShopDAO.insert(item), true);
                }

                // The commit comes only after the currency row and all its shop links were sent,
                // so an exception in any link insert reaches the catch first.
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
        public bool actualizar()
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();
                ejecutarComando(obCurrencyDAO.update(obCurrencyDTO), true);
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
        public bool actualizarInline()
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();
                ejecutarComando(obCurrencyDAO.updateinline(obCurrencyDTO), true);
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
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();
                // Only the currency DAO's delete is sent here; unlike CZone.eliminar, no separate
                // shop-link command runs.
                ejecutarComando(obCurrencyDAO.delete(strId), true);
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
        private void rellenarDTO(DataTable dtbMoneda)
        {
            // Reads only the first row. Each column goes through ToString, so a database NULL
            // becomes an empty string, and a column name absent from the table throws an
            // ArgumentException.
            obCurrencyDTO.Id_currency = dtbMoneda.Rows[0]["id_currency"].ToString();
            obCurrencyDTO.Name = dtbMoneda.Rows[0]["name"].ToString();
            obCurrencyDTO.Iso_code = dtbMoneda.Rows[0]["iso_code"].ToString();
            obCurrencyDTO.Iso_code_num = dtbMoneda.Rows[0]["iso_code_num"].ToString();
            obCurrencyDTO.Sign = dtbMoneda.Rows[0]["sign"].ToString();
            obCurrencyDTO.Blank = dtbMoneda.Rows[0]["blank"].ToString();
            obCurrencyDTO.Format = dtbMoneda.Rows[0]["format"].ToString();
            obCurrencyDTO.Decimals = dtbMoneda.Rows[0]["decimals"].ToString();
            obCurrencyDTO.Conversion_rate = dtbMoneda.Rows[0]["conversion_rate"].ToString();
            obCurrencyDTO.Deleted = dtbMoneda.Rows[0]["deleted"].ToString();
            obCurrencyDTO.Active = dtbMoneda.Rows[0]["active"].ToString();
        }
    }
}
