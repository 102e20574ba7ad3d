/*
 * Builds and prices the line grid of a budget, keeps its totals in step, saves the budget with its
 * lines and opens it as a Stimulsoft report. Each grid row holds these columns in order: units,
 * name, price without tax, price with tax, discount, total without tax, total with tax, product
 * id, combination id and tax rate. Row prices come from calcularPrecio through
 * recalcularTotalLinea, and calcularTotal then writes the sums into the fields dblTotalSinIva and
 * dblTotalIva. guardar and the discount dialog read those two fields rather than the grid, so
 * calcularTotal has to run after every change to the rows. Saving first steps through tabs 1 and 2
 * so that the tab handler loads the customer address and fills the state list that guardar reads.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ValvaVan.Controller;
using ValvaVan.Controller.Presupuestos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.ViewModel;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Stimulsoft.Base.Localization;

#endregion


#region DemoCode
namespace ValvaVan.View.Presupuestos
{
    public partial class frmCrearPresupuesto : FormBase
    {
        #region VARIABLES
        #endregion


        /// <summary>
        /// Runs on every tab change, including the changes that btnGuardar_Click makes in code. Tab
        /// 0 holds the customer data, tab 1 loads the address of the selected customer, and tab 2
        /// prepares the summary.
        /// </summary>
        private void ntcPestanas_SelectedTabChanged(object sender, EventArgs e)
        {
            // No tab past the first may open while txtNombre is empty, so the handler sends the
            // user back and shows a message.
            if (ntcPestanas.SelectedIndex != 0 && txtNombre.Text == "")
            {
                ntcPestanas.SelectedIndex = 0;
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",TranslationType.MessageBox, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // For a customer picked from the grid, the first address of that customer id (cell 0
            // of the selected row) is loaded into obDirecciones, which guardar later copies into
            // the budget.
            if (ntcPestanas.SelectedIndex == 1 && !chkClienteNoExiste.Checked && dgvClientes.SelectedRows.Count > 0)
            {
                obDirecciones.cargarFirstIdClienteToDTO(dgvClientes.SelectedRows[0].Cells[0].Value.ToString());
                comprobarIVA();
            }

            // Tab 2 shows the summary, and its final total copies the amount to pay that
            // calcularTotal last wrote.
            if (ntcPestanas.SelectedIndex == 2)
            {
                txtTotalFinal.Text = txtTotalAPagar.Text;

                int intContador = 0;

                DataTable dtbDatos = new DataTable();
                // Enum.GetValues and Enum.GetNames both return the members sorted by value, so the
                // counter pairs each value with its own name.
                Array idValues = Enum.GetValues(typeof(CEstadosPresupuestos));

                dtbDatos.Columns.Add("id");
                dtbDatos.Columns.Add("nombre");

                dtbDatos.Rows.Clear();

                foreach (string val in Enum.GetNames(typeof(CEstadosPresupuestos)))
                {
                    DataRow dr = dtbDatos.NewRow();
                    dr[0] = idValues.GetValue(intContador);
                    dr[1] = val;
                    dtbDatos.Rows.Add(dr);
                    intContador++;
                }

                // Binding the combo rebuilds its list every time tab 2 is opened, which resets the
                // current selection.
                cmbEstadoPresupuesto.DataSource = dtbDatos;
                cmbEstadoPresupuesto.DisplayMember = "nombre";
                cmbEstadoPresupuesto.ValueMember = "id";

                if (blUpdate)
                {
                    Refresh();
                    // Budget_state is stored by guardar as the combo SelectedIndex, so the saved
                    // number is read back as a list position. For example, a stored "2" selects
                    // the third enum member.
                    cmbEstadoPresupuesto.SelectedIndex = Convert.ToInt32(obPresupuesto.obBudgetDTO.Budget_state);
                }
            }
        }

        #region LINEA PRESUPUESTO
        /// <summary>
        /// Removes the row of the first selected cell and recomputes the totals. When no cell is
        /// selected, nothing happens.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvPresupuesto.SelectedCells != null && dgvPresupuesto.SelectedCells.Count > 0)
            {
                dgvPresupuesto.Rows.RemoveAt(dgvPresupuesto.SelectedCells[0].RowIndex);
                calcularTotal();
            }
        }

        /// <summary>
        /// Empties the whole grid. calcularTotal then sets every total to zero.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            dgvPresupuesto.Rows.Clear();
            calcularTotal();
        }

        private void btnProductos_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prices one product line for the current country, state and customer. It returns null for
        /// a product id of zero or less, which covers manual lines (0) and discount lines
        /// (negative), and it also returns null on any exception, so every caller must handle null.
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0", string strIdWarehouse = "0")
        {
            try
            {
                string strIdEstado = "0";
                string strIdPais;

                // If the combo value is a whole DataRowView rather than a plain value, the first
                // column of its row is used as the country id.
                if (cmbPais.SelectedValue.GetType() == typeof(DataRowView))
                {
                    strIdPais = (cmbPais.SelectedValue as DataRowView).Row.ItemArray[0].ToString();
                }
                else
                {
                    strIdPais = cmbPais.SelectedValue.ToString();
                }

                // The state is optional: with no selection, strIdEstado stays "0".
                if (cmbEstados.SelectedValue != null)
                {
                    if (cmbEstados.SelectedValue.GetType() == typeof(DataRowView))
                    {
                        strIdEstado = (cmbEstados.SelectedValue as DataRowView).Row.ItemArray[0].ToString();
                    }
                    else
                    {
                        strIdEstado = cmbEstados.SelectedValue.ToString();
                    }
                }
                    

                if (Convert.ToInt32(strIdProducto) > 0)
                {
                    LineaTicket obLineaTicket;

                    // A customer typed in by hand has no stored record, so pricing uses group "1"
                    // and the TPV customer id from the settings instead of strIdGroup and
                    // strIdCliente.
                    if (chkClienteNoExiste.Checked)
                    {
                        obLineaTicket = obProductos.precioBrutoProducto(strIdProducto, "1", strIdPais, strIdEstado, Properties.Settings.Default.strDefaultCurrency, Properties.Settings.Default.strIdClienteTpv, cantidadLinea, 0, Properties.Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion, strIdWarehouse);
                    }
                    else
                    {
                        obLineaTicket = obProductos.precioBrutoProducto(strIdProducto, strIdGroup, strIdPais, strIdEstado, Properties.Settings.Default.strDefaultCurrency, strIdCliente, cantidadLinea, 0, Properties.Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion, strIdWarehouse);
                    }

                    obLineaTicket.StrIdProducto = strIdProducto;

                    // If the pricing result has no name, the name passed in by the caller is kept.
                    if (obLineaTicket.StrProducto == "")
                    {
                        obLineaTicket.StrProducto = strNombreProducto;
                    }

                    obLineaTicket.StrUnidades = cantidadLinea.ToString();

                    // Combination ids are compared as strings in nuevaLinea and
                    // recalcularTotalLinea, so a missing value is set to "0".
                    if (obLineaTicket.StrIdCombinacion == null)
                    {
                        obLineaTicket.StrIdCombinacion = "0";
                    }

                    return obLineaTicket;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds a priced line to the grid, or merges it into an existing row. A line whose product
        /// name is "$$$" is ignored, and blAparcado is not read here.
        /// </summary>
        private void nuevaLinea(LineaTicket obLineaTicket, bool blAparcado = false)
        {
            if (obLineaTicket.StrProducto != "$$$")
            {
                Boolean blExisteAnterior = false;

                foreach (DataGridViewRow dgrFila in dgvPresupuesto.Rows)
                {
                    // Two lines merge only when both the product id (column 7) and the combination
                    // id (column 8) match. The incoming units are added to the row: for example, 2
                    // units added to a row of 3 give 5, and the row is then re-priced for 5.
                    if (dgrFila.Cells[7].Value.ToString() == obLineaTicket.StrIdProducto && dgrFila.Cells[8].Value.ToString() == obLineaTicket.StrIdCombinacion)
                    {
                        dgvPresupuesto.Visible = false;
                        dgrFila.Cells[0].Value = (Convert.ToInt32(obLineaTicket.StrUnidades) + Convert.ToInt32(dgrFila.Cells[0].Value.ToString())).ToString();
                        recalcularTotalLinea(dgrFila);
                        blExisteAnterior = true;
                        dgvPresupuesto.Visible = true;
                        break;
                    }
                }

                if (blExisteAnterior == false)
                {
                    dgvPresupuesto.Visible = false;
                    // The values follow the column order units, name, the two unit prices,
                    // discount, the two totals, product id, combination id and tax rate. The other
                    // methods read cells by these positions.
                    dgvPresupuesto.Rows.Add(new object[] { obLineaTicket.StrUnidades, 
                                                           obLineaTicket.StrProducto,
                                                           obLineaTicket.DblPrecioSinIva.ToString(),
                                                           obLineaTicket.DblPrecioIva.ToString(),
                                                           obLineaTicket.DblDescuento,
                                                           obLineaTicket.DblTotal,
                                                           obLineaTicket.DblTotalIva,
                                                           obLineaTicket.StrIdProducto,
                                                           obLineaTicket.StrIdCombinacion,
                                                           obLineaTicket.DblIva
                    });
                    dgvPresupuesto.Visible = true;
                }

                blExisteAnterior = false;
            }
        }

        /// <summary>
        /// Re-prices one row and recomputes its two totals. While cargandoLista is set it does
        /// nothing. price is a value typed into a price cell and overrides the looked-up price:
        /// blIva decides whether it is the price with tax or without.
        /// </summary>
        private void recalcularTotalLinea(DataGridViewRow dgrFila, bool blIva = false, decimal price = 0)
        {
            if (!cargandoLista)
            {
                decimal dblIva = Tools.ConvertToDecimal(dgrFila.Cells[9].Value.ToString());

                LineaTicket obLineaTicket = new LineaTicket();

                // A combination id other than "0" is priced as a combination of the product in
                // column 7.
                if (dgrFila.Cells[8].Value.ToString() != "0")
                {
                    obLineaTicket = calcularPrecio(dgrFila.Cells[7].Value.ToString(), dgrFila.Cells[1].Value.ToString(), Convert.ToInt32(dgrFila.Cells[0].Value.ToString()), true, dgrFila.Cells[8].Value.ToString());
                }
                else
                {
                    obLineaTicket = calcularPrecio(dgrFila.Cells[7].Value.ToString(), dgrFila.Cells[1].Value.ToString(), Convert.ToInt32(dgrFila.Cells[0].Value.ToString()));
                }

                // The override applies only when calcularPrecio returned a line. Rows with product
                // id zero or below keep whatever values their cells already hold.
                if (price != 0 && obLineaTicket != null)
                {
                    if (blIva)
                    {
                        obLineaTicket.DblPrecioIva = price;
                    }
                    else
                    {
                        obLineaTicket.DblPrecioSinIva = price;
                    }
                }

                ps_surchage_eqDAO obPs_SurchargeEq = new ps_surchage_eqDAO();
                decimal dblEquivalenceSurcharge;
                dblEquivalenceSurcharge = 0;

                // The surcharge rate is looked up from the row tax rate (column 9) and
                // strIdCliente. The second ConvertToDecimal argument differs between product rows
                // and id "0" rows.
                if (dgrFila.Cells[7].Value.ToString() != "0")
                {
                    dblEquivalenceSurcharge = Tools.ConvertToDecimal(obPs_SurchargeEq.porcentajeRecargoPorPorcentaje(Tools.ConvertToDecimal(dgrFila.Cells[9].Value.ToString()), strIdCliente).Rate, false);
                }
                else
                {
                    dblEquivalenceSurcharge = Tools.ConvertToDecimal(obPs_SurchargeEq.porcentajeRecargoPorPorcentaje(Tools.ConvertToDecimal(dgrFila.Cells[9].Value.ToString()), strIdCliente).Rate);
                }

                if (obLineaTicket != null)
                {
                    // With tax-included prices, the net price is worked back from the gross price.
                    // For example, a gross price of 126.2 with tax 21 and surcharge 5.2 gives
                    // 126.2 / 1.262 = 100. Without tax-included prices, the gross price is built
                    // the other way, so 100 becomes 126.2.
                    if (chkIvaIncl.Checked)
                    {
                        dgrFila.Cells[3].Value = obLineaTicket.DblPrecioIva;
                        dgrFila.Cells[2].Value = Tools.ConvertToDecimal(dgrFila.Cells[3].Value.ToString()) / (1 + dblIva / 100 + dblEquivalenceSurcharge / 100);
                    }
                    else
                    {
                        dgrFila.Cells[2].Value = obLineaTicket.DblPrecioSinIva;
                        dgrFila.Cells[3].Value = Tools.ConvertToDecimal(dgrFila.Cells[2].Value.ToString()) * (1 + dblIva / 100 + dblEquivalenceSurcharge / 100);
                    }

                }

                // Line totals are the unit price times the units in column 0. For example, 3 units
                // at 100 give 300 in column 5 and, at 126.2, give 378.6 in column 6.
                dgrFila.Cells[5].Value = Tools.ConvertToDecimal(dgrFila.Cells[2].Value.ToString()) * Tools.ConvertToDecimal(dgrFila.Cells[0].Value.ToString());
                dgrFila.Cells[6].Value = Tools.ConvertToDecimal(dgrFila.Cells[3].Value.ToString()) * Tools.ConvertToDecimal(dgrFila.Cells[0].Value.ToString());
            }
        }

        /// <summary>
        /// Sums the grid into dblTotalSinIva and dblTotalIva and writes the summary boxes, rounded
        /// to the decimal count in the settings. Example with one row where column 5 is 100, column
        /// 6 is 126.2, tax is 21 and surcharge is 5.2: the net total is 100, the surcharge sum is
        /// 5.2, and the total with tax becomes 126.2 - 5.2 + 5.2 = 126.2. The tax box then shows
        /// 126.2 - 100 - 5.2 = 21 and the surcharge box shows 5.2.
        /// </summary>
        private void calcularTotal()
        {
            dblTotalIva = 0;
            dblTotalSinIva = 0;

            decimal dblIvaAcumulado;
            dblIvaAcumulado = 0;

            foreach (DataGridViewRow dgrFila in dgvPresupuesto.Rows)
            {
                Tools.ConvertToDecimal(dgrFila.Cells[9].Value.ToString());

                dblTotalSinIva = dblTotalSinIva + Tools.ConvertToDecimal(dgrFila.Cells[5].Value.ToString());

                ps_surchage_eqDAO obSurcharge = new ps_surchage_eqDAO();
                decimal decPorcentajeRecargo;
                decPorcentajeRecargo = 0;

                if (dgrFila.Cells[7].Value.ToString() != "0")
                {
                    decPorcentajeRecargo = Tools.ConvertToDecimal(obSurcharge.porcentajeRecargoPorPorcentaje(Tools.ConvertToDecimal(dgrFila.Cells[9].Value.ToString()), strIdCliente).Rate, false);
                }
                else
                {
                    decPorcentajeRecargo = Tools.ConvertToDecimal(obSurcharge.porcentajeRecargoPorPorcentaje(Tools.ConvertToDecimal(dgrFila.Cells[9].Value.ToString()), strIdCliente).Rate);
                }

                // The surcharge is taken from the net total of every row, discount rows included.
                dblIvaAcumulado += Tools.ConvertToDecimal(dgrFila.Cells[5].Value.ToString()) * (decPorcentajeRecargo / 100);
                dblTotalIva = dblTotalIva + Tools.ConvertToDecimal(dgrFila.Cells[6].Value.ToString());
                // Product and manual lines (id 0 or above) already carry the surcharge in their
                // tax-included total, so it is taken out here; discount lines do not carry it.
                if (Convert.ToInt32(dgrFila.Cells[7].Value.ToString()) >= 0)
                {
                    dblTotalIva -= Tools.ConvertToDecimal(dgrFila.Cells[5].Value.ToString()) * (decPorcentajeRecargo / 100);
                }
            }
            // The accumulated surcharge is added once on top of the tax-included line totals.
            dblTotalIva += dblIvaAcumulado;

            // When prices exclude tax, the amount to pay is the net total and the tax and
            // surcharge boxes show zero. The two boxes below are written in both cases.
            if (Convert.ToBoolean(chkIvaIncl.Checked))
            {
                txtTotalAPagar.Text = Math.Round(dblTotalIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Properties.Settings.Default.strCurrencySymbol;
                txtIVA.Text = Math.Round(dblTotalIva - dblTotalSinIva - dblIvaAcumulado, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Properties.Settings.Default.strCurrencySymbol;
                txtRE.Text = Math.Round(dblIvaAcumulado, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Properties.Settings.Default.strCurrencySymbol;
            }
            else
            {
                txtTotalAPagar.Text = Math.Round(dblTotalSinIva, Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Properties.Settings.Default.strCurrencySymbol;
                txtIVA.Text = Math.Round(Tools.ConvertToDecimal("0"), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Properties.Settings.Default.strCurrencySymbol;
                txtRE.Text = Math.Round(Tools.ConvertToDecimal("0"), Properties.Settings.Default.intCantidadDecimalesPrestashop).ToString() + " " + Properties.Settings.Default.strCurrencySymbol;
            }

            txtTotalIva.Text = Math.Round(Tools.ConvertToDecimal(dblTotalIva.ToString()), Properties.Settings.Default.intCantidadDecimalesPrestashop) + " " + Properties.Settings.Default.strCurrencySymbol;   
            txtTotalSinImpuestos.Text = Math.Round(Tools.ConvertToDecimal(dblTotalSinIva.ToString()), Properties.Settings.Default.intCantidadDecimalesPrestashop) + " " + Properties.Settings.Default.strCurrencySymbol;

        }
        #endregion

        #region RESUMEN PEDIDO
        /// <summary>
        /// Recomputes the totals and shows only one price column and its matching total: columns 3
        /// and 6 with tax, or columns 2 and 5 without. Line prices already in the grid are not
        /// recalculated here.
        /// </summary>
        private void chkIvaIncl_CheckedChanged(object sender, EventArgs e)
        {
            calcularTotal();

            if (chkIvaIncl.Checked)
            {
                dgvPresupuesto.Columns[2].Visible = false;
                dgvPresupuesto.Columns[5].Visible = false;
                dgvPresupuesto.Columns[3].Visible = true;
                dgvPresupuesto.Columns[6].Visible = true;
            }
            else
            {
                dgvPresupuesto.Columns[2].Visible = true;
                dgvPresupuesto.Columns[5].Visible = true;
                dgvPresupuesto.Columns[3].Visible = false;
                dgvPresupuesto.Columns[6].Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// After an edit, re-prices the edited row and then the totals. An edit in a price column
        /// (2 or 3) is passed on as an override. chkIvaIncl tells whether it is a gross price,
        /// which fits because that handler shows only column 3 when the box is checked and only
        /// column 2 when it is not.
        /// </summary>
        private void dgvPresupuesto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPresupuesto.Rows.Count > 0)
            {
                DataGridViewRow dgrFila = dgvPresupuesto.Rows[e.RowIndex];


                if(e.ColumnIndex != 2 && e.ColumnIndex != 3)
                {
                    recalcularTotalLinea(dgrFila);
                }
                else
                {
                    recalcularTotalLinea(dgrFila, chkIvaIncl.Checked, Tools.ConvertToDecimal(dgvPresupuesto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()));

                }
            }
            calcularTotal();
        }

        /// <summary>
        /// Opens the manual line dialog with the current tax mode and customer. On OK, its line
        /// goes through nuevaLinea like any other line.
        /// </summary>
        private void btnLineaManual_Click(object sender, EventArgs e)
        {
            Tpv.frmNuevaLinea frmNuevaLinea = new Tpv.frmNuevaLinea(chkIvaIncl.Checked, strIdCliente);

            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(frmNuevaLinea) == DialogResult.OK)
            {
                nuevaLinea(frmNuevaLinea.obLineaTicket);
                calcularTotal();
            }
        }

        /// <summary>
        /// Needs a selected cell. The dialog receives the tax rate and net line total of the
        /// selected row, plus the current net grand total from dblTotalSinIva.
        /// </summary>
        private void btnDescuento_Click(object sender, EventArgs e)
        {
            if (dgvPresupuesto.SelectedCells == null || dgvPresupuesto.SelectedCells.Count == 0)
            {
                return;
            }
            Tpv.frmModalDescuentos frmModalDescuentos = new Tpv.frmModalDescuentos(Tools.ConvertToDecimal(dgvPresupuesto.Rows[dgvPresupuesto.SelectedCells[0].RowIndex].Cells[9].Value.ToString()));
            if (dgvPresupuesto.SelectedCells != null && dgvPresupuesto.SelectedCells.Count > 0)
            {
                frmModalDescuentos.dblCantidadCalculo = Tools.ConvertToDecimal(dgvPresupuesto.Rows[dgvPresupuesto.SelectedCells[0].RowIndex].Cells[5].Value.ToString());
                frmModalDescuentos.dblCantidadTotalTicket = dblTotalSinIva;
            }

            if (frmModalDescuentos.ShowDialog(this) == DialogResult.OK)
            {
                // A discount on the whole budget gets product id "-1" and combination "0". A
                // discount on one line is named after that line and gets id "-3". Both ids are
                // below zero, so calcularPrecio returns null for them and recalcularTotalLinea
                // keeps their prices.
                if (frmModalDescuentos.blTotal)
                {
                    frmModalDescuentos.obLineaTicket.StrUnidades = "1";
                    frmModalDescuentos.obLineaTicket.StrProducto = new FormBase().PerformTranslate("SOBRE_EL_TOTAL", TranslationType.MessageBox, 0);
                    frmModalDescuentos.obLineaTicket.StrIdProducto = "-1";
                    frmModalDescuentos.obLineaTicket.StrIdCombinacion = "0";

                }
                else
                {
                    frmModalDescuentos.obLineaTicket.StrUnidades = "1";
                    frmModalDescuentos.obLineaTicket.StrProducto = new FormBase().PerformTranslate("DESCUENTO_DE", TranslationType.MessageBox, 0) + dgvPresupuesto.Rows[dgvPresupuesto.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                    frmModalDescuentos.obLineaTicket.StrIdProducto = "-3";
                    // The combination id of a line discount comes from CCrypto.generateNumericSeed
                    // instead of "0". nuevaLinea merges it with an earlier discount only if this
                    // value matches that row's column 8.
                    frmModalDescuentos.obLineaTicket.StrIdCombinacion = CCrypto.generateNumericSeed(8).ToString();
                }

                nuevaLinea(frmModalDescuentos.obLineaTicket);
                calcularTotal();
            }
        }

        #region GUARDAR

        /// <summary>
        /// Copies the form into obPresupuesto and either updates the stored budget (blUpdate) or
        /// creates a new one. The totals come from the fields set by calcularTotal, and the lines
        /// are rebuilt from the grid rows in grid order.
        /// </summary>
        private void guardar()
        {
            obPresupuesto.obBudgetDTO.Asunto = txtAsunto.Text;
            obPresupuesto.obBudgetDTO.Fecha_creacion = CTime.toMysqlDateTime(DateTime.Now);
            obPresupuesto.obBudgetDTO.Fecha_fin_validez = CTime.toMysqlDateTime(dtmFechaValidez.Value);

            // For a stored customer, the names and company data are reloaded by strIdCliente. The
            // address fields are taken from obDirecciones, which the tab handler loaded when tab 1
            // opened.
            if (!chkClienteNoExiste.Checked)
            {
                obPresupuesto.obBudgetDTO.Id_customer = strIdCliente;

                obClientes.obCustomerDTO.Id_customer = obPresupuesto.obBudgetDTO.Id_customer;
                obClientes.cargarIdToDTO("");

                obPresupuesto.obBudgetDTO.Nombre = obClientes.obCustomerDTO.Firstname;
                obPresupuesto.obBudgetDTO.Apellidos = obClientes.obCustomerDTO.Lastname;

                obPresupuesto.obBudgetDTO.Empresa = obClientes.obCustomerDTO.Company;
                obPresupuesto.obBudgetDTO.Web = obClientes.obCustomerDTO.Website;
                obPresupuesto.obBudgetDTO.Email = obClientes.obCustomerDTO.Email;
                obPresupuesto.obBudgetDTO.Siret = obClientes.obCustomerDTO.Siret;
                obPresupuesto.obBudgetDTO.Ape = obClientes.obCustomerDTO.Ape;

                obPresupuesto.obBudgetDTO.Cif = obDirecciones.obAddressDTO.Dni;
                obPresupuesto.obBudgetDTO.Direccion1 = obDirecciones.obAddressDTO.Address1;
                obPresupuesto.obBudgetDTO.Direccion2 = obDirecciones.obAddressDTO.Address2;
                obPresupuesto.obBudgetDTO.Cp = obDirecciones.obAddressDTO.Postcode;
                obPresupuesto.obBudgetDTO.Cuidad = obDirecciones.obAddressDTO.City;
                obPresupuesto.obBudgetDTO.Id_country = obDirecciones.obAddressDTO.Id_country;
                obPresupuesto.obBudgetDTO.Id_state = obDirecciones.obAddressDTO.Id_state;
                obPresupuesto.obBudgetDTO.Telefono = obDirecciones.obAddressDTO.Phone;
                obPresupuesto.obBudgetDTO.Movil = obDirecciones.obAddressDTO.Phone_mobile;
                obPresupuesto.obBudgetDTO.Id_address = obDirecciones.obAddressDTO.Id_address;
            }
            else
            {
                obPresupuesto.obBudgetDTO.Nombre = txtNombre.Text;
                obPresupuesto.obBudgetDTO.Apellidos = txtApellidos.Text;

                obPresupuesto.obBudgetDTO.Empresa = txtEmpresa.Text;
                obPresupuesto.obBudgetDTO.Web = txtWeb.Text;
                obPresupuesto.obBudgetDTO.Email = txtMail.Text;
                obPresupuesto.obBudgetDTO.Siret = txtSiret.Text;
                obPresupuesto.obBudgetDTO.Ape = txtApe.Text;

                obPresupuesto.obBudgetDTO.Cif = txtCif.Text;
                obPresupuesto.obBudgetDTO.Direccion1 = txtDireccion1.Text;
                obPresupuesto.obBudgetDTO.Direccion2 = txtDireccion2.Text;
                obPresupuesto.obBudgetDTO.Cp = txtCP.Text;
                obPresupuesto.obBudgetDTO.Cuidad = txtCiudad.Text;
                obPresupuesto.obBudgetDTO.Id_country = cmbPais.SelectedValue.ToString();
                obPresupuesto.obBudgetDTO.Id_state = cmbEstados.SelectedValue != null ? cmbEstados.SelectedValue.ToString() : "0";
                obPresupuesto.obBudgetDTO.Telefono = txtTelefono.Text;
                obPresupuesto.obBudgetDTO.Movil = txtMovil.Text;
                obPresupuesto.obBudgetDTO.Id_address = "0";
            }

            obPresupuesto.obBudgetDTO.Nota_cabeza = txtNotaCabecera.Text;
            obPresupuesto.obBudgetDTO.Nota_pie = txtNotaPie.Text;
            obPresupuesto.obBudgetDTO.Nota_privada = txtNotaPrivada.Text;

            obPresupuesto.obBudgetDTO.Total_paid_tax_excl = dblTotalSinIva.ToString();
            obPresupuesto.obBudgetDTO.Total_paid_tax_incl = dblTotalIva.ToString();

            // Total_paid_real follows the tax mode: the total with tax when prices include it,
            // otherwise the net total.
            if (chkIvaIncl.Checked)
            {
                obPresupuesto.obBudgetDTO.Total_paid_real = dblTotalIva.ToString();
            }
            else
            {
                obPresupuesto.obBudgetDTO.Total_paid_real = dblTotalSinIva.ToString();
            }

            obPresupuesto.obBudgetDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
            // The state is saved as the combo position, which the tab handler reads back the same
            // way.
            obPresupuesto.obBudgetDTO.Budget_state = cmbEstadoPresupuesto.SelectedIndex.ToString();
            obPresupuesto.obBudgetDTO.Fecha_creacion = CTime.toMysqlDateTime(DateTime.Now);

            obPresupuesto.lstBudgetProductDTO = new List<ps_budget_productDTO>();

            foreach (DataGridViewRow dgrFila in dgvPresupuesto.Rows)
            {
                ps_budget_productDTO obBudgetProduct = new ps_budget_productDTO();

                obBudgetProduct.Id_product = dgrFila.Cells[7].Value.ToString();
                obBudgetProduct.Id_product_attribute = dgrFila.Cells[8].Value.ToString();
                obBudgetProduct.Quantity = dgrFila.Cells[0].Value.ToString();
                obBudgetProduct.Product_name_and_description = dgrFila.Cells[1].Value.ToString();
                // Product_price reverses the discount percent in column 4. For example, a net
                // price of 90 with a discount of 10 gives 90 * 100 / 90 = 100. A discount of 100
                // leaves a zero divisor, which throws for decimal.
                obBudgetProduct.Product_price = (Tools.ConvertToDecimal(dgrFila.Cells[2].Value.ToString()) * (Decimal)100 / ((Decimal)100 - Tools.ConvertToDecimal((dgrFila.Cells[4].Value.ToString())))).ToString();
                obBudgetProduct.Tax_rate = dgrFila.Cells[9].Value.ToString();
                obBudgetProduct.Reduction_amount = "0";
                obBudgetProduct.Reduction_percent = "0";
                obBudgetProduct.Total_price_tax_excl = dgrFila.Cells[5].Value.ToString();
                obBudgetProduct.Total_price_tax_incl = dgrFila.Cells[6].Value.ToString();
                obBudgetProduct.Unit_price_tax_excl = dgrFila.Cells[2].Value.ToString();
                obBudgetProduct.Unit_price_tax_incl = dgrFila.Cells[3].Value.ToString();
                obBudgetProduct.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                obPresupuesto.lstBudgetProductDTO.Add(obBudgetProduct);
            }

            // Both branches zero the discount, shipping and product totals before writing.
            if (blUpdate)
            {
                obPresupuesto.obBudgetDTO.Total_discounts_tax_excl = "0";
                obPresupuesto.obBudgetDTO.Total_discounts_tax_incl = "0";
                obPresupuesto.obBudgetDTO.Total_shipping_tax_excl = "0";
                obPresupuesto.obBudgetDTO.Total_shipping_tax_incl = "0";
                obPresupuesto.obBudgetDTO.Total_products_tax_excl = "0";
                obPresupuesto.obBudgetDTO.Total_products_tax_incl = "0";

                obPresupuesto.actualizar();
            }
            else
            {
                obPresupuesto.obBudgetDTO.Total_discounts_tax_excl = "0";
                obPresupuesto.obBudgetDTO.Total_discounts_tax_incl = "0";
                obPresupuesto.obBudgetDTO.Total_shipping_tax_excl = "0";
                obPresupuesto.obBudgetDTO.Total_shipping_tax_incl = "0";
                obPresupuesto.obBudgetDTO.Total_products_tax_excl = "0";
                obPresupuesto.obBudgetDTO.Total_products_tax_incl = "0";

                obPresupuesto.guardar();
            }
        }

        /// <summary>
        /// Selecting tab 1 and then tab 2 makes the tab handler load the customer address and fill
        /// the state combo, both of which guardar reads. If the form is already on tab 2, nothing
        /// is switched.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (ntcPestanas.SelectedIndex != 2)
            {
                ntcPestanas.SelectedIndex = 1;
                ntcPestanas.SelectedIndex = 2;
            }

            // The tab handler sends the user back to the first tab when the customer name is empty.
            if (ntcPestanas.SelectedIndex != 2)
            {
                return;
            }

            // A customer typed in by hand must have an email, or nothing is saved and the form
            // stays open. After a save the form closes.
            if (chkClienteNoExiste.Checked && CValidations.isVoid(txtMail.Text))
            {
                MessageBox.Show(PerformTranslate("PRES_IMPOSIBLE_CREAR_SIN_CLIENTE_NI_MAIL", TranslationType.MessageBox, 0), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.MessageBox, 0), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            guardar();
            Close();
        }

        #endregion


        #region GeneradorDocumento

        /// <summary>
        /// Returns the text as a whole number, or "0" when long.TryParse rejects it. For example,
        /// "7" gives "7" and "12abc" gives "0". Every id joined into the report queries goes
        /// through it.
        /// </summary>
        private static string valorEntero(string strValor)
        {
            long lngValor;
            return long.TryParse(strValor, out lngValor) ? lngValor.ToString() : "0";
        }

        /// <summary>
        /// Reads the saved budget back from the database into four tables and shows them with the
        /// presupuesto_default template. With disenoDocumento set, the template opens in the report
        /// designer instead of the viewer. The budget id comes from
        /// obPresupuesto.obBudgetDTO.Id_budget, and an unparsable id becomes "0".
        /// </summary>
        private void generarDocumento(bool disenoDocumento = false)
        {
            #region variables
            String strPrefix = Properties.Settings.Default.strBDPrefix;
            StiReport obReport = new StiReport();
            DataTable dtbCabecera = new DataTable();
            DataTable dtbDetalle = new DataTable();
            DataTable dtbProvincia = new DataTable();
            DataTable dtbDesgloses = new DataTable();

            string strIdBudget = valorEntero(obPresupuesto.obBudgetDTO.Id_budget);

            #endregion

            ps_productDAO obPrestaShopDAO = new ps_productDAO();

            // The country name is joined in the language set in the settings.
            dtbCabecera = obPrestaShopDAO.ejecutarMainSQL("SELECT a.*, b.name as country_name FROM " + strPrefix +
                                                          "budget a inner join " + strPrefix +
                                                          "country_lang b on (a.id_country = b.id_country and b.id_lang = " + valorEntero(Properties.Settings.Default.strIdLang.ToString()) + ") WHERE a.id_budget = " + strIdBudget);

            // Reference and EAN13 come from the combination when id_product_attribute is not 0,
            // and from the product otherwise.
            dtbDetalle = obPrestaShopDAO.ejecutarMainSQL(@"SELECT a.*, if (a.id_product_attribute = 0, b.reference, c.reference) as reference, if (a.id_product_attribute = 0, b.ean13, c.ean13) as ean13 FROM " + strPrefix + "budget_product a LEFT JOIN " + strPrefix + "product b ON (a.id_product = b.id_product) LEFT JOIN " + strPrefix + "product_attribute c ON (a.id_product_attribute = c.id_product_attribute) WHERE a.id_budget = " + strIdBudget);
            
            // The header query must return a row, because both the state id here and the customer
            // id below are read from its first row.
            dtbProvincia = obPrestaShopDAO.ejecutarMainSQL("SELECT * FROM " + strPrefix + "state WHERE id_state = " + valorEntero(dtbCabecera.Rows[0]["id_state"].ToString()));


            string strRutaPdf;

            // The tax breakdown groups the budget lines by tax rate. Only when the surcharge
            // setting is on and the customer has an entry whose active value is "1" does the query
            // also return cuota_rq and tipo_rq. For example, a net sum of 100 at rate 21 gives
            // cuota_iva 21, gran_total 126.2 and cuota_rq 5.2.
            if (Properties.Settings.Default.blRecargoEq == true)
            {
                DataTable dbtRecargoEqQuery = obPrestaShopDAO.ejecutarMainSQL("SELECT active FROM " + strPrefix + "surchage_eq_customers WHERE id_customer = " + valorEntero(dtbCabecera.Rows[0]["id_customer"].ToString()));

                if (dbtRecargoEqQuery.Rows.Count > 0)
                {
                    if (dbtRecargoEqQuery.Rows[0][0].ToString() == "1")
                    {
                        dtbDesgloses = obPrestaShopDAO.ejecutarMainSQL("SELECT tax_rate, sum(total_price_tax_excl) as bimponible, sum(total_price_tax_excl)*tax_rate/100 as cuota_iva, " +
                                                                         "if(tax_rate = 21,sum(total_price_tax_excl)*1.262, " +
                                                                         "if (tax_rate = 10,sum(total_price_tax_excl)*1.114,if (tax_rate = 4, sum(total_price_tax_excl)*1.045,sum(total_price_tax_excl)))) as gran_total, " +
                                                                         "if(tax_rate = 21,sum(total_price_tax_excl)*0.052, " +
                                                                         "if (tax_rate = 10,sum(total_price_tax_excl)*0.014,sum(total_price_tax_excl)*0.005)) as cuota_rq, " +
                                                                         "if (tax_rate=21, 5.2, if (tax_rate=10,1.4,0.50)) as tipo_rq FROM " + strPrefix + "budget_product " +
                                                                            "WHERE id_budget = " + strIdBudget + " GROUP BY tax_rate");
                    }
                    else
                    {
                        // Without the surcharge, gran_total uses fixed factors for rates 21, 10
                        // and 4. For example, 100 at rate 10 gives 110. Any other rate keeps the
                        // net sum.
                        dtbDesgloses = obPrestaShopDAO.ejecutarMainSQL("SELECT tax_rate, sum(total_price_tax_excl) as bimponible, (sum(total_price_tax_excl))*tax_rate/100 as cuota_iva, " +
                                                                           "sum(total_price_tax_excl)*tax_rate/100 as cuota_iva, " +
                                                                           "if(tax_rate = 21,sum(total_price_tax_excl)*1.21, " +
                                                                           "if (tax_rate = 10,sum(total_price_tax_excl)*1.10,if (tax_rate = 4, sum(total_price_tax_excl)*1.04,sum(total_price_tax_excl)))) as gran_total FROM " + strPrefix + "budget_product " +
                                                                            "WHERE id_budget = " + strIdBudget + " GROUP BY tax_rate");

                        // Empty req_cuota and req_tasa columns are added to every breakdown that
                        // has no surcharge figures.
                        dtbDesgloses.Columns.Add("req_cuota");
                        dtbDesgloses.Columns.Add("req_tasa");
                    }
                }
                else
                {
                    dtbDesgloses = obPrestaShopDAO.ejecutarMainSQL("SELECT tax_rate, sum(total_price_tax_excl) as bimponible, (sum(total_price_tax_excl))*tax_rate/100 as cuota_iva, " +
                                                                           "if(tax_rate = 21,sum(total_price_tax_excl)*1.21, " +
                                                                           "if (tax_rate = 10,sum(total_price_tax_excl)*1.10,if (tax_rate = 4, sum(total_price_tax_excl)*1.04,sum(total_price_tax_excl)))) as gran_total FROM " + strPrefix + "budget_product " +
                                                                            "WHERE id_budget = " + strIdBudget + " GROUP BY tax_rate");

                    dtbDesgloses.Columns.Add("req_cuota");
                    dtbDesgloses.Columns.Add("req_tasa");
                }
            }
            else
            {
                dtbDesgloses = obPrestaShopDAO.ejecutarMainSQL("SELECT tax_rate, sum(total_price_tax_excl) as bimponible, sum(total_price_tax_excl)*tax_rate/100 as cuota_iva, " +
                                                                   "if(tax_rate = 21,sum(total_price_tax_excl)*1.21, " +
                                                                   "if (tax_rate = 10,sum(total_price_tax_excl)*1.10,if (tax_rate = 4, sum(total_price_tax_excl)*1.04,sum(total_price_tax_excl)))) as gran_total FROM " + strPrefix + "budget_product " +
                                                                    "WHERE id_budget = " + strIdBudget + " GROUP BY tax_rate");

                dtbDesgloses.Columns.Add("req_cuota");
                dtbDesgloses.Columns.Add("req_tasa");
            }

            // The template sits under the drive root of the current directory. For example, a
            // current directory of C:\app\bin gives C:\ValvaVan\Templates\presupuesto_default.mrt.
            strRutaPdf = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\presupuesto_default.mrt";

            # region Registrar Datos

            // Each table name matches the name it is registered under with RegData below.
            dtbCabecera.TableName = "Presupuestos Maestro";
            dtbDetalle.TableName = "Presupuestos Detalle";
            dtbProvincia.TableName = "Provincias";
            dtbDesgloses.TableName = "Desgloses";

            obReport.ReportFile = strRutaPdf;
            obReport.Load(strRutaPdf);

            obReport.RegData("Presupuestos Maestro", dtbCabecera);
            obReport.RegData("Presupuestos Detalle", dtbDetalle);
            obReport.RegData("Provincias", dtbProvincia);
            obReport.RegData("Desgloses", dtbDesgloses);

            // The Spanish localization file is loaded from the same drive root before the report
            // is shown.
            StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\es.xml");

            #endregion

            #region RENDERIZAR INFORME
            if (disenoDocumento)
            {
                obReport.Design();
            }
            else
            {
                obReport.Show();
            }
            #endregion
        }

        /// <summary>
        /// Saves first when the save button is enabled, then opens the report in the viewer. The
        /// save also closes the form.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (btnGuardar.Enabled)
            {
                btnGuardar.PerformClick();
                // The save above is refused for a typed-in customer without an email, so there is
                // no stored quote to print.
                if (chkClienteNoExiste.Checked && CValidations.isVoid(txtMail.Text))
                {
                    return;
                }
            }

            generarDocumento();
        }

        /// <summary>
        /// Saves first when the save button is enabled, then opens the report in the designer
        /// rather than the viewer. Unlike btnPdf_Click, it does not check whether the save was
        /// refused for a missing email.
        /// </summary>
        private void btnCorreo_Click(object sender, EventArgs e)
        {
            if (btnGuardar.Enabled)
            {
                btnGuardar.PerformClick();
            }

            generarDocumento(true);
        }

        #endregion

    }
}
#endregion
