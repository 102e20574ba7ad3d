/*
 * Loads, creates, updates and deletes a manufacturer together with its per-language texts, its
 * shop links and its address. These are held in public DTO fields and lists that a caller fills
 * before saving. cargarIdToDTO reads all four parts by id into those fields through the DAO
 * objects. guardar, actualizar, actualizarInline and borrar turn the same fields into commands and
 * run them inside one transaction, using the connection and transaction helpers inherited from
 * Accesobd. The manufacturer id links the parts: it is copied onto every language row, shop row
 * and the address before they are written.
 */
namespace ValvaVan.Controller.Proveedores
{
    using ValvaVan.AppResources.Exceptions;
    using ValvaVan.AppResources.Operations;
    using ValvaVan.Model.BD;
    using ValvaVan.Model.DAO;
    using ValvaVan.Model.Object;
    using ValvaVan.Properties;
    using ValvaVan.View;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    internal class CFabricantes : Accesobd
    {
        // Global
        public ps_manufacturerDTO obManufacturerDTO;
        private ps_manufacturerDAO obManufacturerDAO;

        /// <summary>
        /// After a load, obManufacturerLangDTO and obManufacturerShopDTO point at the last row
        /// built by the rellenar methods. The lists, not these single objects, are what guardar and
        /// actualizar write.
        /// </summary>
        public ps_manufacturer_langDTO obManufacturerLangDTO;
        private ps_manufacturer_langDAO obManufacturerLangDAO;

        public ps_manufacturer_shopDTO obManufacturerShopDTO;
        private ps_manufacturer_shopDAO obManufacturerShopDAO;

        public ps_addressDTO obAdressDTO;
        private ps_addressDAO obAdressDAO;

        /// <summary>
        /// Each entry in these lists becomes one row on save. Its Id_manufacturer is overwritten
        /// with the manufacturer's id before the insert, so callers need not set it.
        /// </summary>
        public List<ps_manufacturer_langDTO> lstManufacturerLangDTO;
        public List<ps_manufacturer_shopDTO> lstManufacturerShopDTO;

        /// <summary>
        /// When non-empty, this value is passed to CImage.UploadImage with the manufacturer id by
        /// guardar and actualizar. A null or empty value skips the upload.
        /// </summary>
        public string strUrlImagen;


        /// <summary>
        /// Every field starts as an empty object or list, so guardar can run with no language or
        /// shop entries and still insert an address built from an empty DTO.
        /// </summary>
        public CFabricantes()
        {
            obManufacturerDTO = new ps_manufacturerDTO();
            this.obManufacturerDAO = new ps_manufacturerDAO();

            this.lstManufacturerLangDTO = new List<ps_manufacturer_langDTO>();
            this.obManufacturerLangDTO = new ps_manufacturer_langDTO();
            this.obManufacturerLangDAO = new ps_manufacturer_langDAO();

            this.lstManufacturerShopDTO = new List<ps_manufacturer_shopDTO>();
            this.obManufacturerShopDTO = new ps_manufacturer_shopDTO();
            this.obManufacturerShopDAO = new ps_manufacturer_shopDAO();

            this.obAdressDTO = new ps_addressDTO();
            this.obAdressDAO = new ps_addressDAO();
        }



        /// <summary>
        /// Cargar el objeto
        /// </summary>
        public DataTable cargar()
        {
            // Delegates straight to selectShort without opening this class's connection or
            // transaction.
            return obManufacturerDAO.selectShort();
        }

        /// <summary>
        /// Rellena un comboBox con los fabricantes de las tiendas seleccionadas
        /// </summary>
        public static List<ps_manufacturerDTO> loadToCmb()
        {
            // The table prefix and the comma-separated shop ids both come from Settings and are
            // concatenated into the query text. For example, prefix ps_ with selected shops 1,3
            // reads ps_manufacturer and keeps manufacturers linked in ps_manufacturer_shop to shop
            // 1 or 3, sorted by name.
            return Tools.ejecutaConsultaGenericoTabla<ps_manufacturerDTO>("SELECT `id_manufacturer`,`name` FROM `" + Settings.Default.strBDPrefix + "manufacturer` WHERE `id_manufacturer` in (select `id_manufacturer` from `" + Settings.Default.strBDPrefix + "manufacturer_shop` where `id_shop` in (" + Settings.Default.strTiendasSeleccionadas + ")) ORDER BY name;");
        }

        public void cargarIdToDTO(string strId)
        {
            // rellenarDTO reads Rows[0] without a check, so an id with no manufacturer row throws
            // here before the language, shop and address parts are loaded.
            this.rellenarDTO(this.obManufacturerDAO.select(strId));
            this.rellenarLangDTO(this.obManufacturerLangDAO.select(strId));
            this.rellenarShopDTO(this.obManufacturerShopDAO.select(strId));
            this.rellenarAdressDTO(this.obAdressDAO.selectManufacturer(strId));
        }

        public DataTable cargarId()
        {
            // Uses whatever id is currently in obManufacturerDTO, typically set by cargarIdToDTO
            // or a previous guardar.
            return obManufacturerDAO.select(obManufacturerDTO.Id_manufacturer);
        }        
                
        public bool guardar()
        {
            // Only a name equal to String.Empty is rejected here; any other value goes on to the
            // insert.
            if (String.Empty != this.obManufacturerDTO.Name)
            {
                try
                {
                    abrirConexion(false, false);

                    iniciarTransaccion();

                    // The value returned by running the manufacturer insert becomes
                    // Id_manufacturer, and every child insert below depends on it. The
                    // manufacturer row must therefore be written first.
                    this.obManufacturerDTO.Id_manufacturer = this.ejecutarComando(obManufacturerDAO.insert(this.obManufacturerDTO), true).ToString();

                    foreach (ps_manufacturer_langDTO manufacturerLang in this.lstManufacturerLangDTO)
                    {
                        manufacturerLang.Id_manufacturer = this.obManufacturerDTO.Id_manufacturer;
                        this.ejecutarComando(this.obManufacturerLangDAO.insert(manufacturerLang), true);
                    }

                    foreach (ps_manufacturer_shopDTO manufacturerShop in this.lstManufacturerShopDTO)
                    {
                        manufacturerShop.Id_manufacturer = this.obManufacturerDTO.Id_manufacturer;
                        this.ejecutarComando(this.obManufacturerShopDAO.insert(manufacturerShop), true);
                    }

                    this.obAdressDTO.Id_manufacturer = this.obManufacturerDTO.Id_manufacturer;
                    this.ejecutarComando(this.obAdressDAO.insert(this.obAdressDTO), true);

                    // The upload runs before aceptarTransaccion, so an exception from it is caught
                    // below and rolls back all the inserts.
                    if (!String.IsNullOrEmpty(strUrlImagen))
                    { 
                        CImage.UploadImage(CImagesType.MANUFACTURER, strUrlImagen, obManufacturerDTO.Id_manufacturer);
                    }

                    aceptarTransaccion();

                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure rolls back the whole save. The message is shown in a MessageBox
                    // and false is returned instead of rethrowing; cerrarConexion still runs in
                    // finally.
                    rechazarTransaccion();
                    MessageBox.Show(ex.Message);
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            else
            {
                // Thrown outside the try, so no connection is opened and the exception reaches the
                // caller rather than a message box.
                throw new ErrorObjetoVacioException();
            }
        }

        public bool actualizarInline()
        {
            try
            {
                abrirConexion(false, false);

                iniciarTransaccion();

                // Only the manufacturer row is written through updateInline; language, shop and
                // address rows are left as they are.
                this.ejecutarComando(this.obManufacturerDAO.updateInline(this.obManufacturerDTO), true);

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

        public bool actualizar()
        {
            try
            {
                // Done before the transaction starts. Its row count later decides whether the
                // address is updated or inserted.
                DataTable dtbAdress = this.obAdressDAO.selectManufacturer(this.obManufacturerDTO.Id_manufacturer);

                abrirConexion(false, false);
                
                iniciarTransaccion();

                this.ejecutarComando(this.obManufacturerDAO.update(this.obManufacturerDTO), true).ToString();

                // Language rows are replaced wholesale: all existing rows for the id are deleted,
                // then the list is inserted again. An empty list leaves the manufacturer with no
                // language rows.
                this.ejecutarComando(this.obManufacturerLangDAO.delete(this.obManufacturerDTO.Id_manufacturer), true);
                
                foreach (ps_manufacturer_langDTO manufacturerLang in this.lstManufacturerLangDTO)
                {
                    manufacturerLang.Id_manufacturer = this.obManufacturerDTO.Id_manufacturer;
                    this.ejecutarComando(this.obManufacturerLangDAO.insert(manufacturerLang), true);
                }

                // Shop links follow the same delete-then-insert rule as the language rows, so the
                // list must hold every shop the manufacturer should stay linked to.
                this.ejecutarComando(this.obManufacturerShopDAO.delete(this.obManufacturerDTO.Id_manufacturer), true);

                foreach (ps_manufacturer_shopDTO manufacturerShop in lstManufacturerShopDTO)
                {
                    manufacturerShop.Id_manufacturer = this.obManufacturerDTO.Id_manufacturer;
                    this.ejecutarComando(this.obManufacturerShopDAO.insert(manufacturerShop), true);
                }

                this.obAdressDTO.Id_manufacturer = this.obManufacturerDTO.Id_manufacturer;
                // The address is updated when a row for this manufacturer already exists, and
                // inserted otherwise.
                if (dtbAdress != null && dtbAdress.Rows.Count > 0)
                {
                    this.ejecutarComando(this.obAdressDAO.updateManufacturer(this.obAdressDTO), true);
                }
                else
                {
                    this.ejecutarComando(this.obAdressDAO.insert(this.obAdressDTO), true);
                }

                aceptarTransaccion();

                // Unlike guardar, the upload runs after aceptarTransaccion, so the database
                // changes have already been accepted when it runs.
                if (!String.IsNullOrEmpty(strUrlImagen))
                { 
                    CImage.UploadImage(CImagesType.MANUFACTURER, strUrlImagen, obManufacturerDTO.Id_manufacturer);
                }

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
        
        public bool borrar()
        {
            try
            {
                abrirConexion(false,false);

                iniciarTransaccion();

                // The manufacturer, its language rows, its shop links and its address are all
                // deleted by the same id inside one transaction; a failure on any of them rolls
                // back the rest.
                this.ejecutarComando(obManufacturerDAO.delete(obManufacturerDTO.Id_manufacturer),true);
                this.ejecutarComando(this.obManufacturerLangDAO.delete(this.obManufacturerDTO.Id_manufacturer), true);
                this.ejecutarComando(this.obManufacturerShopDAO.delete(this.obManufacturerDTO.Id_manufacturer), true);
                this.ejecutarComando(this.obAdressDAO.deleteManufacturer(this.obManufacturerDTO.Id_manufacturer), true);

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

        private void rellenarDTO(DataTable dtbDatosDTO)
        {
            // Only the first row is read, and the table must have at least one row or Rows[0]
            // throws.
            this.obManufacturerDTO.Id_manufacturer = dtbDatosDTO.Rows[0]["id_manufacturer"].ToString();
            this.obManufacturerDTO.Name = dtbDatosDTO.Rows[0]["name"].ToString();
            // date_add is passed through CTime.toMysqlDateTime, while date_upd is copied as its
            // raw string.
            this.obManufacturerDTO.Date_add = CTime.toMysqlDateTime(dtbDatosDTO.Rows[0]["date_add"].ToString());
            this.obManufacturerDTO.Date_upd = dtbDatosDTO.Rows[0]["date_upd"].ToString();
            this.obManufacturerDTO.Active = dtbDatosDTO.Rows[0]["active"].ToString();
        }

        private void rellenarLangDTO(DataTable dtbDatosDTO)
        {
            // A new list replaces the old one, so rows from a previously loaded manufacturer do
            // not carry over. Id_manufacturer is not read from the row here; saving stamps it
            // later.
            this.lstManufacturerLangDTO = new List<ps_manufacturer_langDTO>();

            foreach (DataRow row in dtbDatosDTO.Rows)
            {
                this.obManufacturerLangDTO = new ps_manufacturer_langDTO();
                this.obManufacturerLangDTO.Id_lang = row["id_lang"].ToString();
                this.obManufacturerLangDTO.Description = row["description"].ToString();
                this.obManufacturerLangDTO.Short_description = row["short_description"].ToString();
                this.obManufacturerLangDTO.Meta_title = row["meta_title"].ToString();
                this.obManufacturerLangDTO.Meta_keywords = row["meta_keywords"].ToString();
                this.obManufacturerLangDTO.Meta_description = row["meta_description"].ToString();

                this.lstManufacturerLangDTO.Add(this.obManufacturerLangDTO);
            }
        }

        private void rellenarShopDTO(DataTable dtbDatosDTO)
        {
            // Rebuilt from scratch like the language list, with one DTO per row holding its
            // manufacturer and shop ids.
            this.lstManufacturerShopDTO = new List<ps_manufacturer_shopDTO>();

            foreach (DataRow row in dtbDatosDTO.Rows)
            {
                this.obManufacturerShopDTO = new ps_manufacturer_shopDTO();
                this.obManufacturerShopDTO.Id_manufacturer = row["id_manufacturer"].ToString();
                this.obManufacturerShopDTO.Id_shop = row["id_shop"].ToString();

                this.lstManufacturerShopDTO.Add(this.obManufacturerShopDTO);
            }
        }

        private void rellenarAdressDTO(DataTable dtbDatosDTO)
        {
            //VALIDACIÓN del DataTable
            if (dtbDatosDTO != null && dtbDatosDTO.Rows.Count > 0)
            {
                // With a null or empty table this block is skipped and the address DTO keeps
                // whatever values it already had. actualizar makes its own lookup to choose
                // between update and insert.
                this.obAdressDTO.Id_address = dtbDatosDTO.Rows[0]["id_address"].ToString();
                this.obAdressDTO.Id_country = dtbDatosDTO.Rows[0]["id_country"].ToString();
                this.obAdressDTO.Id_state = dtbDatosDTO.Rows[0]["id_state"].ToString();
                this.obAdressDTO.Id_customer = dtbDatosDTO.Rows[0]["id_customer"].ToString();
                this.obAdressDTO.Id_manufacturer = dtbDatosDTO.Rows[0]["id_manufacturer"].ToString();
                this.obAdressDTO.Id_supplier = dtbDatosDTO.Rows[0]["id_supplier"].ToString();
                this.obAdressDTO.Id_warehouse = dtbDatosDTO.Rows[0]["id_warehouse"].ToString();
                this.obAdressDTO.Alias = dtbDatosDTO.Rows[0]["alias"].ToString();
                this.obAdressDTO.Company = dtbDatosDTO.Rows[0]["company"].ToString();
                this.obAdressDTO.Firstname = dtbDatosDTO.Rows[0]["firstname"].ToString();
                this.obAdressDTO.Lastname = dtbDatosDTO.Rows[0]["lastname"].ToString();
                this.obAdressDTO.Address1 = dtbDatosDTO.Rows[0]["address1"].ToString();
                this.obAdressDTO.Address2 = dtbDatosDTO.Rows[0]["address2"].ToString();
                this.obAdressDTO.Postcode = dtbDatosDTO.Rows[0]["postcode"].ToString();
                this.obAdressDTO.City = dtbDatosDTO.Rows[0]["city"].ToString();
                this.obAdressDTO.Other = dtbDatosDTO.Rows[0]["other"].ToString();
                this.obAdressDTO.Phone = dtbDatosDTO.Rows[0]["phone"].ToString();
                this.obAdressDTO.Vat_number = dtbDatosDTO.Rows[0]["vat_number"].ToString();
                this.obAdressDTO.Phone_mobile = dtbDatosDTO.Rows[0]["phone_mobile"].ToString();
                this.obAdressDTO.Dni = dtbDatosDTO.Rows[0]["dni"].ToString();
                this.obAdressDTO.Date_add = dtbDatosDTO.Rows[0]["date_add"].ToString();
                this.obAdressDTO.Date_upd = dtbDatosDTO.Rows[0]["date_upd"].ToString();
                this.obAdressDTO.Active = dtbDatosDTO.Rows[0]["active"].ToString();
                this.obAdressDTO.Deleted = dtbDatosDTO.Rows[0]["deleted"].ToString();
            }
        }
    }
}
