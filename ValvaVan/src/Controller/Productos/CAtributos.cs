/*
 * Loads, creates, updates and deletes attribute groups together with their per-language and
 * per-shop rows. DAO objects build the commands and the inherited Accesobd methods run them.
 * cargarIdToDTO fills the public group DTO and its lang and shop lists from the database; a caller
 * edits those fields and then calls guardar or actualizar, which read the same fields, so the
 * object carries state between calls. Each write opens a connection, runs all its commands in one
 * transaction, commits, and closes the connection in finally; any exception rolls back the whole
 * set, shows the message in a MessageBox and returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;

using Devart.Data;
using ValvaVan.Model.BD;

namespace ValvaVan.Controller.Productos
{
    internal class CAtributos : Accesobd
    {
        public ps_attributeDTO obAttributeDTO;
        ps_attributeDAO obAttributeDAO;
        public ps_attribute_shopDTO obAttributeShopDTO;
        ps_attribute_shopDAO obAttributeShopDAO;
        public List<ps_attribute_shopDTO> lstAttributeShopDTO;
        public ps_attribute_impactDTO obAttributeImpactDTO;
        public ps_attribute_langDTO obAttributeLangDTO;
        ps_attribute_langDAO obAttributeLangDAO;
        public List<ps_attribute_langDTO> lstAttributeLangDTO;

        /// <summary>
        /// The group DTO and its lang and shop lists are the working record: cargarIdToDTO replaces
        /// them, and guardar and actualizar read them and also stamp the group id onto each list
        /// entry.
        /// </summary>
        public ps_attribute_groupDTO obAttributeGroupDTO;
        ps_attribute_groupDAO obAttributeGroupDAO;
        public ps_attribute_group_shopDTO obAttributeGroupShopDTO;
        ps_attribute_group_shopDAO obAttributeGroupShopDAO;
        public List<ps_attribute_group_shopDTO> lstAttributeGroupShopDTO;
        public ps_attribute_group_langDTO obAttributeGroupLangDTO;
        ps_attribute_group_langDAO obAttributeGroupLangDAO;
        public List<ps_attribute_group_langDTO> lstAttributeGroupLangDTO;

        public CAtributos()
        {
            obAttributeDTO = new ps_attributeDTO();
            obAttributeDAO = new ps_attributeDAO();

            obAttributeShopDTO = new ps_attribute_shopDTO();
            obAttributeShopDAO = new ps_attribute_shopDAO();
            lstAttributeShopDTO = new List<ps_attribute_shopDTO>();

            obAttributeImpactDTO = new ps_attribute_impactDTO();

            obAttributeLangDTO = new ps_attribute_langDTO();
            obAttributeLangDAO = new ps_attribute_langDAO();
            lstAttributeLangDTO = new List<ps_attribute_langDTO>();

            obAttributeGroupDTO = new ps_attribute_groupDTO();
            obAttributeGroupDAO = new ps_attribute_groupDAO();

            obAttributeGroupShopDTO = new ps_attribute_group_shopDTO();
            obAttributeGroupShopDAO = new ps_attribute_group_shopDAO();
            lstAttributeGroupShopDTO = new List<ps_attribute_group_shopDTO>();

            obAttributeGroupLangDTO = new ps_attribute_group_langDTO();
            obAttributeGroupLangDAO = new ps_attribute_group_langDAO();
            lstAttributeGroupLangDTO = new List<ps_attribute_group_langDTO>();
        }

        /// <summary>
        /// Reads go straight to the group DAO without opening a connection or transaction here,
        /// unlike the write methods.
        /// </summary>
        public DataTable cargar()
        {
            return obAttributeGroupDAO.select();
        }

        public DataTable cargar(string strId)
        {
            return obAttributeGroupDAO.select(strId);
        }

        public DataTable cargarResumen()
        {
            return obAttributeGroupDAO.selectResume();
        }

        /// <summary>
        /// sortedByName is passed through to the DAO; the default false leaves the order to
        /// selectResumeLista.
        /// </summary>
        public List<ps_attribute_groupDTO> cargarResumenlista(bool sortedByName = false)
        {
            return obAttributeGroupDAO.selectResumeLista(sortedByName);
        }

        /// <summary>
        /// Only the first row of the group query is used, and the DTO and both lists are rebuilt
        /// only when that row exists; if the id matches nothing, whatever the fields held before is
        /// left untouched.
        /// </summary>
        public void cargarIdToDTO(string strId)
        {
            DataTable dt = cargar(strId);
            if (dt != null && dt.Rows.Count != 0)
            {
                obAttributeGroupDTO = new ps_attribute_groupDTO();
                obAttributeGroupDTO.Id_attribute_group = dt.Rows[0]["id_attribute_group"].ToString();
                obAttributeGroupDTO.Is_color_group = dt.Rows[0]["is_color_group"].ToString();
                obAttributeGroupDTO.Group_type = dt.Rows[0]["group_type"].ToString();
                obAttributeGroupDTO.Position = dt.Rows[0]["position"].ToString();


                //Attribute Group casting
                lstAttributeGroupLangDTO = new List<ps_attribute_group_langDTO>();
                // The lang list is reset before this query, so a group with no language rows ends
                // with an empty list rather than the previous group's names.
                dt = obAttributeGroupLangDAO.select(strId);
                if (dt != null && dt.Rows.Count != 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        obAttributeGroupLangDTO = new ps_attribute_group_langDTO();

                        obAttributeGroupLangDTO.Id_attribute_group = dr["id_attribute_group"].ToString();
                        obAttributeGroupLangDTO.Id_lang = dr["id_lang"].ToString();
                        obAttributeGroupLangDTO.Name = dr["name"].ToString();
                        obAttributeGroupLangDTO.Public_name = dr["public_name"].ToString();

                        lstAttributeGroupLangDTO.Add(obAttributeGroupLangDTO);
                    }
                }
                // Shop rows are re-read for the same group id into a new list, one DTO per row,
                // with the group and shop ids kept as strings.
                lstAttributeGroupShopDTO = new List<ps_attribute_group_shopDTO>();
                dt = obAttributeGroupShopDAO.select(strId);
                foreach (DataRow dr in dt.Rows)
                {
                    obAttributeGroupShopDTO = new ps_attribute_group_shopDTO();
                    obAttributeGroupShopDTO.Id_attribute_group = dr["id_attribute_group"].ToString();
                    obAttributeGroupShopDTO.Id_shop = dr["id_shop"].ToString();

                    lstAttributeGroupShopDTO.Add(obAttributeGroupShopDTO);
                }
            }
        }

        public bool guardar()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // The group row is inserted first because its children need its id: the value
                // ejecutarComando returns for this insert is stored as the group id and then
                // copied into every lang and shop row.
                obAttributeGroupDTO.Id_attribute_group = ejecutarComando(obAttributeGroupDAO.insert(obAttributeGroupDTO)).ToString();
                foreach (ps_attribute_group_langDTO row in lstAttributeGroupLangDTO)
                {
                    row.Id_attribute_group = obAttributeGroupDTO.Id_attribute_group;
                    ejecutarComando(obAttributeGroupLangDAO.insert(row));
                }

                foreach (ps_attribute_group_shopDTO row in lstAttributeGroupShopDTO)
                {
                    row.Id_attribute_group = obAttributeGroupDTO.Id_attribute_group;
                    ejecutarComando(obAttributeGroupShopDAO.insert(row));
                }

                // Commit happens only after every child insert has succeeded; an exception at any
                // earlier point leaves nothing written.
                aceptarTransaccion();
                return true;
            }
            catch (Exception E)
            {
                // Rollback comes before the message is shown; cerrarConexion still runs in finally
                // after the return value is decided.
                rechazarTransaccion();
                MessageBox.Show(E.Message);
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
                abrirConexion();
                iniciarTransaccion();

                // Lang and shop rows are replaced, not merged: all existing ones for the group are
                // deleted and the lists reinserted, so the lists must hold the full wanted set.
                // For example, if group 5 had names for languages 1 and 2 and the list holds only
                // language 1, only language 1 remains after commit.
                ejecutarComando(obAttributeGroupDAO.update(obAttributeGroupDTO)).ToString();
                ejecutarComando(obAttributeGroupLangDAO.delete(obAttributeGroupDTO.Id_attribute_group));

                foreach (ps_attribute_group_langDTO row in lstAttributeGroupLangDTO)
                {
                    row.Id_attribute_group = obAttributeGroupDTO.Id_attribute_group;
                    ejecutarComando(obAttributeGroupLangDAO.insert(row));
                }

                // Shop rows get the same delete-and-reinsert treatment; an empty list leaves the
                // group linked to no shop.
                ejecutarComando(obAttributeGroupShopDAO.delete(obAttributeGroupDTO.Id_attribute_group));
                foreach (ps_attribute_group_shopDTO row in lstAttributeGroupShopDTO)
                {
                    row.Id_attribute_group = obAttributeGroupDTO.Id_attribute_group;
                    ejecutarComando(obAttributeGroupShopDAO.insert(row));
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
        /// The group, its lang rows and its shop rows are deleted in one transaction, so a failure
        /// in any of the three deletes rolls back the others.
        /// </summary>
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                ejecutarComando(obAttributeGroupDAO.delete(strId));
                ejecutarComando(obAttributeGroupLangDAO.delete(strId));
                ejecutarComando(obAttributeGroupShopDAO.delete(strId));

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
