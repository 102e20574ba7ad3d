/*
 * Manages merchandise movements between shops and warehouses as one header record plus a list of
 * product lines, both held in public DTO fields that callers fill or read. The constructor makes
 * sure both tables exist. cargarIdToDTO loads one movement and its lines from the DAOs into those
 * fields, and guardar, update and eliminar write them back through the inherited Accesobd helpers.
 * Each write opens the connection, begins a transaction, runs its commands and commits. Any
 * exception rolls back, shows the message in a dialog and returns false, and the finally block
 * closes the connection in every case.
 */
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Almacenes
{
    class CMovmientosMercancia :Accesobd
    {
        #region "Variables"
        /// <summary>
        /// Lines of the current movement. guardar and update insert each entry under the header id,
        /// and cargarIdToDTO appends to it.
        /// </summary>
        public List<ps_in_merchandise_movement_detailDTO> lstInMerchandiseMovementDetail;
        /// <summary>
        /// Scratch instance that cargarIdToDTO reassigns for each row, so after a load it refers to
        /// the last detail row read.
        /// </summary>
        public ps_in_merchandise_movement_detailDTO obInMerchandiseMovementDetailDTO;
        private ps_in_merchandise_movement_detailDAO obInMerchandiseMovementDetailDAO;

        /// <summary>
        /// Header of the current movement. guardar fills its Id_merchandise_movement after the
        /// insert, and update uses that id to find the lines to replace.
        /// </summary>
        public ps_in_merchandise_movementDTO obInMerchandiseMovementDTO;
        private ps_in_merchandise_movementDAO obInMerchandiseMovementDAO;

        CStock obStock;
        #endregion

        #region "Construcotres"
        public CMovmientosMercancia()
        {
            lstInMerchandiseMovementDetail = new List<ps_in_merchandise_movement_detailDTO>();
            obInMerchandiseMovementDetailDAO = new ps_in_merchandise_movement_detailDAO();
            obInMerchandiseMovementDetailDTO = new ps_in_merchandise_movement_detailDTO();

            obInMerchandiseMovementDTO = new ps_in_merchandise_movementDTO();
            obInMerchandiseMovementDAO = new ps_in_merchandise_movementDAO();

            obStock = new CStock();

            // Creates the header and detail tables on first use, so the later selects and inserts
            // have a table to work against.
            if (!obInMerchandiseMovementDAO.exist())
                obInMerchandiseMovementDAO.create();

            if (!obInMerchandiseMovementDetailDAO.exist())
                obInMerchandiseMovementDetailDAO.create();
        }
        #endregion

        #region "Metodos"

        public DataTable cargar()
        {
            return obInMerchandiseMovementDAO.select();
        }

        public DataTable cargarResumen()
        {
            return obInMerchandiseMovementDAO.selectResume();
        }

        /// <summary>
        /// Loads movement strId. The header columns go into a fresh header DTO, and each detail row
        /// becomes a new line DTO added to lstInMerchandiseMovementDetail. If the header select
        /// returns null or no rows, nothing changes and the previous header stays. Only the first
        /// header row is read. Values are copied with ToString, so a database NULL becomes an empty
        /// string.
        /// </summary>
        public void cargarIdToDTO(string strId)
        {

            DataTable dtMovementDetail;
            DataTable dtMovement = obInMerchandiseMovementDAO.select(strId);
            if (dtMovement != null && dtMovement.Rows.Count > 0)
            {

                obInMerchandiseMovementDTO = new ps_in_merchandise_movementDTO();
                obInMerchandiseMovementDTO.Id_merchandise_movement  = dtMovement.Rows[0]["id_merchandise_movement"].ToString();
                obInMerchandiseMovementDTO.Id_employee              = dtMovement.Rows[0]["id_employee"].ToString();
                obInMerchandiseMovementDTO.Description              = dtMovement.Rows[0]["description"].ToString();
                obInMerchandiseMovementDTO.Id_original_shop         = dtMovement.Rows[0]["id_original_shop"].ToString();
                obInMerchandiseMovementDTO.Id_original_warehouse    = dtMovement.Rows[0]["id_original_warehouse"].ToString();
                obInMerchandiseMovementDTO.Id_destiantion_shop      = dtMovement.Rows[0]["id_destiantion_shop"].ToString();
                obInMerchandiseMovementDTO.Id_destination_warehouse = dtMovement.Rows[0]["id_destination_warehouse"].ToString();
                obInMerchandiseMovementDTO.Id_reception_employee    = dtMovement.Rows[0]["id_reception_employee"].ToString();
                obInMerchandiseMovementDTO.Note                     = dtMovement.Rows[0]["note"].ToString();
                obInMerchandiseMovementDTO.Current_state            = dtMovement.Rows[0]["current_state"].ToString();
                obInMerchandiseMovementDTO.Date_add                 = dtMovement.Rows[0]["date_add"].ToString();
                obInMerchandiseMovementDTO.Sending_date             = dtMovement.Rows[0]["sending_date"].ToString();
                obInMerchandiseMovementDTO.Reception_date           = dtMovement.Rows[0]["reception_date"].ToString();
                obInMerchandiseMovementDTO.Rejection_date           = dtMovement.Rows[0]["rejection_date"].ToString();
                obInMerchandiseMovementDTO.Recovery_date            = dtMovement.Rows[0]["recovery_date"].ToString();

                // Detail rows are fetched only when the header was found. They are appended, so
                // any lines already in the list are kept.
                dtMovementDetail = obInMerchandiseMovementDetailDAO.select(strId);
                if (dtMovementDetail != null && dtMovementDetail.Rows.Count > 0)
                {
                    foreach (DataRow drrow in dtMovementDetail.Rows)
                    {
                        // A new instance is needed for each row. Reusing one object would add the
                        // same reference N times, and every list entry would then show the last
                        // row.
                        obInMerchandiseMovementDetailDTO = new ps_in_merchandise_movement_detailDTO();
                        obInMerchandiseMovementDetailDTO.Id_merchandise_movement_detail = drrow["id_merchandise_movement_detail"].ToString();
                        obInMerchandiseMovementDetailDTO.Id_merchandise_movement        = drrow["id_merchandise_movement"].ToString();
                        obInMerchandiseMovementDetailDTO.Id_product                     = drrow["id_product"].ToString();
                        obInMerchandiseMovementDetailDTO.Id_combination                 = drrow["id_combination"].ToString();
                        obInMerchandiseMovementDetailDTO.Description                    = drrow["description"].ToString();
                        obInMerchandiseMovementDetailDTO.Quantity                       = drrow["quantity"].ToString();

                        lstInMerchandiseMovementDetail.Add(obInMerchandiseMovementDetailDTO);
                    }
                }
            }


        }

        /// <summary>
        /// Inserts the header and then every line inside one transaction, so either all rows are
        /// stored or none are.
        /// </summary>
        public bool guardar()
        {

            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // The value returned for the header insert becomes the movement id. It must be set
                // before the loop, because each line copies it as the movement it belongs to.
                obInMerchandiseMovementDTO.Id_merchandise_movement=ejecutarComando(obInMerchandiseMovementDAO.insert(obInMerchandiseMovementDTO),true).ToString();

                foreach (ps_in_merchandise_movement_detailDTO lstRecord in lstInMerchandiseMovementDetail)
                {
                    lstRecord.Id_merchandise_movement   = obInMerchandiseMovementDTO.Id_merchandise_movement;
                    // Each line stores the value returned by its own insert as its detail id.
                    lstRecord.Id_merchandise_movement_detail = ejecutarComando(obInMerchandiseMovementDetailDAO.insert(lstRecord),true).ToString();
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back any rows already written. For example, if the third line fails, the
                // header and the first two lines are discarded, and then the method reports the
                // error and returns false.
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
        /// Replaces a stored movement in three steps: update the header, delete all its lines by
        /// movement id, then reinsert the current list. Lines removed from the list therefore
        /// disappear from the table, and each kept line gets a new detail id.
        /// Id_merchandise_movement must already be set, for example by cargarIdToDTO or guardar.
        /// </summary>
        public bool update()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                ejecutarComando(obInMerchandiseMovementDAO.update(obInMerchandiseMovementDTO), true).ToString();
                ejecutarComando(obInMerchandiseMovementDetailDAO.delete(obInMerchandiseMovementDTO.Id_merchandise_movement), true).ToString();

                foreach (ps_in_merchandise_movement_detailDTO lstRecord in lstInMerchandiseMovementDetail)
                {
                    lstRecord.Id_merchandise_movement   = obInMerchandiseMovementDTO.Id_merchandise_movement;
                    lstRecord.Id_merchandise_movement_detail = ejecutarComando(obInMerchandiseMovementDetailDAO.insert(lstRecord),true).ToString();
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
  
        /// <summary>
        /// Deletes the header and all lines of strId in one transaction, so a failure in either
        /// delete rolls both back.
        /// </summary>
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                ejecutarComando(obInMerchandiseMovementDAO.delete(strId), true);
                ejecutarComando(obInMerchandiseMovementDetailDAO.delete(strId), true);
                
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

        #endregion
    }
}
