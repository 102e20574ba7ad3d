/*
 * Drives a quote-editing form: it fills the warehouse list, selects the quote's customer, rebuilds
 * the saved lines when editing, lets the user pick a customer, address and products, and converts
 * the quote into an order. Customer and address selection fill the text boxes, and the chosen
 * address's state and country are matched against tax rules to enable or disable the tax-included
 * checkbox, the same rule that comprobarIVA applies from the country and state combos. Products
 * chosen in a modal picker become LineaTicket rows through calcularPrecio and nuevaLinea, followed
 * by calcularTotal. Converting to an order saves through guardar, may create a customer and
 * address from the quote's own fields, copies the grid rows into lstLineas, and returns
 * DialogResult.Retry. The handlers share the fields strIdCliente, obPresupuesto, obDirecciones,
 * lstLineas, blUpdate and cargandoLista.
 */
using Devart.Data.MySql;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Presupuestos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.View.Presupuestos
{
    public partial class frmCrearPresupuesto : FormBase
    {
        /// <summary>
        /// Runs when the form is first shown: it binds the warehouses, preselects a warehouse and
        /// customer row, and in edit mode (blUpdate) rebuilds the quote lines and tax state from
        /// obPresupuesto.
        /// </summary>
        private void frmCrearPresupuesto_Shown(object sender, EventArgs e)
        {
            Controller.Almacenes.CAlmacenes obAlmacenes = new Controller.Almacenes.CAlmacenes();
            DataTable dt = obAlmacenes.cargarResumen();
            // Rows.Add fills the table's first two columns in order, so the bound list always ends
            // with an extra entry whose value is 0, which the fallback selection below relies on.
            dt.Rows.Add(0, "Ninguno");

            cmbAlmacenDestino.DataSource = dt;
            cmbAlmacenDestino.ValueMember = "id_warehouse";
            cmbAlmacenDestino.DisplayMember = "name";

            // An empty, "0" or "-1" default warehouse all fall back to the 0 entry added above;
            // any other value is looked up in the application settings.
            if ((!String.IsNullOrWhiteSpace(strDefaultWarehouse) && !"0".Equals(strDefaultWarehouse)) && (!"-1".Equals(strDefaultWarehouse)))
            {
                Tools.seleccionarValor(cmbAlmacenDestino, ValvaVan.Properties.Settings.Default.strDefaultWarehouse);
            }
            else
            {
                Tools.seleccionarValor(cmbAlmacenDestino, 0);
            }

            // "0" stands for no customer; the loop does not break, so if several rows share the id
            // only the last match stays selected after ClearSelection.
            if (strIdCliente != "0")
            {
                foreach (DataGridViewRow drw in dgvClientes.Rows)
                {
                    if (drw.Cells[0].Value.ToString() == strIdCliente)
                    {
                        dgvClientes.ClearSelection();
                        drw.Selected = true;
                        dgvClientes.Rows[drw.Index].Selected = true;
                    }
                }
            }

            if (blUpdate)
            {
                this.Refresh();

                // A quote without Id_customer gets no grid selection and is shown with
                // chkClienteNoExiste checked.
                if (!String.IsNullOrEmpty(obPresupuesto.obBudgetDTO.Id_customer))
                {
                    foreach (DataGridViewRow drw in dgvClientes.Rows)
                    {
                        if (drw.Cells[0].Value.ToString() == obPresupuesto.obBudgetDTO.Id_customer)
                        {
                            dgvClientes.ClearSelection();
                            drw.Selected = true;
                        }
                    }
                }
                else
                    chkClienteNoExiste.Checked = true;

                // cargandoLista stays true across both the line reload and the per-row
                // recalculation, and is cleared before calcularTotal runs.
                cargandoLista = true;

                // Each stored product line's price and tax strings are converted with
                // Tools.ConvertToDecimal(value, false) into a LineaTicket, which nuevaLinea
                // appends with false as its second argument.
                foreach (ps_budget_productDTO drw in obPresupuesto.lstBudgetProductDTO)
                {

                    LineaTicket vntIndex = new LineaTicket();

                    vntIndex.StrUnidades = drw.Quantity;
                    vntIndex.StrProducto = drw.Product_name_and_description;
                    vntIndex.DblPrecioSinIva = Tools.ConvertToDecimal(drw.Unit_price_tax_excl, false);
                    vntIndex.DblPrecioIva = Tools.ConvertToDecimal(drw.Unit_price_tax_incl, false);
                    vntIndex.DblTotal = Tools.ConvertToDecimal(drw.Total_price_tax_excl, false);
                    vntIndex.DblTotalIva = Tools.ConvertToDecimal(drw.Total_price_tax_incl, false);
                    vntIndex.DblIva = Tools.ConvertToDecimal(drw.Tax_rate, false);
                    vntIndex.StrIdProducto = drw.Id_product;
                    vntIndex.StrIdCombinacion = drw.Id_product_attribute;

                    nuevaLinea(vntIndex, false);
                }

                // Every grid row is recalculated only after all lines exist, each with
                // recalcularTotalLinea(row, false, 0).
                foreach (DataGridViewRow drw in dgvPresupuesto.Rows)
                {
                    recalcularTotalLinea(drw, false, 0);
                }

                cargandoLista = false;

                // Equal Total_paid_tax_incl and Total_paid_real check chkIvaIncl; otherwise its
                // state is left as it was.
                if (obPresupuesto.obBudgetDTO.Total_paid_tax_incl == obPresupuesto.obBudgetDTO.Total_paid_real)
                    chkIvaIncl.Checked = true;

                // comprobarIVA runs after the total and can override the check made above; for
                // example, a tax rule with id_tax "0" for the selected country and state unchecks
                // and disables chkIvaIncl.
                calcularTotal();
                comprobarIVA();
            }
        }

        /// <summary>
        /// blUpdate is cleared before the save button is clicked programmatically, so the save
        /// handler runs in non-update mode; the form is then disposed.
        /// </summary>
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            blUpdate = false;
            btnGuardar.PerformClick();
            Dispose();
        }

        /// <summary>
        /// Saves the quote, creates a customer and address from the quote when none is linked, then
        /// hands the lines and customer id back through lstLineas, strIdCliente and
        /// DialogResult.Retry.
        /// </summary>
        private void btnTransformarEnPedido_Click(object sender, EventArgs e)
        {
            // A quote may be saved only with an existing customer or, when the customer is new,
            // with an e-mail address; otherwise the user is warned and the conversion stops.
            if(chkClienteNoExiste.Checked == false || CValidations.isVoid(txtMail.Text) == false)
            {
                guardar();
            }
            else
            {
                MessageBox.Show(PerformTranslate("PRES_IMPOSIBLE_CREAR_SIN_CLIENTE_NI_MAIL", ValvaVan.SharedServices.Core.Classes.TranslationType.AllReplace), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", ValvaVan.SharedServices.Core.Classes.TranslationType.AllReplace), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            lstLineas = new List<LineaTicket>();

            // New controller instances replace the form's obClientes and obDirecciones, so later
            // customer and address handling in this form uses these objects.
            obClientes = new ValvaVan.Controller.Clientes.CClientes(true);
            obDirecciones = new CDirecciones();

            try
            {
                // Runs only when the quote's Id_customer is exactly "" and chkClienteNoExiste is
                // checked. The customer is saved first, the address next, and the quote is updated
                // last with the Id_customer read from obCustomerDTO after its save.
                if (obPresupuesto.obBudgetDTO.Id_customer == "" && chkClienteNoExiste.Checked == true)
                {
                    obClientes.obCustomerDTO.Firstname = obPresupuesto.obBudgetDTO.Nombre;
                    obClientes.obCustomerDTO.Lastname = obPresupuesto.obBudgetDTO.Apellidos;
                    obClientes.obCustomerDTO.Company = obPresupuesto.obBudgetDTO.Empresa;
                    obClientes.obCustomerDTO.Website = obPresupuesto.obBudgetDTO.Web;
                    obClientes.obCustomerDTO.Email = obPresupuesto.obBudgetDTO.Email;
                    obClientes.obCustomerDTO.Siret = obPresupuesto.obBudgetDTO.Siret;
                    obClientes.obCustomerDTO.Ape = obPresupuesto.obBudgetDTO.Ape;

                    obClientes.guardar();

                    obDirecciones.obAddressDTO.Firstname = obPresupuesto.obBudgetDTO.Nombre;
                    obDirecciones.obAddressDTO.Lastname = obPresupuesto.obBudgetDTO.Apellidos;
                    // The address gets a blank company even though the customer record receives
                    // the quote's Empresa value.
                    obDirecciones.obAddressDTO.Company = "";
                    obDirecciones.obAddressDTO.Dni = obPresupuesto.obBudgetDTO.Cif;
                    obDirecciones.obAddressDTO.Address1 = obPresupuesto.obBudgetDTO.Direccion1;
                    obDirecciones.obAddressDTO.Address2 = obPresupuesto.obBudgetDTO.Direccion2;
                    obDirecciones.obAddressDTO.Postcode = obPresupuesto.obBudgetDTO.Cp;
                    obDirecciones.obAddressDTO.City = obPresupuesto.obBudgetDTO.Cuidad;
                    obDirecciones.obAddressDTO.Id_country = obPresupuesto.obBudgetDTO.Id_country;
                    obDirecciones.obAddressDTO.Id_state = obPresupuesto.obBudgetDTO.Id_state;
                    obDirecciones.obAddressDTO.Phone = obPresupuesto.obBudgetDTO.Telefono;
                    obDirecciones.obAddressDTO.Phone_mobile = obPresupuesto.obBudgetDTO.Movil;

                    obDirecciones.guardar();

                    obPresupuesto.obBudgetDTO.Id_customer = obClientes.obCustomerDTO.Id_customer;
                    obPresupuesto.actualizar();
                }

                lstLineas.Clear();

                // The grid's column positions are fixed here: 0 units, 1 product text, 2 unit
                // price without tax, 3 unit price with tax, 5 total without tax, 6 total with tax,
                // 7 product id, 8 combination id, 9 tax rate; column 4 is not read. Reordering the
                // grid columns would map values into the wrong fields.
                foreach (DataGridViewRow drw in dgvPresupuesto.Rows)
                {
                    LineaTicket vntIndex = new LineaTicket();

                    vntIndex.StrUnidades = drw.Cells[0].Value.ToString();
                    vntIndex.StrProducto = drw.Cells[1].Value.ToString();
                    vntIndex.StrIdProducto = drw.Cells[7].Value.ToString();
                    vntIndex.StrIdCombinacion = drw.Cells[8].Value.ToString();
                    vntIndex.DblTotal = Tools.ConvertToDecimal(drw.Cells[5].Value.ToString(), false);
                    vntIndex.DblTotalIva = Tools.ConvertToDecimal(drw.Cells[6].Value.ToString(), false);
                    vntIndex.DblPrecioSinIva = Tools.ConvertToDecimal(drw.Cells[2].Value.ToString(), false);
                    vntIndex.DblPrecioIva = Tools.ConvertToDecimal(drw.Cells[3].Value.ToString(), false);
                    vntIndex.DblIva = Tools.ConvertToDecimal(drw.Cells[9].Value.ToString(), false);

                    lstLineas.Add(vntIndex);
                }

                // The customer id (possibly the one just created) and the copied lines stay in
                // fields, with DialogResult set to Retry, before the form is disposed.
                strIdCliente = obPresupuesto.obBudgetDTO.Id_customer;
                DialogResult = DialogResult.Retry;
                Dispose();

            }
            catch (Exception)
            {
                // Any exception from creating the customer or address, updating the quote or
                // copying the rows shows this one warning and leaves the form open, after guardar
                // has already run.
                MessageBox.Show(PerformTranslate("PRES_IMPOSIBLE_CREAR_CLIENTE_CON LOS DATOS ASOCIADOS", ValvaVan.SharedServices.Core.Classes.TranslationType.AllReplace), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", ValvaVan.SharedServices.Core.Classes.TranslationType.AllReplace), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// RowIndex is -1 for the header row, so header clicks select nothing.
        /// </summary>
        private void dgvClientes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dgvClientes.Rows[e.RowIndex].Selected = true;
        }

        private void dgvPresupuesto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dgvPresupuesto.Rows[e.RowIndex].Selected = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads one customer into the form. strIdCliente is set before the query, and the query
        /// runs even for "0"; for any other id, the result must contain at least one row, because
        /// row 0 is read directly.
        /// </summary>
        private void cargar_cliente(String strIdClienteAux)
        {
            ps_customerDAO obCustomerDAO = new ps_customerDAO();
            DataTable dt = new DataTable();

            strIdCliente = strIdClienteAux;

            dt = obCustomerDAO.select(strIdCliente);

            if (strIdCliente != "0")
            {
                // strIdGroup keeps the customer's id_default_group value for use elsewhere in the
                // form.
                strIdGroup = dt.Rows[0]["id_default_group"].ToString();

                txtNombre.Text = dt.Rows[0]["firstname"].ToString();
                txtApellidos.Text = dt.Rows[0]["lastname"].ToString();
                txtMail.Text = dt.Rows[0]["email"].ToString();
                txtEmpresa.Text = dt.Rows[0]["company"].ToString();
                txtSiret.Text = dt.Rows[0]["siret"].ToString();
                txtApe.Text = dt.Rows[0]["ape"].ToString();
                txtWeb.Text = dt.Rows[0]["website"].ToString();

                cbxDirecciones.Enabled = true;
                // The address combo is bound to that customer's addresses, showing alias and using
                // id_address as the value.
                cbxDirecciones.DataSource = obDirecciones.cargarIdCliente(strIdCliente);
                cbxDirecciones.DisplayMember = "alias";
                cbxDirecciones.ValueMember = "id_address";
                cbxDirecciones.Visible = true;
                lblSeleccionarDireccion.Visible = true;

                // An empty address list only produces a warning; the customer fields filled above
                // are kept.
                if (cbxDirecciones.Items.Count == 0)
                {
                    MessageBox.Show(PerformTranslate("TPV_CLIENTE_NO_TIENE_DIRECCION", ValvaVan.SharedServices.Core.Classes.TranslationType.AllReplace), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", ValvaVan.SharedServices.Core.Classes.TranslationType.AllReplace), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            // The user picker is opened with false as its argument; only an OK result loads the
            // chosen id, converted to a string.
            frmModalUsuarios obfrmModalUsuarios = new frmModalUsuarios(false);

            Cursor.Current = Cursors.WaitCursor;

            if (Tools.abrirModal(obfrmModalUsuarios) == DialogResult.OK)
            {
                cargar_cliente(Convert.ToString(obfrmModalUsuarios.strIdUsuario));
            }
        }

        /// <summary>
        /// Fills the address fields from the selected address, loads that address into
        /// obDirecciones, and applies the tax-rule outcome for the address's state and country to
        /// chkIvaIncl.
        /// </summary>
        private void cbxDirecciones_SelectedIndexChanged(object sender, EventArgs e)
        {
            ps_addressDAO obAddressDAO = new ps_addressDAO();
            DataTable dt = new DataTable();
            // The combo is bound to a DataTable, so the selected item is a DataRowView; it is null
            // when nothing is selected, and then no field changes.
            DataRowView Seleccion = (DataRowView)cbxDirecciones.SelectedItem;

            if (Seleccion != null)
            {
                // The first column of the bound row is used as the address id, both for this query
                // and for cargarIdDireccionToDTO below.
                dt = obAddressDAO.selectAddress(Seleccion.Row.ItemArray[0].ToString());

                txtCif.Text = dt.Rows[0]["dni"].ToString();
                txtCiudad.Text = dt.Rows[0]["city"].ToString();
                txtCP.Text = dt.Rows[0]["postcode"].ToString();
                txtDireccion1.Text = dt.Rows[0]["address1"].ToString();
                txtDireccion2.Text = dt.Rows[0]["address2"].ToString();
                txtTelefono.Text = dt.Rows[0]["phone"].ToString();
                txtMovil.Text = dt.Rows[0]["phone_mobile"].ToString();
                // Country and state are selected by their raw column values, so they must match
                // the ValueMember values bound in those combos.
                cmbPais.SelectedValue = dt.Rows[0]["id_country"];
                cmbEstados.SelectedValue = dt.Rows[0]["id_state"];

                obDirecciones.cargarIdDireccionToDTO(Seleccion.Row.ItemArray[0].ToString());

                ps_tax_ruleDAO obTaxDAO = new ps_tax_ruleDAO();
                DataTable dtTaxRule = new DataTable();

                dtTaxRule = obTaxDAO.selectTaxByIdState(dt.Rows[0]["id_state"].ToString(), dt.Rows[0]["id_country"].ToString());

                // Three outcomes: a first rule with id_tax "0" unchecks and locks chkIvaIncl; a
                // first rule with any other id_tax re-enables it if needed and checks it; no rule
                // enables and checks it.
                if (dtTaxRule.Rows.Count > 0)
                {
                    if (dtTaxRule.Rows[0]["id_tax"].ToString() == "0")
                    {
                        chkIvaIncl.Enabled = false;
                        chkIvaIncl.Checked = false;
                    }
                    else
                    {
                        if (chkIvaIncl.Enabled == false)
                        {
                            chkIvaIncl.Enabled = true;
                            chkIvaIncl.Checked = true;
                        }
                        else
                        {
                            chkIvaIncl.Checked = true;
                        }
                    }
                }
                else
                {
                    // This test always holds, because the branch is only reached when the table
                    // has no rows.
                    if (dtTaxRule.Rows.Count == 0)
                    {
                        chkIvaIncl.Enabled = true;
                        chkIvaIncl.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// Finds the tax rule for the country and state currently selected in the combos and
        /// applies the same three chkIvaIncl outcomes as the address handler.
        /// </summary>
        private void comprobarIVA()
        {
            String strIdState = "0";
            String strIdCountry;

            // When the combo returns the whole DataRowView instead of a plain value, the first
            // column of its row is used as the id; cmbPais must have a selection, because unlike
            // the state there is no fallback.
            if (cmbPais.SelectedValue.GetType() == typeof(DataRowView))
            {
                strIdCountry = (cmbPais.SelectedValue as DataRowView).Row.ItemArray[0].ToString();
            }
            else
            {
                strIdCountry = cmbPais.SelectedValue.ToString();
            }

            // With no state selected, strIdState keeps "0", so the rule is looked up for the
            // country with state "0".
            if (cmbEstados.SelectedValue != null)
            {
                if (cmbEstados.SelectedValue.GetType() == typeof(DataRowView))
                {
                    strIdState = (cmbEstados.SelectedValue as DataRowView).Row.ItemArray[0].ToString();
                }
                else
                {
                    strIdState = cmbEstados.SelectedValue.ToString();
                }
            }

            ps_tax_ruleDAO obTaxDAO = new ps_tax_ruleDAO();
            DataTable dtTaxRule = new DataTable();

            dtTaxRule = obTaxDAO.selectTaxByIdState(strIdState, strIdCountry);

            if (dtTaxRule.Rows.Count > 0)
            {
                if (dtTaxRule.Rows[0]["id_tax"].ToString() == "0")
                {
                    chkIvaIncl.Enabled = false;
                    chkIvaIncl.Checked = false;
                }
                else
                {
                    if (chkIvaIncl.Enabled == false)
                    {
                        chkIvaIncl.Enabled = true;
                        chkIvaIncl.Checked = true;
                    }
                    else
                    {
                        chkIvaIncl.Checked = true;
                    }
                }
            }
            else
            {
                if (dtTaxRule.Rows.Count == 0)
                {
                    chkIvaIncl.Enabled = true;
                    chkIvaIncl.Checked = true;
                }
            }
        }

        /// <summary>
        /// Every state change re-evaluates the tax checkbox against the new state and the current
        /// country.
        /// </summary>
        private void cmbEstados_SelectedIndexChanged(object sender, EventArgs e)
        {
            comprobarIVA();
        }

        //Seleccionar productos
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the product picker. Nothing is added unless it reports aceptado; each accepted
            // product is priced for quantity 1 and the selected warehouse.
            frmWaiting.mostrar();
            obFrmModalProductos.StartPosition = FormStartPosition.CenterScreen;
            obFrmModalProductos.ShowDialog(this);

            if (obFrmModalProductos.aceptado == true)
            {
                try
                {
                    // The id, name and combination arrays are read in parallel by the same index,
                    // so they must be at least as long as idCombinacionesSeleccionadas.
                    for (int i = 0; i < obFrmModalProductos.idCombinacionesSeleccionadas.Length; i++)
                    {
                        LineaTicket ProductCombination;

                        // Combination id "0" prices the plain product (flag false, combination
                        // "0"); any other id prices that combination with the flag true.
                        if (obFrmModalProductos.idCombinacionesSeleccionadas[i] == "0")
                        {

                            ProductCombination = calcularPrecio(
                                        obFrmModalProductos.idProductosSeleccionados[i],
                                        obFrmModalProductos.nombresProductosSeleccionados[i],
                                        1,
                                        false,
                                        "0",
                                        cmbAlmacenDestino.SelectedValue.ToString()
                                    );

                        }
                        else
                        {
                            ProductCombination = calcularPrecio(
                                    obFrmModalProductos.idProductosSeleccionados[i],
                                    obFrmModalProductos.nombresProductosSeleccionados[i],
                                    1,
                                    true,
                                    obFrmModalProductos.idCombinacionesSeleccionadas[i],
                                    cmbAlmacenDestino.SelectedValue.ToString()
                            );

                        }

                        nuevaLinea(ProductCombination, false);
                        // The total is recomputed after each added line, not once after the loop.
                        calcularTotal();

                    }

                    if (obFrmModalProductos.blPermanecer == true)
                    {
                        // Keeping the picker open is done by calling this handler again, so each
                        // reopen adds one more nested call.
                        button1_Click(null, null);
                    }

                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when disposing is true, then lets the
        /// base form release the rest; the direct Dispose() calls in the duplicate and convert
        /// handlers arrive here with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
