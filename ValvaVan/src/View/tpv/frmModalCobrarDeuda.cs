/*
 * Runs a modal dialog that takes money from one customer and applies it to that customer's
 * outstanding orders. The orders appear in two grids, each bound to its own DataTable: deudas on
 * tab 0 and deudasInvoice on tab 1. Almost every handler branches on
 * SuperTabControl1.SelectedTabIndex, so the active tab decides which table is read, filled or
 * saved. The operator types the amount handed over in txtEntregado. btnCobrar spreads that amount
 * over the rows' cobrar column, grid edits and double-clicks adjust single rows, and
 * calcularTotales refreshes the labels. btnGuardar saves the active table, writes a credit entry
 * and a till event, then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Pedidos;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.AppResources.Operations;
using System.Runtime.InteropServices;
using ValvaVan.Controller.Facturacion;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalCobrarDeuda : FormBase
    {
        private bool blCuenta;
        /// <summary>
        /// Theme reader; only cargarPlantilla reads through it.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// Customer credit helper. The constructor sets its DTO customer ids before the debt and
        /// credit figures are read. Guardar fills its history DTO before calling apunteCliente.
        /// </summary>
        private CCobrosACuenta obCobroACuenta;
        /// <summary>
        /// Source of both debt tables, loaded once in cargarListaDeudas.
        /// </summary>
        private ps_ordersDAO ObOrdersDAO;
        /// <summary>
        /// Starts as "Efectivo". btnGuardar_Click overwrites it with the combo's display text, and
        /// that text is what guardarPagosDeudas receives.
        /// </summary>
        private string formaPago;
        /// <summary>
        /// A nine-character code made once per dialog. It is passed to guardarPagosDeudas and
        /// appended to the till event description, so both records carry the same code.
        /// </summary>
        public string idTransaction;
        /// <summary>
        /// Rows shown on tab 0; each row's cobrar column holds the amount to collect for that
        /// order. Re-sorting replaces the whole table through ToTable, so every re-sort is followed
        /// by reassigning the grid's DataSource.
        /// </summary>
        private DataTable deudas;
        /// <summary>
        /// Same role as deudas but for tab 1 and spgDeudaInvoices; it goes through the same
        /// replace-on-sort cycle.
        /// </summary>
        private DataTable deudasInvoice;
        /// <summary>
        /// When true, saving first asks the operator to confirm that the current ticket's progress
        /// will be lost.
        /// </summary>
        private bool blTieneTicketAbierto;
        /// <summary>
        /// Result read by the caller. It is set to the rounded collected total only on a successful
        /// save, just before the dialog closes with OK.
        /// </summary>
        public Decimal dblEntregado;
        /// <summary>
        /// Supplies idCustomer for the debt queries and credit DTOs, and nombreCliente for the
        /// window title.
        /// </summary>
        private ps_sellerDTO vendedor;
        private CFormasDePago obFormasDePago = new CFormasDePago();
        /// <summary>
        /// Builds the SQL that links a saved till event to each order that received money on tab 0.
        /// </summary>
        private ps_tpv_connection_events_relationsDAO obTpvConnectionEventsRelations = new ps_tpv_connection_events_relationsDAO();
        /// <summary>
        /// The order of the steps matters. traducciones must replace the designer keys in the
        /// labels before the amounts are appended at the end, and the credit DTO ids must be set
        /// before deudaCliente and creditoDeCliente are called.
        /// </summary>
        public frmModalCobrarDeuda(Boolean TieneTicketAbierto, ps_sellerDTO vendedorSeleccionado)
        {
            InitializeComponent();

            DoubleBuffered = true;
            obXml = new CXml();
            vendedor = vendedorSeleccionado;
            obCobroACuenta = new CCobrosACuenta();
            ObOrdersDAO = new ps_ordersDAO();
            formaPago = "Efectivo";
            blTieneTicketAbierto = TieneTicketAbierto;
            // Generated before anything can be saved, so every save from this dialog uses the same
            // code.
            idTransaction = RandomString(9);
            cargarPlantilla();
            // Loads both tables and binds both grids before the labels and combo are filled.
            cargarListaDeudas();
            traducciones();
            obCobroACuenta.obCustomerCreditDTO.Id_customer = vendedor.idCustomer;
            obCobroACuenta.obCustomerCreditHistoryDTO.Id_customer = vendedor.idCustomer;
            // Uses += so the amount follows the translated caption, formatted with two decimals in
            // the current culture, for example 1234.5 becomes "1,234.50" under en-US.
            lblDeudaActual.Text += obCobroACuenta.deudaCliente().ToString("N2");
            lblLimiteDeCredito.Text += obCobroACuenta.creditoDeCliente().ToString("N2");
            // DisplayMember and ValueMember are set before DataSource so the binding uses them at
            // once. SelectedValue then carries the is_cash column, which Guardar compares with
            // "1".
            cmbFormasPago.DisplayMember = "name";
            cmbFormasPago.ValueMember = "is_cash";
            cmbFormasPago.DataSource = obFormasDePago.cargarFormasPago("is_paid = 1");
        }

        #region PLANTILLA VENTANA / TRADUCCIONES
        /// <summary>
        /// Applies colours and fonts from two XML theme documents. Each getElemento call selects
        /// the element that the following getColor, getPropiedad and getPropiedadNumerica calls
        /// read. If any step throws, the message is shown and the remaining controls keep their
        /// designer styling.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // First document: styles for the window, the main panel, the title bar, the amount
                // box and its panel.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                // getPropiedadNumerica is cast to float because the Font constructor takes a float
                // size.
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("panelAnchoLargo");
                // Image.FromFile throws if the path from the theme does not exist, which ends all
                // further styling through the catch.
                this.pnlEntregado.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("textBoxUnidades");
                this.txtEntregado.BackColor = this.obXml.getColor("BackColor");
                this.txtEntregado.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.txtEntregado.ForeColor = this.obXml.getColor("ForeColor");

                // Switches to a second document; later reads come from it.
                this.obXml.abrirDocumento("View/Tpv/defaultCantidad.xml", "ventana");
                this.obXml.getElemento("lblUnidades");
                this.lblLimiteDeCredito.BackColor = this.obXml.getColor("BackColor");
                this.lblLimiteDeCredito.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblLimiteDeCredito.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento("lblUnidades");
                this.lblEntregado.BackColor = this.obXml.getColor("BackColor");
                this.lblEntregado.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblEntregado.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento("lblUnidades");
                this.lblDeudaActual.BackColor = this.obXml.getColor("BackColor");
                this.lblDeudaActual.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblDeudaActual.ForeColor = this.obXml.getColor("ForeColor");

                // No getElemento precedes these controls, so they reuse the last "lblUnidades"
                // element selected for lblDeudaActual.
                lblTotalCobrado.BackColor = this.obXml.getColor("BackColor");
                lblTotalCobrado.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblTotalCobrado.ForeColor = this.obXml.getColor("ForeColor");
                lblVuelta.BackColor = this.obXml.getColor("BackColor");
                lblVuelta.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblVuelta.ForeColor = this.obXml.getColor("ForeColor");
                chkAntiguos.BackColor = this.obXml.getColor("BackColor");
                chkAntiguos.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                chkAntiguos.ForeColor = this.obXml.getColor("ForeColor");
                chkNuevos.BackColor = this.obXml.getColor("BackColor");
                chkNuevos.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                chkNuevos.ForeColor = this.obXml.getColor("ForeColor");

                lblFormaPago.BackColor = this.obXml.getColor("BackColor");
                lblFormaPago.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblFormaPago.ForeColor = this.obXml.getColor("ForeColor");

                // Keypad buttons look up their element by control Name, so theme keys must match
                // the designer names such as btnUno.
                this.obXml.getElemento(this.btnUno.Name);
                this.btnUno.BackColor = this.obXml.getColor("BackColor");
                this.btnUno.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnUno.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnDos.Name);
                this.btnDos.BackColor = this.obXml.getColor("BackColor");
                this.btnDos.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnDos.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnTres.Name);
                this.btnTres.BackColor = this.obXml.getColor("BackColor");
                this.btnTres.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnTres.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnCuatro.Name);
                this.btnCuatro.BackColor = this.obXml.getColor("BackColor");
                this.btnCuatro.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnCuatro.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnCinco.Name);
                this.btnCinco.BackColor = this.obXml.getColor("BackColor");
                this.btnCinco.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnCinco.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnSeis.Name);
                this.btnSeis.BackColor = this.obXml.getColor("BackColor");
                this.btnSeis.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnSeis.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnSiete.Name);
                this.btnSiete.BackColor = this.obXml.getColor("BackColor");
                this.btnSiete.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnSiete.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnOcho.Name);
                this.btnOcho.BackColor = this.obXml.getColor("BackColor");
                this.btnOcho.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnOcho.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnNueve.Name);
                this.btnNueve.BackColor = this.obXml.getColor("BackColor");
                this.btnNueve.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnNueve.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnComa.Name);
                this.btnComa.BackColor = this.obXml.getColor("BackColor");
                this.btnComa.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnComa.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnCero.Name);
                this.btnCero.BackColor = this.obXml.getColor("BackColor");
                this.btnCero.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnCero.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnAtras.Name);
                this.btnAtras.BackColor = this.obXml.getColor("BackColor");
                this.btnAtras.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnAtras.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnGuardar.Name);
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");
                // btnCobrar and btnBorrar have no element of their own and take the values of the
                // btnGuardar element selected just above.
                this.btnCobrar.BackColor = this.obXml.getColor("BackColor");
                this.btnCobrar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnCobrar.ForeColor = this.obXml.getColor("ForeColor");
                this.btnBorrar.BackColor = this.obXml.getColor("BackColor");
                this.btnBorrar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnBorrar.ForeColor = this.obXml.getColor("ForeColor");
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Replaces the designer's translation keys (for example TPV_LIMITE_CREDITO) with
        /// translated text. The title also gets " Cliente: " and the customer's name.
        /// </summary>
        private void traducciones()
        {
            this.Text = new FormBase().PerformTranslate(this.Text, TranslationType.Generic) +" Cliente: "+vendedor.nombreCliente;
            this.lblLimiteDeCredito.Text = new FormBase().PerformTranslate(lblLimiteDeCredito.Text, TranslationType.Generic);
            this.lblEntregado.Text = new FormBase().PerformTranslate(lblEntregado.Text, TranslationType.Generic);
            this.lblDeudaActual.Text = new FormBase().PerformTranslate(lblDeudaActual.Text, TranslationType.Generic);

            lblFormaPago.Text = PerformTranslate("FAC_FORMA_PAGO");
        }
        #endregion

        #region EVENTOS AL CLICK
        /// <summary>
        /// Save entry point. It requires some collection on the active tab and, when a ticket is
        /// open, a Yes confirmation before Guardar runs.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo's display name is what gets stored as the payment method.
                formaPago = cmbFormasPago.Text;
                // Rounds the active tab's sum of cobrar to the number of decimals in the TPV
                // settings; this same rounded value is recorded everywhere in Guardar.
                Decimal TotalCobrado = Tools.ps_round(this.totalCobrado(), Convert.ToInt32(Properties.Settings.Default.obTPV.Uds_decimales), -1);
                // Either condition is enough. With only a credit row of -10, the total is -10,
                // which is not above zero, but existeCobroModificado is true, so the save goes
                // ahead.
                if (existeCobroModificado() || TotalCobrado > 0)
                {
                    if (blTieneTicketAbierto)
                    {
                        // Declining this prompt does nothing further, and the dialog stays open
                        // with its rows untouched.
                        if (MessageBox.Show("Si continua perderá el progreso del ticket actual,¿Desea continuar?", "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.Guardar(TotalCobrado);
                        }
                    }
                    else
                    {
                        this.Guardar(TotalCobrado);
                    }
                }
                else
                {
                    CMessageBox.Show("No se ha realizado ningun cobro", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the check or the save is shown as a plain message, and the
                // dialog stays open.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Persists the active tab's table, then records the payment as a customer credit entry and
        /// a till event. Only tab 0 also links the event to its orders. Any later step runs only
        /// when guardarPagosDeudas returns true; otherwise an error is shown and the dialog stays
        /// open.
        /// </summary>
        private void Guardar(Decimal TotalCobrado)
        {
            CPedido obPedido = new CPedido();
            // Tab 0 saves deudas; the else branch saves deudasInvoice.
            if (SuperTabControl1.SelectedTabIndex == 0)
            {
                if (obPedido.guardarPagosDeudas(deudas, formaPago, idTransaction))
                {
                    // Credit history entry with nothing in D_amount and the collected total in
                    // H_amount. Name and Date_add both take the current time in the format
                    // CTime.toMysqlDateTime produces.
                    obCobroACuenta.obCustomerCreditHistoryDTO.D_amount = "0";
                    obCobroACuenta.obCustomerCreditHistoryDTO.H_amount = TotalCobrado.ToString();
                    obCobroACuenta.obCustomerCreditHistoryDTO.Name = "Entrega a cuenta el día " + CTime.toMysqlDateTime(System.DateTime.Now);
                    obCobroACuenta.obCustomerCreditHistoryDTO.Date_add = CTime.toMysqlDateTime(System.DateTime.Now);
                    obCobroACuenta.apunteCliente();

                    // Apuntamos la entrada de dinero en caja.
                    CTerminales obTerminal = new CTerminales();
                    // The employee and connection ids come from application settings, not from
                    // this dialog.
                    obTerminal.obTpvConnectionEventsDTO.Id_employee = Properties.Settings.Default.strIdEmpleado;
                    obTerminal.obTpvConnectionEventsDTO.Id_tpv_connection = Properties.Settings.Default.strIdConexion;
                    // SelectedValue is the is_cash value of the chosen payment method. "1" records
                    // event type 5 with the cash text; anything else records type 6 and names the
                    // method in the description.
                    if(cmbFormasPago.SelectedValue.ToString() == "1")
                    {
                        obTerminal.obTpvConnectionEventsDTO.Event_type = "5";
                        obTerminal.obTpvConnectionEventsDTO.Event_description = PerformTranslate("DEUDA_COBRADA_EFECTIVO") + idTransaction;
                    }
                    else
                    {
                        obTerminal.obTpvConnectionEventsDTO.Event_type = "6";
                        obTerminal.obTpvConnectionEventsDTO.Event_description = PerformTranslate("DEUDA_COBRADA_OTRAFORMAPAGO") + cmbFormasPago.Text + PerformTranslate("MOVIMIENTO") + idTransaction;
                    }
                    obTerminal.obTpvConnectionEventsDTO.Event_value = TotalCobrado.ToString();
                    obTerminal.obTpvConnectionEventsDTO.Date = CTime.toMysqlDateTime(System.DateTime.Now);
                    // GuardarEvento's returned id is needed below to link the orders to this
                    // event.
                    Int32 IdEvento = obTerminal.GuardarEvento();
                    // Links each row whose cobrar is non-zero, which includes negative credit rows
                    // set by totalAfavorCliente; rows with zero cobrar get no link.
                    foreach (DataRow row in deudas.Rows)
                    {
                        if (Tools.ConvertToDecimal(row["cobrar"].ToString(), false) != 0)
                        {
                            Tools.EjecutaConsulta(obTpvConnectionEventsRelations.insert(IdEvento.ToString(), row["id_order"].ToString()));
                        }
                    }

                    // Caller reads dblEntregado after seeing DialogResult.OK; closing follows
                    // immediately.
                    dblEntregado = TotalCobrado;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    CMessageBox.Show("Se ha producido un error en la operación", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } 
            else
            {
                // Tab 1 follows the same steps as tab 0 but writes no event-to-order relations.
                if (obPedido.guardarPagosDeudas(deudasInvoice, formaPago, idTransaction))
                {
                    obCobroACuenta.obCustomerCreditHistoryDTO.D_amount = "0";
                    obCobroACuenta.obCustomerCreditHistoryDTO.H_amount = TotalCobrado.ToString();
                    obCobroACuenta.obCustomerCreditHistoryDTO.Name = "Entrega a cuenta el día " + CTime.toMysqlDateTime(System.DateTime.Now);
                    obCobroACuenta.obCustomerCreditHistoryDTO.Date_add = CTime.toMysqlDateTime(System.DateTime.Now);
                    obCobroACuenta.apunteCliente();

                    // Apuntamos la entrada de dinero en caja.
                    CTerminales obTerminal = new CTerminales();
                    obTerminal.obTpvConnectionEventsDTO.Id_employee = Properties.Settings.Default.strIdEmpleado;
                    obTerminal.obTpvConnectionEventsDTO.Id_tpv_connection = Properties.Settings.Default.strIdConexion;
                    if (cmbFormasPago.SelectedValue.ToString() == "1")
                    {
                        obTerminal.obTpvConnectionEventsDTO.Event_type = "5";
                        obTerminal.obTpvConnectionEventsDTO.Event_description = PerformTranslate("DEUDA_COBRADA_EFECTIVO") + idTransaction;
                    }
                    else
                    {
                        obTerminal.obTpvConnectionEventsDTO.Event_type = "6";
                        obTerminal.obTpvConnectionEventsDTO.Event_description = PerformTranslate("DEUDA_COBRADA_OTRAFORMAPAGO") + cmbFormasPago.Text + PerformTranslate("MOVIMIENTO") + idTransaction;
                    }
                    obTerminal.obTpvConnectionEventsDTO.Event_value = TotalCobrado.ToString();
                    obTerminal.obTpvConnectionEventsDTO.Date = CTime.toMysqlDateTime(System.DateTime.Now);
                    // The event id is not needed here because no relation rows are written for
                    // this tab.
                    obTerminal.GuardarEvento();

                    dblEntregado = TotalCobrado;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    CMessageBox.Show("Se ha producido un error en la operación", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Every keypad button goes through escribirReferencia, so all keypad input follows the
        /// same path as typed input.
        /// </summary>
        private void btnComa_Click(object sender, EventArgs e)
        {
            this.escribirReferencia(",");
        }
        private void btnCero_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("0");
        }
        private void btnUno_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("1");
        }
        private void btnDos_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("2");
        }
        private void btnTres_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("3");
        }
        private void btnCuatro_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("4");
        }
        private void btnCinco_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("5");
        }
        private void btnSeis_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("6");
        }
        private void btnSiete_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("7");
        }
        private void btnOcho_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("8");
        }
        private void btnNueve_Click(object sender, EventArgs e)
        {
            this.escribirReferencia("9");
        }
        private void btnAtras_Click(object sender, EventArgs e)
        {
            borrarEnReferencia();
        }

        /// <summary>
        /// Appending to Text raises TextChanged, which normalizes the separator and recalculates
        /// totals. Focus returns to the box so a following Enter key applies the amount.
        /// </summary>
        private void escribirReferencia(String strCaracter)
        {
            this.txtEntregado.Text += strCaracter;
            this.txtEntregado.Focus();
        }

        /// <summary>
        /// Removes the last character only when there is one, so pressing C on an empty box just
        /// refocuses it.
        /// </summary>
        private void borrarEnReferencia()
        {
            if (this.txtEntregado.Text.Length > 0)
            {
                this.txtEntregado.Text = this.txtEntregado.Text.Remove(this.txtEntregado.Text.Length - 1, 1);
            }
            this.txtEntregado.Focus();
        }
        #endregion

        #region CARGAR DATOS
        /// <summary>
        /// Loads both tables sorted by invoice number, ascending. ToTable copies the rows in that
        /// order, so a table's row position matches the grid row that shows it, and the edit
        /// handlers rely on this to index Rows directly.
        /// </summary>
        private void cargarListaDeudas()
        {
            deudas = ObOrdersDAO.dameDeudasCliente(vendedor.idCustomer);
            deudas.DefaultView.Sort = "number ASC";
            deudas = deudas.DefaultView.ToTable();
            this.spgDeudas.PrimaryGrid.DataSource = deudas;
            deudasInvoice = ObOrdersDAO.dameDeudasClienteInvoice(vendedor.idCustomer);
            deudasInvoice.DefaultView.Sort = "number ASC";
            deudasInvoice = deudasInvoice.DefaultView.ToTable();
            this.spgDeudaInvoices.PrimaryGrid.DataSource = deudasInvoice;
        }
        #endregion
        /// <summary>
        /// Forces tab 0 active at load, even though the designer leaves SelectedTabIndex at 1, so
        /// the first data handlers see deudas.
        /// </summary>
        private void frmCobrar_Load(object sender, EventArgs e)
        {
            SuperTabControl1.SelectedTabIndex = 0;
            txtEntregado.Focus();
        }
        /// <summary>
        /// Runs after every change to the amount box, typed or from the keypad. It checks the text
        /// converts to a decimal, makes "." the decimal separator, restores the caret position and
        /// refreshes the totals.
        /// </summary>
        private void txtImporte_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox obTextbox = (TextBox)sender;
                // Serves only as a validity check: if the conversion throws, control passes to the
                // catch before the text is rewritten.
                Decimal NumeroValidado = Tools.ConvertToDecimal(this.txtEntregado.Text, false);
                int SelectionStart = obTextbox.SelectionStart;
                // In a culture whose separator is "," or ".", the result uses "."; for example
                // "12,5" becomes "12.5". When this changes the text, TextChanged fires again, and
                // that pass finds no comma left to replace.
                obTextbox.Text = obTextbox.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", ".");
                obTextbox.SelectionStart = SelectionStart;
                calcularTotales();
            }
            catch
            {
                // Totals are still refreshed for bad input. The warning is skipped for an empty
                // box, so clearing it stays silent.
                this.calcularTotales();
                if (this.txtEntregado.Text != "")
                {
                    CMessageBox.Show("Introduce una cantidad válida", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Enter spreads the amount over the rows through btnCobrar; it does not save.
        /// </summary>
        private void txtEntregado_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnCobrar.PerformClick();
            }
        }

        #region EDICIÓN EN EL GRID
        /// <summary>
        /// Native call used by the Shown handler to bring this window to the front.
        /// </summary>
        [DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// The designer sets TopMost so the dialog opens on top. Once shown it drops TopMost, so
        /// later message boxes and windows are not hidden behind it, and asks Windows to focus it.
        /// </summary>
        private void frmModalCobrarDeuda_Shown(object sender, EventArgs e)
        {
            this.TopMost = false;
            SetForegroundWindow(this.Handle);
        }

        /// <summary>
        /// Has a side effect: every row with a negative deuda (a balance in the customer's favour)
        /// gets that negative value in cobrar. It returns the sum of their absolute values, for
        /// example -10 and -5 return 15.
        /// </summary>
        private Decimal totalAfavorCliente()
        {
            Decimal totalAFacturarEnEstaOrden;
            totalAFacturarEnEstaOrden = 0;

            foreach (DataRow row in deudas.Rows)
            {
                Decimal deuda = Tools.ConvertToDecimal(row["deuda"].ToString(),false);
                if (deuda < 0)
                {
                    row["cobrar"] = Tools.ConvertToDecimal(deuda.ToString(), false);
                    totalAFacturarEnEstaOrden -= deuda;
                }
            }
            return totalAFacturarEnEstaOrden;
        }

        /// <summary>
        /// Distributes the amount handed over across the active tab's rows, oldest or newest
        /// invoice first depending on the checkboxes. It then restores ascending order, rebinds the
        /// grid and refreshes totals. A conversion failure shows a warning.
        /// </summary>
        private void btnCobrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (SuperTabControl1.SelectedTabIndex == 0)
                {
                    // The customer's credits are added to the cash. With 100 typed and one row at
                    // -10, Entregado becomes 110 and that row's cobrar is already -10.
                    Decimal Entregado = Tools.ConvertToDecimal(txtEntregado.Text, false) + this.totalAfavorCliente();
                    // Sorting decides which invoices are paid first when the money runs short.
                    if (chkAntiguos.Checked)
                    {
                        deudas.DefaultView.Sort = "number ASC";
                        deudas = deudas.DefaultView.ToTable();
                    }
                    else
                    {
                        deudas.DefaultView.Sort = "number DESC";
                        deudas = deudas.DefaultView.ToTable();
                    }

                    foreach (DataRow row in deudas.Rows)
                    {
                        Decimal deuda = Tools.ConvertToDecimal(row["deuda"].ToString(), false);
                        // A positive debt that fits is paid in full and used up. Example with rows
                        // 40, -10, 80 and Entregado 110: the first row gets 40, leaving 70.
                        if (Entregado - deuda >= 0 && deuda > 0)
                        {
                            row["cobrar"] = Tools.ConvertToDecimal(deuda.ToString(), false);
                            Entregado -= deuda;
                        }
                        else if (Entregado - deuda >= 0 && deuda < 0)
                        {
                            // A credit row keeps its negative cobrar and does not reduce
                            // Entregado, because its amount was already added by
                            // totalAfavorCliente. In the example the second row keeps -10 and 70
                            // remains.
                            row["cobrar"] = Tools.ConvertToDecimal(deuda.ToString(), false);
                        }
                        else
                        {
                            // The row that no longer fits takes whatever is left, and every later
                            // row gets 0. In the example the third row gets 70, so the total
                            // collected is 40 - 10 + 70 = 100 and the change is 0.
                            row["cobrar"] = Entregado;
                            Entregado = 0;
                        }
                    }
                    // Restores ascending order so the grid rows and the row positions used by the
                    // edit handlers line up again.
                    deudas.DefaultView.Sort = "number ASC";
                    deudas = deudas.DefaultView.ToTable();
                    spgDeudas.PrimaryGrid.DataSource = deudas;
                    this.calcularTotales();
                }
                else
                {
                    // Tab 1 adds no credit from negative rows; only the typed amount is spread.
                    Decimal Entregado = Tools.ConvertToDecimal(txtEntregado.Text, false);
                    if (chkAntiguos.Checked)
                    {
                        deudasInvoice.DefaultView.Sort = "number ASC";
                        deudasInvoice = deudasInvoice.DefaultView.ToTable();
                    }
                    else
                    {
                        deudasInvoice.DefaultView.Sort = "number DESC";
                        deudasInvoice = deudasInvoice.DefaultView.ToTable();
                    }

                    foreach (DataRow row in deudasInvoice.Rows)
                    {
                        // Once the money is used up, later rows are set to 0, clearing earlier
                        // values.
                        if (Entregado > 0)
                        {
                            Decimal deuda = Tools.ConvertToDecimal(row["deuda"].ToString(), false);
                            if (Entregado - deuda >= 0)
                            {
                                row["cobrar"] = Tools.ConvertToDecimal(deuda.ToString(), false);
                                Entregado -= deuda;
                            }
                            else
                            {
                                row["cobrar"] = Entregado;
                                Entregado = 0;
                            }
                        }
                        else
                        {
                            row["cobrar"] = 0;
                        }
                    }
                    deudasInvoice.DefaultView.Sort = "number ASC";
                    deudasInvoice = deudasInvoice.DefaultView.ToTable();
                    spgDeudaInvoices.PrimaryGrid.DataSource = deudasInvoice;
                    this.calcularTotales();
                }
            }
            catch (Exception)
            {
                // Any failure during distribution, including an unconvertible amount, shows only
                // this warning.
                CMessageBox.Show("Introduce una cantidad válida", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sums cobrar over the active tab's table into "Total cobrado". It shows the typed amount
        /// minus that sum as "Total a devolver", for example 150 typed and 120 collected shows
        /// 30.00.
        /// </summary>
        private void calcularTotales()
        {
            try
            {
                if (SuperTabControl1.SelectedTabIndex == 0)
                {
                    Decimal TotalCobrado = 0;
                    foreach (DataRow row in deudas.Rows)
                    {
                        TotalCobrado += Tools.ConvertToDecimal(row["cobrar"].ToString(), false);
                    }
                    lblTotalCobrado.Text = "Total cobrado: " + TotalCobrado.ToString("N2");
                    Decimal Vuelta = Tools.ConvertToDecimal(txtEntregado.Text, false) - TotalCobrado;
                    lblVuelta.Text = "Total a devolver: " + Vuelta.ToString("N2");
                }
                else
                {
                    Decimal TotalCobrado = 0;
                    foreach (DataRow row in deudasInvoice.Rows)
                    {
                        TotalCobrado += Tools.ConvertToDecimal(row["cobrar"].ToString(), false);
                    }
                    lblTotalCobrado.Text = "Total cobrado: " + TotalCobrado.ToString("N2");
                    Decimal Vuelta = Tools.ConvertToDecimal(txtEntregado.Text, false) - TotalCobrado;
                    lblVuelta.Text = "Total a devolver: " + Vuelta.ToString("N2");
                }
            }
            catch
            {
                // On failure only the change label resets to 0.00; the collected-total label keeps
                // its previous text.
                Decimal Vuelta = 0;
                lblVuelta.Text = "Total a devolver: " + Vuelta.ToString("N2");
            }
        }

        /// <summary>
        /// Sums cobrar over every row of the active table except the one at indexLineaEditada. The
        /// edit handlers use it to cap a single row so all rows together never exceed the amount
        /// handed over.
        /// </summary>
        private Decimal calcularTotalOtrasLineas(int indexLineaEditada)
        {
            if (SuperTabControl1.SelectedTabIndex == 0)
            {
                Decimal TotalCobrado = 0;
                foreach (DataRow row in deudas.Rows)
                {
                    // Compares row positions, so the index must be a position in the current
                    // table, which the grid row index is while both follow the same order.
                    if (deudas.Rows.IndexOf(row) != indexLineaEditada)
                    {
                        TotalCobrado += Tools.ConvertToDecimal(row["cobrar"].ToString(), false);
                    }
                }
                return TotalCobrado;
            }
            else
            {
                Decimal TotalCobrado = 0;
                foreach (DataRow row in deudasInvoice.Rows)
                {
                    if (deudasInvoice.Rows.IndexOf(row) != indexLineaEditada)
                    {
                        TotalCobrado += Tools.ConvertToDecimal(row["cobrar"].ToString(), false);
                    }
                }
                return TotalCobrado;
            }
        }

        /// <summary>
        /// True as soon as one row in the active table has a non-zero cobrar, positive or negative;
        /// an empty table returns false.
        /// </summary>
        private bool existeCobroModificado()
        {
            if (SuperTabControl1.SelectedTabIndex == 0)
            {
                foreach(DataRow row in deudas.Rows)
                {
                    if(Tools.ConvertToDecimal(row["cobrar"].ToString(), false) != 0)
                    {
                        return true;
                    }
                }
            }
            else
            {
                foreach (DataRow row in deudasInvoice.Rows)
                {
                    if (Tools.ConvertToDecimal(row["cobrar"].ToString(), false) != 0)
                    {
                        return true;
                    }
                }
            }
           return false;
        }

        /// <summary>
        /// Unrounded sum of cobrar for the active tab; btnGuardar_Click rounds it before use.
        /// </summary>
        private Decimal totalCobrado()
        {
            if (SuperTabControl1.SelectedTabIndex == 0)
            {
                Decimal TotalCobrado = 0;
                foreach (DataRow row in deudas.Rows)
                {
                    TotalCobrado += Tools.ConvertToDecimal(row["cobrar"].ToString(), false);
                }
                return TotalCobrado;
            }
            else
            {
                Decimal TotalCobrado = 0;
                foreach (DataRow row in deudasInvoice.Rows)
                {
                    TotalCobrado += Tools.ConvertToDecimal(row["cobrar"].ToString(), false);
                }
                return TotalCobrado;
            }
        }

        /// <summary>
        /// Zeroes cobrar on every row of the active tab and refreshes totals. Exceptions are
        /// swallowed, so a failure leaves the values as they were with no message.
        /// </summary>
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (SuperTabControl1.SelectedTabIndex == 0)
                {
                    Decimal Cero = 0;
                    foreach (DataRow row in deudas.Rows)
                    {
                        row["cobrar"] = Cero;
                    }
                    this.calcularTotales();
                }
                else
                {
                    Decimal Cero = 0;
                    foreach (DataRow row in deudasInvoice.Rows)
                    {
                        row["cobrar"] = Cero;
                    }
                    this.calcularTotales();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks a value typed into the Cobrar cell of spgDeudas and rewrites it into the allowed
        /// range, then refreshes totals and shows one warning for the rule that applied. validacion
        /// records that rule: 1 means capped at the pending debt, 2 means negative reset to 0, 3
        /// means capped at the money still available.
        /// </summary>
        private void spgDeudas_EndEdit(object sender, GridEditEventArgs e)
        {
            // Declared outside the try so the catch can reset the row being edited; it stays 0 if
            // the failure happens before the active row is read.
            int indexRow = 0;
            try
            {
                int indice = 0;
                // The grid's active row index is used as a position in deudas, which holds while
                // the table is in ascending order.
                GridElement Row = spgDeudas.PrimaryGrid.Rows[spgDeudas.PrimaryGrid.ActiveRow.RowIndex];
                indice = spgDeudas.PrimaryGrid.ActiveRow.RowIndex;
                indexRow = indice;
                // Column 7 is Cobrar, so the local named deuda holds the entered amount. Column 6
                // is Pendiente, so the local named pagado holds the outstanding debt.
                String strDeuda = Row.GridPanel.GetCell(indice, 7).Value.ToString();
                String strPagado = Row.GridPanel.GetCell(indice, 6).Value.ToString();
                int validacion = 0;
                Decimal deuda = Tools.ConvertToDecimal(strDeuda,false);
                Decimal pagado = Tools.ConvertToDecimal(strPagado,false);
                Decimal entregado = Tools.ConvertToDecimal(txtEntregado.Text, false);
                Decimal TotalOtrasLineas = calcularTotalOtrasLineas(indice);
                // Entered more than is pending. Example: 80 entered, 50 pending, 30 on other rows,
                // 100 handed over gives cobrar 50 and warning 1. With 60 handed over, 50 + 30
                // exceeds 60, so cobrar becomes 30 and warning 3 is shown.
                if (deuda > pagado)
                {
                    if (pagado + TotalOtrasLineas > entregado)
                    {
                        deudas.Rows[indice]["cobrar"] = entregado - TotalOtrasLineas;
                        validacion = 3;
                    }
                    else
                    {
                        deudas.Rows[indice]["cobrar"] = pagado;
                        validacion = 1;
                    }
                }
                else if (deuda < 0)
                {
                    // A negative entry is reset to 0 with warning 2.
                    deudas.Rows[indice]["cobrar"] = 0;
                    validacion = 2;
                }
                else
                {
                    // A valid entry that, added to the other rows, exceeds the money handed over
                    // is reduced to what is left. Example: 40 entered, 30 elsewhere, 60 handed
                    // over gives 30.
                    if (deuda + TotalOtrasLineas > entregado)
                    {
                        deudas.Rows[indice]["cobrar"] = entregado - TotalOtrasLineas;
                        validacion = 3;
                    }
                    else
                    {
                        deudas.Rows[indice]["cobrar"] = deuda;
                    }
                }
                // Totals refresh before the warning so the labels already show the corrected value
                // while the message is open.
                this.calcularTotales();
                if (validacion == 1)
                {
                    MessageBox.Show(PerformTranslate("COM_NO_SE_PUEDE_COBRAR_MÁS_DE_LA_DEUDA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (validacion == 2)
                {
                    MessageBox.Show(PerformTranslate("COM_NO_SE_PUDE_COBRAR_NEGATIVO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (validacion == 3)
                {
                    MessageBox.Show(PerformTranslate("COM_NO_SE_PUDE_COBRAR_MÁS_DEL_DINERO_ENTREGADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                // Any failure, such as an empty or invalid amount box, clears this row's cobrar
                // and asks for the delivered money first.
                deudas.Rows[indexRow]["cobrar"] = 0;
                this.calcularTotales();
                MessageBox.Show(PerformTranslate("COM_INTRODUCE_PRIMERO_EL_DINERO_ENTREGADO_POR_EL_CLIENTE"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Double-clicking any cell except Cobrar fills that row with its full pending debt,
        /// reduced to the money still available. Example: 100 handed over, 70 on other rows, 50
        /// pending gives cobrar 30.
        /// </summary>
        private void spgDeudas_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            try
            {
                int indice = 0;
                GridElement Row = spgDeudas.PrimaryGrid.Rows[spgDeudas.PrimaryGrid.ActiveRow.RowIndex];
                indice = spgDeudas.PrimaryGrid.ActiveRow.RowIndex;
                // Excludes column 7 so a double-click meant to edit the Cobrar cell does not
                // overwrite it.
                if (spgDeudas.PrimaryGrid.ActiveCell.ColumnIndex != 7)
                {

                    // Column 6 is Pendiente, the outstanding amount for this order.
                    String strDeuda = Row.GridPanel.GetCell(indice, 6).Value.ToString();
                    Decimal entregado = Tools.ConvertToDecimal(txtEntregado.Text, false);
                    Decimal TotalOtrasLineas = this.calcularTotalOtrasLineas(indice);
                    Decimal deuda = Tools.ConvertToDecimal(strDeuda, false);
                    if (deuda + TotalOtrasLineas > entregado)
                    {
                        deudas.Rows[indice]["cobrar"] = entregado - TotalOtrasLineas;
                    }
                    else
                    {
                        deudas.Rows[indice]["cobrar"] = deuda;
                    }
                    this.calcularTotales();
                }
            }
            catch
            {
                // Failures, including an amount that fails to convert, only show this warning and
                // leave the row unchanged.
                CMessageBox.Show(PerformTranslate("COM_INTRODUCE_PRIMERO_EL_DINERO_ENTREGADO_POR_EL_CLIENTE"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        /// <summary>
        /// The two checkboxes behave as a pair with exactly one checked. Click fires after the box
        /// has toggled, so unchecking Antiguos checks Nuevos and the other way round.
        /// </summary>
        private void chkAntiguos_Click(object sender, EventArgs e)
        {
            if (chkAntiguos.Checked)
            {
                chkNuevos.Checked = false;
            }
            else
            {
                chkNuevos.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of chkAntiguos_Click, keeping the pair mutually exclusive from this side.
        /// </summary>
        private void chkNuevos_Click(object sender, EventArgs e)
        {
            if (chkNuevos.Checked)
            {
                chkAntiguos.Checked = false;
            }
            else
            {
                chkAntiguos.Checked = true;
            }
        }

        /// <summary>
        /// Same filling rule as spgDeudas_CellDoubleClick but on deudasInvoice.
        /// </summary>
        private void spgDeudaInvoices_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            try
            {
                int indice = 0;
                GridElement Row = spgDeudaInvoices.PrimaryGrid.Rows[spgDeudaInvoices.PrimaryGrid.ActiveRow.RowIndex];
                indice = spgDeudaInvoices.PrimaryGrid.ActiveRow.RowIndex;
                if (spgDeudaInvoices.PrimaryGrid.ActiveCell.ColumnIndex != 7)
                {
                    String strDeuda = Row.GridPanel.GetCell(indice, 6).Value.ToString();
                    // An empty amount box becomes "0" first. Setting it raises TextChanged, and
                    // with nothing handed over the row gets 0 minus the other rows.
                    if (txtEntregado.Text == "")
                    {
                        txtEntregado.Text = "0";
                    }
                    Decimal entregado = Tools.ConvertToDecimal(txtEntregado.Text, false);
                    Decimal TotalOtrasLineas = this.calcularTotalOtrasLineas(indice);
                    Decimal deuda = Tools.ConvertToDecimal(strDeuda, false);
                    if (deuda + TotalOtrasLineas > entregado)
                    {
                        deudasInvoice.Rows[indice]["cobrar"] = entregado - TotalOtrasLineas;
                    }
                    else
                    {
                        deudasInvoice.Rows[indice]["cobrar"] = deuda;
                    }
                    this.calcularTotales();
                }
            }
            catch
            {
                CMessageBox.Show(PerformTranslate("COM_INTRODUCE_PRIMERO_EL_DINERO_ENTREGADO_POR_EL_CLIENTE"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same validation and capping as spgDeudas_EndEdit, applied to deudasInvoice, with the
        /// warnings shown through CMessageBox.
        /// </summary>
        private void spgDeudaInvoices_EndEdit(object sender, GridEditEventArgs e)
        {
            int indexRow = 0;
            try
            {
                int indice = 0;
                GridElement Row = spgDeudaInvoices.PrimaryGrid.Rows[spgDeudaInvoices.PrimaryGrid.ActiveRow.RowIndex];
                indice = spgDeudaInvoices.PrimaryGrid.ActiveRow.RowIndex;
                indexRow = indice;
                // As on tab 0, column 7 (Cobrar) fills the local named deuda and column 6
                // (Pendiente) fills pagado.
                String strDeuda = Row.GridPanel.GetCell(indice, 7).Value.ToString();
                String strPagado = Row.GridPanel.GetCell(indice, 6).Value.ToString();
                int validacion = 0;
                Decimal deuda = Tools.ConvertToDecimal(strDeuda, false);
                Decimal pagado = Tools.ConvertToDecimal(strPagado, false);
                Decimal entregado = Tools.ConvertToDecimal(txtEntregado.Text, false);
                Decimal TotalOtrasLineas = calcularTotalOtrasLineas(indice);
                if (deuda > pagado)
                {
                    if (pagado + TotalOtrasLineas > entregado)
                    {
                        deudasInvoice.Rows[indice]["cobrar"] = entregado - TotalOtrasLineas;
                        validacion = 3;
                    }
                    else
                    {
                        deudasInvoice.Rows[indice]["cobrar"] = pagado;
                        validacion = 1;
                    }
                }
                else if (deuda < 0)
                {
                    deudasInvoice.Rows[indice]["cobrar"] = 0;
                    validacion = 2;
                }
                else
                {
                    if (deuda + TotalOtrasLineas > entregado)
                    {
                        deudasInvoice.Rows[indice]["cobrar"] = entregado - TotalOtrasLineas;
                        validacion = 3;
                    }
                    else
                    {
                        deudasInvoice.Rows[indice]["cobrar"] = deuda;
                    }
                }
                this.calcularTotales();
                if (validacion == 1)
                {
                    CMessageBox.Show(PerformTranslate("COM_NO_SE_PUEDE_COBRAR_MÁS_DE_LA_DEUDA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (validacion == 2)
                {
                    CMessageBox.Show(PerformTranslate("COM_NO_SE_PUDE_COBRAR_NEGATIVO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (validacion == 3)
                {
                    CMessageBox.Show(PerformTranslate("COM_NO_SE_PUDE_COBRAR_MÁS_DEL_DINERO_ENTREGADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                // Clears only the row being edited, then asks for the delivered amount first.
                deudasInvoice.Rows[indexRow]["cobrar"] = 0;
                this.calcularTotales();
                CMessageBox.Show(PerformTranslate("COM_INTRODUCE_PRIMERO_EL_DINERO_ENTREGADO_POR_EL_CLIENTE"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Builds a string of the given length from uppercase letters and digits, 36 symbols, each
        /// picked independently.
        /// </summary>
        public static string RandomString(int length)
        {
            // A new Random is seeded from the clock on each call; the constructor calls this
            // method only once per dialog.
            System.Random random = new System.Random();
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(Enumerable.Repeat(chars, length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }
    }
}
