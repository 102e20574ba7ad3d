/*
 * Loads a supplier into public DTO fields and writes it back, together with its per-language rows,
 * shop links, address row, optional image and a separate supplier alert record. Loading builds the
 * queries as strings, with the id escaped by MySqlHelper.EscapeString; the form then edits the
 * fields and calls guardar, actualizar, actualizarInline or borrar. Each write runs in one
 * transaction through the inherited Accesobd helpers. On an exception it rolls back, shows the
 * message in a MessageBox and returns false, and the finally block closes the connection. Unlike
 * groups, shop links come from lstSupplierShopDTO, which the caller fills.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Proveedores
{
    class CProveedores : Accesobd
    {
    

        /// <summary>
        /// The working supplier; its Id_supplier keys every related insert and delete.
        /// </summary>
        public ps_supplierDTO obSupplierDTO;
        private ps_supplierDAO obSupplierDAO;

        public ps_supplier_langDTO obSupplierLangDTO;
        private ps_supplier_langDAO obSupplierLangDAO;

        public ps_supplier_shopDTO obSupplierShopDTO;
        private ps_supplier_shopDAO obSupplierShopDAO;

        /// <summary>
        /// The alert DTO and DAO are created at declaration, so they exist even though the
        /// constructor does not set them.
        /// </summary>
        public ps_in_supplier_alertDTO obInSupplierAlertDTO = new ps_in_supplier_alertDTO();
        private ps_in_supplier_alertDAO obInSupplierAlertDAO = new ps_in_supplier_alertDAO();

        public ps_addressDTO obAdressDTO;
        private ps_addressDAO obAdressDAO;

        /// <summary>
        /// Source passed to CImage.UploadImage; null or empty skips the upload.
        /// </summary>
        public String strUrlImagen;

        /// <summary>
        /// guardar and actualizar write both lists in full, and actualizar deletes the existing
        /// rows first, so they must hold the whole set.
        /// </summary>
        public List<ps_supplier_langDTO> lstSupplierLangDTO;
        public List<ps_supplier_shopDTO> lstSupplierShopDTO;

      

        public CProveedores()
        {
            obSupplierDTO = new ps_supplierDTO();
            obSupplierDAO = new ps_supplierDAO();

            lstSupplierLangDTO = new List<ps_supplier_langDTO>();
            obSupplierLangDTO = new ps_supplier_langDTO();
            obSupplierLangDAO = new ps_supplier_langDAO();

            lstSupplierShopDTO = new List<ps_supplier_shopDTO>();
            obSupplierShopDTO = new ps_supplier_shopDTO();
            obSupplierShopDAO = new ps_supplier_shopDAO();

            obAdressDAO = new ps_addressDAO();
            obAdressDTO = new ps_addressDTO();
        }


        public DataTable cargar()
        {
            return obSupplierDAO.selectShort();
        }

        public DataTable cargarId()
        {
            return obSupplierDAO.select(obSupplierDTO.Id_supplier);
        }


        /// <summary>
        /// Static, so no instance is needed. Lists id and name of suppliers linked to at least one
        /// selected shop, sorted by name; the setting goes straight into the IN clause, so "1,3"
        /// becomes in (1,3).
        /// </summary>
        public static List<ps_supplierDTO> loadToCmb()
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_supplierDTO>(
                "SELECT `id_supplier`,`name` FROM `" + Settings.Default.strBDPrefix + "supplier` " +
                "WHERE `id_supplier` in (select `id_supplier` from `" + Settings.Default.strBDPrefix + "supplier_shop` where `id_shop` in (" + Settings.Default.strTiendasSeleccionadas + ")) " +
                "ORDER BY name;"
            );
        }

        /// <summary>
        /// Replaces all four working objects with fresh query results for one supplier, so nothing
        /// carries over from a previous load.
        /// </summary>
        public void cargarIdToDTO(String strId)
        {
            // A null id becomes an empty string, and quotes are escaped before the id is placed
            // inside the quoted SQL literal.
            String strIdSeguro = MySqlHelper.EscapeString(strId ?? "");
            obSupplierDTO = ejecutaConsultaGenericoObjeto<ps_supplierDTO>("SELECT * from `" + Settings.Default.strBDPrefix + "supplier` WHERE `id_supplier` = '" + strIdSeguro + "' ;");
            lstSupplierLangDTO = ejecutaConsultaGenericoTabla<ps_supplier_langDTO>("SELECT * from `" + Settings.Default.strBDPrefix + "supplier_lang` WHERE `id_supplier` = '" + strIdSeguro + "' ;");
            lstSupplierShopDTO = ejecutaConsultaGenericoTabla<ps_supplier_shopDTO>("SELECT * from " + Settings.Default.strBDPrefix + "supplier_shop WHERE id_supplier = '" + strIdSeguro + "' ;");
            // LIMIT 1 keeps only the first address found; any others for the same supplier are not
            // loaded.
            obAdressDTO = ejecutaConsultaGenericoObjeto<ps_addressDTO>("SELECT * from `" + Settings.Default.strBDPrefix + "address` WHERE `id_supplier` = '" + strIdSeguro + "' LIMIT 1;");
         
        }


        /// <summary>
        /// Inserts the supplier, names, shop links and address, then uploads the image, all before
        /// the commit; an exception from the upload therefore rolls back the database rows too.
        /// </summary>
        public bool guardar()
        {
            // An empty Name skips the transaction and reaches the throw below, so the caller gets
            // ErrorObjetoVacioException rather than false.
            if ("" != obSupplierDTO.Name)
            {
                try
                {

                    abrirConexion(false, false);
                    iniciarTransaccion();

                    //insertar proveedor

                    obSupplierDTO.Id_supplier = ejecutarComando(obSupplierDAO.insert(obSupplierDTO), true).ToString();

                    // insertar proveedor lang
                    foreach (ps_supplier_langDTO obj in lstSupplierLangDTO)
                    {
                        // Id_supplier here is the value ejecutarComando returned for the supplier
                        // insert, copied onto each child row before it is inserted.
                        obj.Id_supplier = obSupplierDTO.Id_supplier;
                        ejecutarComando(obSupplierLangDAO.insert(obj), true);
                    }

                    // insertar proveedor shop
                    foreach (ps_supplier_shopDTO obj in lstSupplierShopDTO)
                    {
                        obj.Id_supplier = obSupplierDTO.Id_supplier;
                        ejecutarComando(obSupplierShopDAO.insert(obj), true);
                    }

                    // insertar en la dirección del proveedor
                  
                    obAdressDTO.Id_supplier = obSupplierDTO.Id_supplier;
                    // One address row is inserted for every new supplier, with whatever fields
                    // obAdressDTO holds.
                    ejecutarComando(obAdressDAO.insert(obAdressDTO), true);

                    // insertar imagen al proveedor
                    if (!String.IsNullOrEmpty(strUrlImagen))
                    {
                        CImage.UploadImage(CImagesType.SUPPLIER, strUrlImagen, obSupplierDTO.Id_supplier);
                    }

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

            throw new ErrorObjetoVacioException();
        }


        /// <summary>
        /// Updates only the supplier row; names, shops, address and image stay untouched.
        /// </summary>
        public bool actualizarInline()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                //actualizar proveedor
                ejecutarComando(obSupplierDAO.updateInline(obSupplierDTO), true);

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
        /// No Name check runs here, so an empty name is written as it is. Rebuilds names and shop
        /// links by delete-then-insert and updates or creates the address, all in one transaction.
        /// </summary>
        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                //actualizar proveedor
                int i;

                i = ejecutarComando(obSupplierDAO.update(obSupplierDTO), true);


                i.ToString();

                //borra proveedor lang
                ejecutarComando(obSupplierLangDAO.delete(obSupplierDTO.Id_supplier), true);

               

                // insertar proveedor lang
                foreach (ps_supplier_langDTO obj in lstSupplierLangDTO)
                {
                    // An empty lstSupplierLangDTO leaves the supplier with no language rows after
                    // the delete above.
                    obj.Id_supplier = obSupplierDTO.Id_supplier;
                    ejecutarComando(obSupplierLangDAO.insert(obj), true);
                }

                //borrar proveedor shop
                ejecutarComando(obSupplierShopDAO.delete(obSupplierDTO.Id_supplier), true);

                //insertar proveedor shop
                foreach (ps_supplier_shopDTO obj in lstSupplierShopDTO)
                {
                    obj.Id_supplier = obSupplierDTO.Id_supplier;
                    ejecutarComando(obSupplierShopDAO.insert(obj), true);
                }

                //Guardar Manufacturer en la dirección
                ps_productDAO manuf_obj = new ps_productDAO();
                // The existence check runs through ps_productDAO.ejecutarMainSQL with the id
                // escaped; its row count picks update or insert below.
                DataTable manuf_exist = manuf_obj.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "address WHERE id_supplier = '" + MySqlHelper.EscapeString(obSupplierDTO.Id_supplier ?? "") + "'");

                obAdressDTO.Id_supplier = obSupplierDTO.Id_supplier;
                // For example, a supplier saved through guardar already has an address row, so the
                // count is at least 1 and updateManufacturer runs; a supplier with none gets a row
                // inserted.
                if (manuf_exist.Rows.Count != 0)
                {
                    ejecutarComando(obAdressDAO.updateManufacturer(obAdressDTO), true);
                }
                else
                {
                    ejecutarComando(obAdressDAO.insert(obAdressDTO), true);
                }

                aceptarTransaccion();

                // insertar imagen al proveedor
                if (!String.IsNullOrEmpty(strUrlImagen))
                {
                    // The image upload starts only after aceptarTransaccion, so the database
                    // changes are committed first.
                    CImage.UploadImage(CImagesType.SUPPLIER, strUrlImagen, obSupplierDTO.Id_supplier);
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

    

        /// <summary>
        /// Deletes the supplier, its names, shop links and address by Id_supplier in one
        /// transaction; obSupplierDTO.Id_supplier must be set first.
        /// </summary>
        public bool borrar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // Borrar Proveedor
                ejecutarComando(obSupplierDAO.delete(obSupplierDTO.Id_supplier), true);

                //borra proveedor lang
                ejecutarComando(obSupplierLangDAO.delete(obSupplierDTO.Id_supplier), true);

                //borrar proveedor shop
                ejecutarComando(obSupplierShopDAO.delete(obSupplierDTO.Id_supplier), true);

                // Borrar Dirección del proveedor
                ejecutarComando(obAdressDAO.deleteSupplier(obSupplierDTO.Id_supplier), true);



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



        /*
         * Gestión de alarmas de proveedor
         * */

        public bool guardarSupplierAlert()
        {
            // Checks the supplier's Name, not any alert field; an empty name throws
            // ErrorObjetoVacioException outside the try.
            if ("" != obSupplierDTO.Name)
            {
                try
                {

                    // The value ejecutarComando returns for the alert insert becomes
                    // Id_supplier_alert on the working alert DTO.
                    abrirConexion(false, false);
                    iniciarTransaccion();

                    //insertar Alarma proveedor

                    obInSupplierAlertDTO.Id_supplier_alert = ejecutarComando(obInSupplierAlertDAO.insert(obInSupplierAlertDTO), true).ToString();

                   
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

            throw new ErrorObjetoVacioException();
        }


        /// <summary>
        /// Writes the current obInSupplierAlertDTO through the DAO's update in its own transaction,
        /// with the same rollback and message handling as the other writes.
        /// </summary>
        public bool actualizarSupplierAlert()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                //actualizar Alarma proveedor
                ejecutarComando(obInSupplierAlertDAO.update(obInSupplierAlertDTO), true);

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
        /// Builds a new alert DTO from the first row only when the query returns rows; with no
        /// rows, the previous DTO and its ids stay in place.
        /// </summary>
        public void cargarSuplierAlertDTO(String strId)
        {
            // The DAO's select decides which column strId is matched against.
            DataTable dt = obInSupplierAlertDAO.select(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                obInSupplierAlertDTO = new ps_in_supplier_alertDTO();
                obInSupplierAlertDTO.Id_supplier_alert = dt.Rows[0]["id_supplier_alert"].ToString();
                obInSupplierAlertDTO.Id_supplier = dt.Rows[0]["id_supplier"].ToString();                
                obInSupplierAlertDTO.Tiempo_transito = dt.Rows[0]["tiempo_transito"].ToString();
            }
        }
    }
}
