/*
 * Loads, saves and deletes a quote, meaning one budget row plus its product lines, through two
 * DAOs. The working copy lives in the public fields obBudgetDTO and lstBudgetProductDTO. Reads go
 * straight to the DAOs with no connection opened here, and cargarIdToDTO copies the returned
 * tables into those fields by column position. Each write opens a connection and starts a
 * transaction, runs every DAO-built command through ejecutarComando, and then commits. On failure
 * it rolls back, shows the error in a message box and returns false, and the connection is closed
 * in every case.
 */
namespace ValvaVan.Controller.Presupuestos
{
    using ValvaVan.Model.BD;
    using ValvaVan.Model.DAO;
    using ValvaVan.Model.Object;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Controller for one quote and its product lines, kept in public fields that a form fills and
    /// saved inside one transaction.
    /// </summary>
    internal class CPresupuesto : Accesobd
    {
        // Global
        private ps_budgetDAO obBudgetDAO;
        private ps_budget_productDAO obBudgetProductDAO;

        /// <summary>
        /// Filled by cargarIdToDTO or by the caller; guardar overwrites its Id_budget with the new
        /// key, and actualizar and cargarId use that id as the key.
        /// </summary>
        public ps_budgetDTO obBudgetDTO;
        /// <summary>
        /// rellenarDTOList assigns a new list to this field, so a caller still holding the earlier
        /// list reference will not see the loaded lines.
        /// </summary>
        public List<ps_budget_productDTO> lstBudgetProductDTO;

        // Constructores

        public CPresupuesto()
        {
            this.obBudgetDAO = new ps_budgetDAO();
            this.obBudgetProductDAO = new ps_budget_productDAO();

            this.obBudgetDTO = new ps_budgetDTO();
            this.lstBudgetProductDTO = new List<ps_budget_productDTO>();
        }

        /// <summary>
        /// Cargar el objeto
        /// </summary>
        public DataTable cargar()
        {
            // Returns the DAO's full table without touching the DTO fields.
            return obBudgetDAO.select();
        }

        public DataTable cargarResumen()
        {
            return obBudgetDAO.selectResume();
        }

        /// <summary>
        /// Both loads are guarded, so an unknown id leaves the DTO and product list as they were
        /// instead of throwing.
        /// </summary>
        public void cargarIdToDTO(string strId)
        {
            DataTable dtbPresupuestos = obBudgetDAO.select(strId);
            // The found flag gates both fills below; for example, an id with no quote row leaves
            // obBudgetDTO and the line list unchanged even if the line query returns rows.
            bool blnEncontrado = dtbPresupuestos != null && dtbPresupuestos.Rows.Count > 0;

            if (blnEncontrado)
            {
                this.rellenarDTO(dtbPresupuestos);
            }

            // The line query still runs when the quote was not found, and its result is then
            // ignored; if it returns null for a found quote, the previous line list stays in
            // place.
            dtbPresupuestos = obBudgetProductDAO.select(strId);

            if (blnEncontrado && dtbPresupuestos != null)
            {
                // Lines are replaced whenever the quote was found; a quote with no lines
                // leaves an empty list.
                this.rellenarDTOList(dtbPresupuestos);
            }
        }

        public DataTable cargarId()
        {
            // Only meaningful after Id_budget is set by cargarIdToDTO, guardar or the caller; it
            // returns the table and does not refill the DTO.
            return obBudgetDAO.select(obBudgetDTO.Id_budget);
        }        
                
        public bool guardar()
        {
            try
            {
                // Opened inside the try, so a connection failure is also reported through the
                // message box and a false result, and the finally still runs.
                abrirConexion(false,false);

                iniciarTransaccion();

                // The insert's returned value becomes the quote id, which each product line needs,
                // so lines are inserted only after this.
                this.obBudgetDTO.Id_budget = this.ejecutarComando(this.obBudgetDAO.insert(this.obBudgetDTO), true).ToString();

                // An empty list inserts only the header, leaving a quote with no lines.
                foreach (ps_budget_productDTO budgetProductDTO in this.lstBudgetProductDTO)
                {
                    // Each line is re-stamped with the quote id, overwriting any id it held.
                    budgetProductDTO.Id_budget = this.obBudgetDTO.Id_budget;

                    // Lines are inserted in list order; a failure on any line drops to the catch,
                    // which rolls back the header insert as well.
                    this.ejecutarComando(this.obBudgetProductDAO.insert(budgetProductDTO), true);
                }

                // Only reached when every insert succeeded, so true means the quote and all its
                // lines were written in one commit.
                aceptarTransaccion();

                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                // Errors are shown here and swallowed, so callers learn of a failure only through
                // the false return, never through an exception.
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
                abrirConexion(false,false);

                iniciarTransaccion();

                // The header update runs first; if it throws, the delete and reinserts below never
                // run and the transaction is rolled back.
                this.ejecutarComando(this.obBudgetDAO.update(this.obBudgetDTO), true);
                // Product lines are replaced wholesale: every line of this quote is deleted, then
                // the current list reinserted, so an empty list clears them.
                this.ejecutarComando(this.obBudgetProductDAO.deleteFromBudgetId(this.obBudgetDTO.Id_budget), true);

                foreach (ps_budget_productDTO budgetProductDTO in this.lstBudgetProductDTO)
                {
                    // Lines added by the form may carry no quote id, so each is set here before
                    // its insert.
                    budgetProductDTO.Id_budget = this.obBudgetDTO.Id_budget;

                    this.ejecutarComando(this.obBudgetProductDAO.insert(budgetProductDTO), true);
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
        /// Takes the id as a parameter instead of reading it from the DTO, so it can delete a quote
        /// that was never loaded.
        /// </summary>
        public bool eliminar(string strId)
        {
            try
            {
                // Same open, transaction and error path as guardar, with the key coming from strId
                // alone.
                abrirConexion(false, false);

                iniciarTransaccion();

                // The quote row and its lines are deleted in the same transaction, so if either
                // delete throws, neither deletion is kept.
                this.ejecutarComando(this.obBudgetDAO.delete(strId), true);
                // The loaded DTO and line list are not cleared, so after success they still hold
                // the deleted quote.
                this.ejecutarComando(this.obBudgetProductDAO.deleteFromBudgetId(strId), true);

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
        /// Reads only the first row, and any further rows the select returns are ignored. The
        /// caller must ensure at least one row exists, as cargarIdToDTO does.
        /// </summary>
        private void rellenarDTO(DataTable dtbRellenar)
        {
            // Columns are read by position, so this depends on the select returning them in
            // exactly this order; a column added or moved in the query shifts every field.
            this.obBudgetDTO.Id_budget = dtbRellenar.Rows[0].ItemArray[0].ToString();
            // A NULL column arrives as DBNull, whose ToString gives an empty string, so missing
            // values become "" rather than null.
            this.obBudgetDTO.Asunto = dtbRellenar.Rows[0].ItemArray[1].ToString();
            this.obBudgetDTO.Fecha_creacion = dtbRellenar.Rows[0].ItemArray[2].ToString();
            this.obBudgetDTO.Fecha_fin_validez = dtbRellenar.Rows[0].ItemArray[3].ToString();
            this.obBudgetDTO.Id_customer = dtbRellenar.Rows[0].ItemArray[4].ToString();
            this.obBudgetDTO.Nombre = dtbRellenar.Rows[0].ItemArray[5].ToString();
            this.obBudgetDTO.Apellidos = dtbRellenar.Rows[0].ItemArray[6].ToString();
            this.obBudgetDTO.Empresa = dtbRellenar.Rows[0].ItemArray[7].ToString();
            this.obBudgetDTO.Web = dtbRellenar.Rows[0].ItemArray[8].ToString();
            this.obBudgetDTO.Siret = dtbRellenar.Rows[0].ItemArray[9].ToString();
            this.obBudgetDTO.Ape = dtbRellenar.Rows[0].ItemArray[10].ToString();
            this.obBudgetDTO.Cif = dtbRellenar.Rows[0].ItemArray[11].ToString();
            this.obBudgetDTO.Email = dtbRellenar.Rows[0].ItemArray[12].ToString();
            this.obBudgetDTO.Direccion1 = dtbRellenar.Rows[0].ItemArray[13].ToString();
            this.obBudgetDTO.Direccion2 = dtbRellenar.Rows[0].ItemArray[14].ToString();
            this.obBudgetDTO.Cp = dtbRellenar.Rows[0].ItemArray[15].ToString();
            this.obBudgetDTO.Cuidad = dtbRellenar.Rows[0].ItemArray[16].ToString();
            this.obBudgetDTO.Id_country = dtbRellenar.Rows[0].ItemArray[17].ToString();
            this.obBudgetDTO.Id_state = dtbRellenar.Rows[0].ItemArray[18].ToString();
            this.obBudgetDTO.Telefono = dtbRellenar.Rows[0].ItemArray[19].ToString();
            this.obBudgetDTO.Movil = dtbRellenar.Rows[0].ItemArray[20].ToString();
            this.obBudgetDTO.Nota_cabeza = dtbRellenar.Rows[0].ItemArray[21].ToString();
            this.obBudgetDTO.Nota_pie = dtbRellenar.Rows[0].ItemArray[22].ToString();

            // Money totals are also kept as strings, so any arithmetic on them needs parsing by
            // the caller.
            this.obBudgetDTO.Nota_privada = dtbRellenar.Rows[0].ItemArray[23].ToString();
            this.obBudgetDTO.Total_discounts_tax_excl = dtbRellenar.Rows[0].ItemArray[24].ToString();
            this.obBudgetDTO.Total_discounts_tax_incl = dtbRellenar.Rows[0].ItemArray[25].ToString();
            this.obBudgetDTO.Total_paid_tax_excl = dtbRellenar.Rows[0].ItemArray[26].ToString();
            this.obBudgetDTO.Total_paid_tax_incl = dtbRellenar.Rows[0].ItemArray[27].ToString();
            this.obBudgetDTO.Total_products_tax_excl = dtbRellenar.Rows[0].ItemArray[28].ToString();
            this.obBudgetDTO.Total_products_tax_incl = dtbRellenar.Rows[0].ItemArray[29].ToString();
            this.obBudgetDTO.Total_shipping_tax_excl = dtbRellenar.Rows[0].ItemArray[30].ToString();
            this.obBudgetDTO.Total_shipping_tax_incl = dtbRellenar.Rows[0].ItemArray[31].ToString();
            this.obBudgetDTO.Total_paid_real = dtbRellenar.Rows[0].ItemArray[32].ToString();
            this.obBudgetDTO.Id_shop = dtbRellenar.Rows[0].ItemArray[33].ToString();
            this.obBudgetDTO.Id_shop_group = dtbRellenar.Rows[0].ItemArray[34].ToString();
            this.obBudgetDTO.Budget_state = dtbRellenar.Rows[0].ItemArray[35].ToString();
            // Index 36 is the last one read, so the select must return at least 37 columns or
            // ItemArray throws IndexOutOfRangeException.
            this.obBudgetDTO.Id_address = dtbRellenar.Rows[0].ItemArray[36].ToString();
        }

        private void rellenarDTOList(DataTable dtbPresupuestos)
        {
            // A fresh list per load keeps lines of a previously loaded quote from being mixed in;
            // an empty table yields an empty list.
            this.lstBudgetProductDTO = new List<ps_budget_productDTO>();

            foreach (DataRow row in dtbPresupuestos.Rows)
            {
                ps_budget_productDTO budgetProductDTO = new ps_budget_productDTO();

                // Positional reads again: indexes 0 to 14 must match the column order of the line
                // select.
                budgetProductDTO.Id_budget_product = row.ItemArray[0].ToString();
                budgetProductDTO.Id_budget = row.ItemArray[1].ToString();
                budgetProductDTO.Id_product = row.ItemArray[2].ToString();
                budgetProductDTO.Id_product_attribute = row.ItemArray[3].ToString();
                budgetProductDTO.Product_name_and_description = row.ItemArray[4].ToString();
                budgetProductDTO.Quantity = row.ItemArray[5].ToString();
                budgetProductDTO.Product_price = row.ItemArray[6].ToString();
                budgetProductDTO.Reduction_percent = row.ItemArray[7].ToString();
                budgetProductDTO.Reduction_amount = row.ItemArray[8].ToString();
                budgetProductDTO.Tax_rate = row.ItemArray[9].ToString();
                budgetProductDTO.Unit_price_tax_excl = row.ItemArray[10].ToString();
                budgetProductDTO.Unit_price_tax_incl = row.ItemArray[11].ToString();
                budgetProductDTO.Total_price_tax_excl = row.ItemArray[12].ToString();
                budgetProductDTO.Total_price_tax_incl = row.ItemArray[13].ToString();
                // The row must have at least 15 columns; with fewer, the first missing index
                // throws IndexOutOfRangeException.
                budgetProductDTO.Date_add = row.ItemArray[14].ToString();

                // Rows keep the order the line select returned them in, which is also the order
                // actualizar reinserts them.
                this.lstBudgetProductDTO.Add(budgetProductDTO);
            }
        }
    }
}
