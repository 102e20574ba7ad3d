/*
 * Loads, creates, updates and deletes attribute values with their per-language names and per-shop
 * rows, through ps_attribute DAOs and the inherited Accesobd connection and transaction methods.
 * cargarIdToDTO fills the public attribute DTO and its lang and shop lists; callers edit them and
 * then call guardar or actualizar, which read those same fields. Each write runs in one
 * transaction and commits at the end. On any exception it rolls back and shows a MessageBox, and
 * it always closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;

using Devart.Data;
using ValvaVan.Model.BD;

namespace ValvaVan.Controller.Productos
{
    internal class CValoresAtributos : Accesobd
    {
        /// <summary>
        /// These public fields are the working record shared between cargarIdToDTO and the write
        /// methods.
        /// </summary>
        public ps_attributeDTO obAttributeDTO;
        ps_attributeDAO obAttributeDAO;
        public ps_attribute_shopDTO obAttributeShopDTO;
        ps_attribute_shopDAO obAttributeShopDAO;
        public List<ps_attribute_shopDTO> lstAttributeShopDTO;
        public ps_attribute_langDTO obAttributeLangDTO;
        ps_attribute_langDAO obAttributeLangDAO;
        public List<ps_attribute_langDTO> lstAttributeLangDTO;


        public CValoresAtributos()
        {
            obAttributeDTO = new ps_attributeDTO();
            obAttributeDAO = new ps_attributeDAO();

            obAttributeShopDTO = new ps_attribute_shopDTO();
            obAttributeShopDAO = new ps_attribute_shopDAO();
            lstAttributeShopDTO = new List<ps_attribute_shopDTO>();

            obAttributeLangDTO = new ps_attribute_langDTO();
            obAttributeLangDAO = new ps_attribute_langDAO();
            lstAttributeLangDTO = new List<ps_attribute_langDTO>();
        }

        public DataTable cargar()
        {
            return obAttributeDAO.select();
        }

        public DataTable cargar(string strId)
        {
            return obAttributeDAO.select(strId);
        }

        /// <summary>
        /// strId is passed unchanged to the DAO's summary query.
        /// </summary>
        public DataTable cargarResumen(string strId)
        {
            return obAttributeDAO.selectResume(strId);
        }

        public List<ps_attributeDTO> cargarResumenLista(string strId)
        {
            return obAttributeDAO.selectResumenLista(strId);
        }

        public void cargarIdToDTO(string strId)
        {
            // Nothing is replaced unless the attribute query returns a row; otherwise the previous
            // DTO and lists remain.
            DataTable dt = cargar(strId);
            if (dt != null && dt.Rows.Count != 0)
            {
                obAttributeDTO = new ps_attributeDTO();
                // Columns are read by position, not by name, so the DAO's select must return them
                // in the order id_attribute, id_attribute_group, color, position; reordering the
                // query would put values into the wrong fields without any error.
                obAttributeDTO.Id_attribute = dt.Rows[0].ItemArray[0].ToString();
                obAttributeDTO.Id_attribute_group = dt.Rows[0].ItemArray[1].ToString();
                obAttributeDTO.Color = dt.Rows[0].ItemArray[2].ToString();
                obAttributeDTO.Position = dt.Rows[0].ItemArray[3].ToString();


                //Attribute Casting
                lstAttributeLangDTO = new List<ps_attribute_langDTO>();
                dt = obAttributeLangDAO.select(strId);
                if (dt != null && dt.Rows.Count != 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        obAttributeLangDTO = new ps_attribute_langDTO();

                        // Lang rows are also read by position: attribute id, language id, name.
                        obAttributeLangDTO.Id_attribute = dr.ItemArray[0].ToString();
                        obAttributeLangDTO.Id_lang = dr.ItemArray[1].ToString();
                        obAttributeLangDTO.Name = dr.ItemArray[2].ToString();

                        lstAttributeLangDTO.Add(obAttributeLangDTO);
                    }
                }

                //Attribute shop
                lstAttributeShopDTO = new List<ps_attribute_shopDTO>();
                // The shop list is rebuilt from the first two columns: attribute id, then shop id.
                dt = obAttributeShopDAO.select(strId);

                foreach (DataRow dr in dt.Rows)
                {
                    obAttributeShopDTO = new ps_attribute_shopDTO();
                    obAttributeShopDTO.Id_attribute = dr.ItemArray[0].ToString();
                    obAttributeShopDTO.Id_shop = dr.ItemArray[1].ToString();

                    lstAttributeShopDTO.Add(obAttributeShopDTO);
                }
            }
        }

        public bool guardar()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // The attribute row goes in first so that the value ejecutarComando returns for it
                // can be stored as the attribute id and copied onto every lang and shop row before
                // they are inserted.
                obAttributeDTO.Id_attribute = ejecutarComando(obAttributeDAO.insert(obAttributeDTO)).ToString();

                foreach (ps_attribute_langDTO row in lstAttributeLangDTO)
                {
                    row.Id_attribute = obAttributeDTO.Id_attribute;
                    ejecutarComando(obAttributeLangDAO.insert(row));
                }

                foreach (ps_attribute_shopDTO row in lstAttributeShopDTO)
                {
                    row.Id_attribute = obAttributeDTO.Id_attribute;
                    ejecutarComando(obAttributeShopDAO.insert(row));
                }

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


        /// <summary>
        /// Updates the main attribute row, then rewrites the language and shop rows.
        /// </summary>
        public bool actualizar()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                ejecutarComando(obAttributeDAO.update(obAttributeDTO));
                // Existing lang rows are deleted and the list reinserted, so only languages
                // present in lstAttributeLangDTO survive the commit; for example, an attribute
                // named in languages 1 and 2, with a list holding only language 2, keeps just
                // language 2.
                ejecutarComando(obAttributeLangDAO.delete(obAttributeDTO.Id_attribute));

                foreach (ps_attribute_langDTO row in lstAttributeLangDTO)
                {
                    row.Id_attribute = obAttributeDTO.Id_attribute;
                    ejecutarComando(obAttributeLangDAO.insert(row));
                }

                // Shop rows follow the same delete-then-insert rule; an empty list unlinks the
                // attribute from all shops.
                ejecutarComando(obAttributeShopDAO.delete(obAttributeDTO.Id_attribute));
                foreach (ps_attribute_shopDTO row in lstAttributeShopDTO)
                {
                    row.Id_attribute = obAttributeDTO.Id_attribute;
                    ejecutarComando(obAttributeShopDAO.insert(row));
                }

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

        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // All three deletes share one transaction, so a failure in any of them leaves the
                // attribute, its names and its shop rows as they were.
                ejecutarComando(obAttributeDAO.delete(strId));
                ejecutarComando(obAttributeLangDAO.delete(strId));
                ejecutarComando(obAttributeShopDAO.delete(strId));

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
    }
}
