/*
 * Lets the user pick customer filters (code, name, city, postcode, group, status, opt-in,
 * newsletter, sign-up dates, credit), turns them into MySQL text, loads several DataTables and
 * hands them to a Stimulsoft report template chosen by report type and grouping. The report is
 * then previewed, printed on the default or a chosen printer, or exported to a file. The Load
 * handler sets defaults, and selecting combo indexes there fires the handlers that fill the date
 * range and enable grouping options. The preview and print buttons call generarInforme, which
 * always calls cargarTablas first, so the tables reflect the filters at the moment of the click.
 * The query pieces live in fields that cargarTablas resets on every run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ValvaVan.View.Generics;
using Stimulsoft.Base;
using System.IO;
using Stimulsoft.Report;
using System.Drawing.Printing;
using ValvaVan.Model.DAO;
using ValvaVan.View.Tpv;
using ValvaVan.Controller.Clientes;
using MySql.Data.MySqlClient;

namespace ValvaVan.View.Informes {
    public partial class frmModalInformeClientes : FormBase {
        private string agrupamiento = "";
        /// <summary>
        /// SELECT and JOIN part of the customer query, rebuilt by cargarTablas and shared by the
        /// four customer queries it runs.
        /// </summary>
        private string consultaBase = "";
        /// <summary>
        /// Runs every SQL string in this form through ejecutarMainSQL and returns the results as
        /// DataTables.
        /// </summary>
        private ps_productDAO controller = new ps_productDAO();
        /// <summary>
        /// The "and ..." conditions appended after "where 1"; cargarTablas clears and rebuilds it
        /// on each call.
        /// </summary>
        private string filtros = "";

        /*Controllers*/
        private CClientes obClientes = new CClientes(true);
        private CDirecciones obDirecciones = new CDirecciones();
        /// <summary>
        /// Used by the group Leave handlers to look up a group name from its code.
        /// </summary>
        private CGrupos obGrupo = new CGrupos();
        private ValvaVan.Controller.Pedidos.CPedido obPedidos = new ValvaVan.Controller.Pedidos.CPedido();

        /// <summary>
        /// Reads the colour and font settings that cargarPlantilla applies.
        /// </summary>
        private ValvaVan.AppResources.Operations.CXml obXml = new ValvaVan.AppResources.Operations.CXml();
        /// <summary>
        /// ORDER BY clause built from the ordering radio buttons, appended after any GROUP BY.
        /// </summary>
        private string orden = "";
        /// <summary>
        /// Orders whose payments do not cover their total, with invoice numbers from order_invoice;
        /// registered as "Deudas facturacion online".
        /// </summary>
        private DataTable pCustomerDebt = new DataTable();

        /// <summary>
        /// Same debt calculation, with invoice numbers taken from the invoice table; registered as
        /// "Deudas facturacion interna".
        /// </summary>
        private DataTable pCustomerDebtInvoice = new DataTable();
        /// <summary>
        /// One row per non-deleted customer with total spent and last connection date, for the
        /// sales report.
        /// </summary>
        private DataTable pCustomerOrders = new DataTable();
        /// <summary>
        /// Bank-account rows for report type 5; for other types it is filled from the zone table,
        /// so a source with this name is always registered.
        /// </summary>
        private DataTable pGroupedCustomerBank = new DataTable();
        /// <summary>
        /// Filtered customers collapsed to one row per id_customer.
        /// </summary>
        private DataTable pGroupedCustomers = new DataTable();
        private DataTable pGroupedCustomersAddress = new DataTable();
        /// <summary>
        /// Table name prefix from settings, put in front of every table name in the SQL strings,
        /// e.g. prefix + "customer".
        /// </summary>
        private string ps_ = Properties.Settings.Default.strBDPrefix;

        /*Consultas de datos*/
        private DataTable psAddress = new DataTable();
        private DataTable psCredit = new DataTable();
        /// <summary>
        /// Filtered customers with one row per address and group combination that the joins
        /// produce.
        /// </summary>
        private DataTable psCustomers = new DataTable();
        private DataTable psGroups = new DataTable();
        /// <summary>
        /// The full state table, with no filters applied.
        /// </summary>
        private DataTable psStates = new DataTable();

        /// <summary>
        /// Styling from cargarPlantilla is applied after InitializeComponent has created the
        /// controls; TranslateForm, inherited from FormBase, runs last.
        /// </summary>
        public frmModalInformeClientes() {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.cargarPlantilla();
            this.TranslateForm(this);
        }

        /// <summary>
        /// Escapes quotes and backslashes for use inside a quoted MySQL literal, and turns null
        /// into an empty string; for example O'Neil becomes O\'Neil.
        /// </summary>
        private static string escaparSql(string valor) {
            return MySqlHelper.EscapeString(valor ?? "");
        }

        /// <summary>
        /// Wired to the cancel button; it only closes the form without building a report.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Opens the customer picker modally and copies the chosen id into the lower code bound.
        /// </summary>
        private void btnCliDesde_Click(object sender, EventArgs e) {
            frmModalUsuarios frmModal = new frmModalUsuarios(false);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(frmModal);
            // strIdUsuario must hold numeric text, because Convert.ToInt32 throws on anything
            // else.
            if (frmModal.strIdUsuario != "") {
                this.intCodDesde.Value = Convert.ToInt32(frmModal.strIdUsuario);
            } else {
                // No selection sets the lower bound to 0, which includes every code from 0 up.
                this.intCodDesde.Value = 0;
            }
        }

        /// <summary>
        /// Same picker flow for the upper code bound.
        /// </summary>
        private void btnCliHasta_Click(object sender, EventArgs e) {
            frmModalUsuarios frmModal = new frmModalUsuarios(false);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(frmModal);
            if (frmModal.strIdUsuario != "") {
                this.intCodHasta.Value = Convert.ToInt32(frmModal.strIdUsuario);
            } else {
                // No selection restores the designer default of 9999999, the widest upper bound.
                this.intCodHasta.Value = 9999999;
            }
        }

        /// <summary>
        /// Opens the group picker and fills both the lower group code and its name box.
        /// </summary>
        private void btnGrupoDesde_Click(object sender, EventArgs e) {
            frmModalGrupos frmModal = new frmModalGrupos();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(frmModal);
            // A selection copies the id and name; otherwise the code becomes 0 and the name box is
            // cleared.
            if (frmModal.strIdUsuario != "") {
                this.intCodGrupoDesde.Value = Convert.ToInt32(frmModal.strIdUsuario);
                this.txtGrupoDesde.Text = frmModal.strNombre;
            } else {
                this.intCodGrupoDesde.Value = 0;
                this.txtGrupoDesde.Text = "";
            }
        }

        /// <summary>
        /// Same flow for the upper group bound; here no selection also sets the code to 0, not back
        /// to 999.
        /// </summary>
        private void btnGrupoHasta_Click(object sender, EventArgs e) {
            frmModalGrupos frmModal = new frmModalGrupos();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(frmModal);
            if (frmModal.strIdUsuario != "") {
                this.intCodGrupoHasta.Value = Convert.ToInt32(frmModal.strIdUsuario);
                this.txtGrupoHasta.Text = frmModal.strNombre;
            } else {
                this.intCodGrupoHasta.Value = 0;
                this.txtGrupoHasta.Text = "";
            }
        }

        /// <summary>
        /// The three output radio buttons share pnlPrincipal as their container, so at most one is
        /// checked and at most one branch runs.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e) {
            if (rdDirectoImpresora.Checked == true) {
                this.generarInforme(true);
            }
            if (rdImpresoraSeleccion.Checked == true) {
                // If no printer is chosen the text is empty, and generarInforme then leaves the
                // report's printer setting untouched.
                this.generarInforme(true, cmbImpresoras.Text);
            }
            if (rdArchivo.Checked == true) {
                // Exports using the file-type combo text and the path in txtNombreArchivo; if that
                // box is empty, generarInforme sees no file name and opens the preview instead.
                this.generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }
        }

        /// <summary>
        /// Calls generarInforme with every default: no printing and no file, which opens the
        /// preview window.
        /// </summary>
        private void btnVistaPrevia_Click(object sender, EventArgs e) {
            this.generarInforme();
        }

        /// <summary>
        /// Builds a default output path from the chosen folder; the dialog result is not checked,
        /// so a cancelled dialog gives an empty SelectedPath.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            fbdSeleccionarCarpeta.ShowDialog();
            // For example, a folder named out with type index 1 gives out\mi_informe.xlsx.
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\" + "mi_informe";
            // The extension follows the index of cmbTipoArchivo. Changing that combo clears this
            // box, so the type must be chosen before the folder.
            if (cmbTipoArchivo.SelectedIndex == 0) { txtNombreArchivo.Text = txtNombreArchivo.Text + ".pdf"; }
            if (cmbTipoArchivo.SelectedIndex == 1) { txtNombreArchivo.Text = txtNombreArchivo.Text + ".xlsx"; }
            if (cmbTipoArchivo.SelectedIndex == 2) { txtNombreArchivo.Text = txtNombreArchivo.Text + ".html"; }
            if (cmbTipoArchivo.SelectedIndex == 3) { txtNombreArchivo.Text = txtNombreArchivo.Text + ".ods"; }
            if (cmbTipoArchivo.SelectedIndex == 4) { txtNombreArchivo.Text = txtNombreArchivo.Text + ".jpg"; }
        }

        /// <summary>
        /// Applies colours and fonts from XML layout files to the form, the title bar and the
        /// cancel button.
        /// </summary>
        private void cargarPlantilla() {
            try {
                // Each getColor and getPropiedad call follows the getElemento for the section it
                // styles, so this order is kept. Some sections are selected with nothing read from
                // them.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                XmlNode obNodo = this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                // Sets the title bar text directly rather than taking it from the designer Text
                // key.
                this.mshFormulario.lblForm.Text = "Informes y listados de clientes";
                this.mshFormulario.Icono.BackgroundImage = ValvaVan.Properties.Resources.logo_form.ToBitmap();

                obNodo = this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                obNodo = this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                obNodo = this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                obNodo = this.obXml.getElemento("textbox");
                obNodo = this.obXml.getElemento("panelTextBox");
                obNodo = this.obXml.getElemento("panelNumerico");

                obNodo = this.obXml.getElemento("button");
                this.btnCancelar.BackColor = this.obXml.getColor("BackColor");
                this.btnCancelar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCancelar.ForeColor = this.obXml.getColor("ForeColor");

                // A second layout file is opened and one element is selected, but no value is read
                // from it here.
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obNodo = this.obXml.getElemento("panelTextBox");
            } catch (Exception oException) {
                // Any failure shows the message and leaves the remaining styling unapplied; the
                // form still opens.
                MessageBox.Show(oException.Message.ToString());
            }
        }

        /// <summary>
        /// Builds the customer SQL from the current control values and fills every DataTable that
        /// generarInforme registers with the report.
        /// </summary>
        private void cargarTablas() {
            // filtrosGrupos is a reduced filter set used only by the customers-and-sales query.
            string filtrosGrupos = "";
            this.consultaBase = "";
            this.filtros = "";
            filtrosGrupos = "";
            this.orden = "";

            // Index 5 ("Datos bancarios") adds pb.* to the select list, and the bank-account join
            // below is added only for that index.
            if (cmbTipoInforme.SelectedIndex == 5) {
                this.consultaBase = "Select c.*, a.*, cr.*, gr.*, pb.*, gl.name as group_name, st.name as state_name from " + this.ps_ + "customer c ";
            } else {
                this.consultaBase = "Select c.*, a.*, cr.*, gr.*, gl.name as group_name, st.name as state_name from " + this.ps_ + "customer c ";

            }

            // Address and credit are LEFT joins, so customers without them still appear with
            // nulls, while the group joins are INNER and drop customers with no group row. The
            // language id comes from settings.
            this.consultaBase = this.consultaBase + " left join " + this.ps_ + "address a on a.id_customer = c.id_customer  left join " + this.ps_ + "customer_credit cr on cr.id_customer = c.id_customer  inner join " + this.ps_ + "customer_group gr on gr.id_customer = c.id_customer  inner join " + this.ps_ + "group_lang gl on gl.id_group = gr.id_group and gl.id_lang = " + Properties.Settings.Default.strIdLang + "  left join " + this.ps_ + "state st on st.id_state = a.id_state ";

            if (cmbTipoInforme.SelectedIndex == 5) {
                // INNER join, so report type 5 lists only customers with at least one bank account
                // row.
                this.consultaBase = this.consultaBase + " inner join " + this.ps_ + "in_bank_account pb on pb.id_customer = c.id_customer ";
            }

            // "where 1" is always true and lets every later condition start with "and".
            this.consultaBase = this.consultaBase + " inner join " + this.ps_ + "group_lang g on g.id_group = gr.id_group and g.id_lang = 1 where 1 ";

            // With the defaults this adds: and c.id_customer BETWEEN '1' and '9999999'.
            this.filtros = this.filtros + "and c.id_customer BETWEEN '" + this.intCodDesde.Value.ToString() + "' and '" + this.intCodHasta.Value.ToString() + "' ";
            // Names compare as strings under the column collation, so the default 'aaa' to 'zzz'
            // range is a string range, not a filter on first letters.
            this.filtros = this.filtros + "and c.firstname BETWEEN '" + escaparSql(this.txtNombreDesde.Text) + "' and '" + escaparSql(this.txtNombreHasta.Text) + "' ";
            // The copy is taken here, so city, postcode and group ranges never reach
            // filtrosGrupos. Status, opt-in, newsletter and date are added to both sets below, and
            // credit is added only to filtros.
            filtrosGrupos = filtrosGrupos + this.filtros;
            // The designer default "aaa" is sent as an empty lower bound, which makes the range
            // open at the bottom. "00000" is handled the same way in the postcode line.
            this.filtros = this.filtros + "and a.city BETWEEN '" + escaparSql(this.txtPoblacionDesde.Text == "aaa" ? "" : this.txtPoblacionDesde.Text) + "' and '" + escaparSql(this.txtPoblacionHasta.Text) + "' ";
            this.filtros = this.filtros + "and a.postcode BETWEEN '" + escaparSql(this.txtCodPostalDesde.Text == "00000" ? "" : this.txtCodPostalDesde.Text) + "' and '" + escaparSql(this.txtCodPostalHasta.Text) + "' ";
            // With the designer defaults the group range is '1' to '999'. The group pickers can
            // set either bound to 0.
            this.filtros = this.filtros + "and gr.id_group BETWEEN '" + this.intCodGrupoDesde.Value.ToString() + "' and '" + this.intCodGrupoHasta.Value.ToString() + "' ";
            // Index 0 ("Indiferente") adds no condition; the same pattern is repeated for opt-in
            // and newsletter.
            if (this.cmbEstado.SelectedIndex != 0) {
                string valorEstado = "0";
                // Index 1 maps to '1' and index 2 to '0', e.g. "Desactivado" produces and c.active
                // = '0'.
                if (this.cmbEstado.SelectedIndex == 1) { valorEstado = "1"; };
                this.filtros = this.filtros + "and c.active = '" + valorEstado + "' ";
                filtrosGrupos = filtrosGrupos + "and c.active = '" + valorEstado + "' ";
            }
            if (this.cmbOptIn.SelectedIndex != 0) {
                string valorEstado = "0";
                if (this.cmbOptIn.SelectedIndex == 1) { valorEstado = "1"; };
                this.filtros = this.filtros + "and c.optin = '" + valorEstado + "' ";
                filtrosGrupos = filtrosGrupos + "and c.optin = '" + valorEstado + "' ";
            }
            if (this.cmbNewsletter.SelectedIndex != 0) {
                string valorEstado = "0";
                if (this.cmbNewsletter.SelectedIndex == 1) { valorEstado = "1"; };
                this.filtros = this.filtros + "and c.newsletter = '" + valorEstado + "' ";
                filtrosGrupos = filtrosGrupos + "and c.newsletter = '" + valorEstado + "' ";
            }
            // " 23:59:59" is appended to the upper date so the range runs to the end of that day.
            // It is written to both filter sets.
            this.filtros = this.filtros + "and c.date_add BETWEEN '" + ValvaVan.AppResources.Operations.CTime.toMysqlDate(this.dtRegistroDesde.Value) + "' and '" + ValvaVan.AppResources.Operations.CTime.toMysqlDate(this.dtRegistroHasta.Value) + " 23:59:59' ";
            filtrosGrupos = filtrosGrupos + "and c.date_add BETWEEN '" + ValvaVan.AppResources.Operations.CTime.toMysqlDate(this.dtRegistroDesde.Value) + "' and '" + ValvaVan.AppResources.Operations.CTime.toMysqlDate(this.dtRegistroHasta.Value) + " 23:59:59' ";
            // When checked, customers with no credit row (null credit_max from the LEFT join)
            // pass, as well as those inside the credit range.
            if (chkIncluirTodos.Checked == true) {
                this.filtros += "and (cr.credit_max is null ";
                // The decimal comma of the current culture is replaced, so 1500,5 is written to
                // SQL as 1500.5.
                this.filtros = this.filtros + "or cr.credit_max BETWEEN '" + this.dblCretidoDesde.Value.ToString().Replace(",", ".") + "' and '" + this.dblCreditoHasta.Value.ToString().Replace(",", ".") + "') ";
            } else {
                this.filtros = this.filtros + "and cr.credit_max BETWEEN '" + this.dblCretidoDesde.Value.ToString().Replace(",", ".") + "' and '" + this.dblCreditoHasta.Value.ToString().Replace(",", ".") + "' ";
            }
            // The four ordering radio buttons share pnlOpciones, and one starts checked, so one
            // column name is normally appended.
            this.orden = " ORDER BY ";
            if (rdPorCodigo.Checked == true) { this.orden += "c.id_customer"; }
            if (rdNombre.Checked == true) { this.orden += "c.firstname"; }
            if (rdPoblacion.Checked == true) { this.orden += "a.city"; }
            if (rdDireccion.Checked == true) { this.orden += "a.address1"; }

            if (chkOrdenInverso.Checked == true) {
                this.orden += " DESC";
            }

            // All three queries use the same WHERE and ORDER, so the raw, per-customer and
            // per-address tables contain the same customers.
            this.psCustomers = this.controller.ejecutarMainSQL(consultaBase + filtros + orden);
            // GROUP BY is inserted before the ORDER BY text so the clauses come out in valid SQL
            // order.
            this.pGroupedCustomers = this.controller.ejecutarMainSQL(consultaBase + filtros + " GROUP BY c.id_customer " + orden);
            this.pGroupedCustomersAddress = this.controller.ejecutarMainSQL(consultaBase + filtros + " GROUP BY a.id_address " + orden);
            // The GROUP BY on pb.id_bank_account is valid only for index 5, where the pb alias
            // exists.
            if (cmbTipoInforme.SelectedIndex == 5) {
                this.pGroupedCustomerBank = this.controller.ejecutarMainSQL(consultaBase + filtros + " GROUP BY pb.id_bank_account " + orden);
            } else {
                // Other report types run an unrelated zone query, so this data source still exists
                // under its name.
                this.pGroupedCustomerBank = this.controller.ejecutarMainSQL("select * from " + this.ps_ + "zone");
            }

            // Per order, pagado sums payment amounts whose method is not 'A Cuenta', and deuda =
            // total_paid_real − pagado. For example, 100 total with 60 paid and 40 on account
            // gives deuda 40. Only non-zero debts are kept. The form filters are not applied.
            this.pCustomerDebt = this.controller.ejecutarMainSQL("SELECT * FROM (Select id_order,reference,number,date_add,total_pedido,pagado,(total_pedido - pagado) as deuda,cobrar, customer FROM (SELECT id_order,reference,number,date_add,total_paid_real as total_pedido,SUM(IF(blPago = '1',amount,0)) as pagado, 0.00 as cobrar, customer FROM (Select O.id_order,O.reference,O.date_add,O.total_paid_real,OP.amount,IF(OP.payment_method = 'A Cuenta', 0, 1) AS blPago,IFNULL(OI.number,(select number from " + this.ps_ + "order_invoice where id_order = O.id_order)) as number, CAST((select id_customer from " + this.ps_ + "customer where id_customer = O.id_customer) as unsigned) as customer FROM " + this.ps_ + "order_payment as OP INNER JOIN " + this.ps_ + "order_invoice_payment as OIP ON OIP.id_order_payment = OP.id_order_payment INNER JOIN " + this.ps_ + "orders as O ON O.id_order = OIP.id_order INNER JOIN " + this.ps_ + "order_invoice as OI ON OI.id_order_invoice = OIP.id_order_invoice) as TABLA GROUP BY id_order) as tabla1) as tablafinal WHERE deuda != '0'");
            // Same arithmetic, but payments are matched to the invoice table through nota_privada
            // = order id, and the invoice number comes from numero_factura.
            this.pCustomerDebtInvoice = this.controller.ejecutarMainSQL("SELECT * FROM (Select id_order,reference,number,date_add,total_pedido,pagado,(total_pedido - pagado) as deuda,cobrar, customer  FROM (SELECT id_order, reference, number, date_add, total_paid_real as total_pedido, SUM(IF(blPago = '1', amount, 0)) as pagado, 0.00 as cobrar, customer  FROM(Select O.id_customer, O.id_order, O.reference, O.date_add, O.total_paid_real, OP.amount,  IF (OP.payment_method = 'A Cuenta', 0, 1) AS blPago, IFNULL(OI.numero_factura, (select numero_factura from " + this.ps_ + "invoice where nota_privada = O.id_order)) as number,  CAST((select id_customer from " + this.ps_ + "customer where id_customer = O.id_customer) as unsigned) as customer  FROM " + this.ps_ + "order_payment as OP  INNER JOIN " + this.ps_ + "order_invoice_payment as OIP ON OIP.id_order_payment = OP.id_order_payment  INNER JOIN " + this.ps_ + "orders as O ON O.id_order = OIP.id_order  INNER JOIN " + this.ps_ + "invoice as OI ON OI.nota_privada = OIP.id_order) as TABLA GROUP BY id_order) as tabla1) as tablafinal WHERE deuda != '0'");
            this.psStates = this.controller.ejecutarMainSQL("SELECT * FROM " + this.ps_ + "state");

            // total_spent sums total_paid_real / conversion_rate over valid orders of the
            // configured shop. connect is the newest connection date through the guest table. Only
            // filtrosGrupos and the deleted = 0 condition restrict the rows.
            this.pCustomerOrders = this.controller.ejecutarMainSQL("SELECT c.id_default_group, grl.name, c.`id_customer`, c.`firstname`, c.`lastname`, c.`email`, c.`active` AS `active`, c.`newsletter`, c.`optin` , c.date_add, gl.name as title, ( SELECT SUM(total_paid_real / conversion_rate) FROM " + this.ps_ + "orders o WHERE o.id_customer = c.id_customer AND o.id_shop IN (" + Properties.Settings.Default.intIdShop.ToString() + ") AND o.valid = 1 ) as total_spent, ( SELECT cn.date_add FROM " + this.ps_ + "guest g LEFT JOIN " + this.ps_ + "connections cn ON cn.id_guest = g.id_guest WHERE g.id_customer = c.id_customer ORDER BY cn.date_add DESC LIMIT 1 ) as connect FROM `" + this.ps_ + "customer` c LEFT JOIN " + this.ps_ + "gender_lang gl ON (c.id_gender = gl.id_gender AND gl.id_lang = " + Properties.Settings.Default.strIdLang + ")  INNER JOIN " + this.ps_ + "group_lang grl on grl.id_group = c.id_default_group and grl.id_lang = " + Properties.Settings.Default.strIdLang + " LEFT JOIN " + this.ps_ + "address a on a.id_customer = c.id_customer WHERE 1 " + filtrosGrupos + " AND c.`deleted` = 0 " + orden);
        }

        /// <summary>
        /// Maps each cmbPeriodo index to a sign-up date range. The indexes follow the order of its
        /// items in the designer.
        /// </summary>
        private void cmbPeriodo_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbPeriodo.SelectedIndex == 0) {
                this.dtRegistroDesde.Value = DateTime.Today;
                this.dtRegistroHasta.Value = DateTime.Today;
            }
            // Index 25 spans 100 years on each side of today.
            if (cmbPeriodo.SelectedIndex == 25) {
                this.dtRegistroDesde.Value = DateTime.Today.AddYears(-100);
                this.dtRegistroHasta.Value = DateTime.Today.AddYears(100);
            }
            // Index 1 runs from seven days ago through today and is the value the Load handler
            // selects.
            if (cmbPeriodo.SelectedIndex == 1) {
                this.dtRegistroDesde.Value = DateTime.Today.AddDays(-7);
                this.dtRegistroHasta.Value = DateTime.Today;
            }
            String desde;
            // The date strings are built day/month/year and read by DateTime.Parse under the
            // current culture; index 2 runs from the first of this month to today.
            if (cmbPeriodo.SelectedIndex == 2) {
                desde = "1/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString();
                (this.dtRegistroDesde).Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Today;
            }
            if (cmbPeriodo.SelectedIndex == 3) {
                this.dtRegistroDesde.Value = DateTime.Today.AddDays(-10);
                this.dtRegistroHasta.Value = DateTime.Today;
            }
            if (cmbPeriodo.SelectedIndex == 4) {
                this.dtRegistroDesde.Value = DateTime.Today.AddDays(-30);
                this.dtRegistroHasta.Value = DateTime.Today;
            }
            String hasta;

            // Indexes 5 to 16 cover a single month of the current year, from day 1 to its last
            // day.
            if (cmbPeriodo.SelectedIndex == 5) {
                desde = "1/1/" + DateTime.Today.Year.ToString();
                // DaysInMonth gives the last day; for February in a leap year it yields "29/2/"
                // plus the year.
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 1) + "/1" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 6) {
                desde = "1/2/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 2) + "/2" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 7) {
                desde = "1/3/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 3) + "/3" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 8) {
                desde = "1/4/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 4) + "/4" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 9) {
                desde = "1/5/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 5) + "/5" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 10) {
                desde = "1/6/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 6) + "/6" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 11) {
                desde = "1/7/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 7) + "/7" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 12) {
                desde = "1/8/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 8) + "/8" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 13) {
                desde = "1/9/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 9) + "/9" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 14) {
                desde = "1/10/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 10) + "/10" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 15) {
                desde = "1/11/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 11) + "/11" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 16) {
                desde = "1/12/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 12) + "/12" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            // Indexes 17 to 20 cover the four quarters: January–March, April–June, July–September
            // and October–December.
            if (cmbPeriodo.SelectedIndex == 17) {
                desde = "1/1/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 3) + "/3" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 18) {
                desde = "1/4/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 6) + "/6" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 19) {
                desde = "1/7/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 9) + "/9" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            if (cmbPeriodo.SelectedIndex == 20) {
                desde = "1/10/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 12) + "/12" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            // Index 21 covers the whole current year.
            if (cmbPeriodo.SelectedIndex == 21) {
                desde = "1/1/" + DateTime.Today.Year.ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year, 12) + "/12" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            // Index 22 covers the whole previous year, so Year − 1 is used for both ends.
            if (cmbPeriodo.SelectedIndex == 22) {
                desde = "1/1/" + Convert.ToInt32(DateTime.Today.Year - 1).ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year - 1, 12) + "/12" + "/" + Convert.ToInt32(DateTime.Today.Year - 1).ToString();
                this.dtRegistroDesde.Value = DateTime.Parse(desde);
                this.dtRegistroHasta.Value = DateTime.Parse(hasta);
            }
            // Indexes 23 and 24 set the controls from three or five years before today up to
            // today.
            if (cmbPeriodo.SelectedIndex == 23) {
                desde = "1/1/" + Convert.ToInt32(DateTime.Today.Year - 1).ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year - 1, 12) + "/12" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Today.AddYears(-3);
                this.dtRegistroHasta.Value = DateTime.Today;
            }
            if (cmbPeriodo.SelectedIndex == 24) {
                desde = "1/1/" + Convert.ToInt32(DateTime.Today.Year - 1).ToString();
                hasta = DateTime.DaysInMonth(DateTime.Today.Year - 1, 12) + "/12" + "/" + DateTime.Today.Year.ToString();
                this.dtRegistroDesde.Value = DateTime.Today.AddYears(-5);
                this.dtRegistroHasta.Value = DateTime.Today;
            }
        }

        /// <summary>
        /// Clears the output path, so the extension built by the folder button cannot stay with a
        /// different file type.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e) {
            this.txtNombreArchivo.Text = "";
        }

        /// <summary>
        /// Enables only the ordering and grouping options that have templates for the chosen report
        /// type in generarInforme.
        /// </summary>
        private void cmbTipoInforme_SelectedIndexChanged(object sender, EventArgs e) {
            // The debt report (index 4) has one template per grouping but is limited here to no
            // grouping, and ordering by city or address is disabled.
            if (cmbTipoInforme.SelectedIndex == 4) {
                this.rdSinAgrupar.Enabled = true;
                this.rdSinAgrupar.Checked = true;
                this.tdAgruparPorPoblacion.Enabled = false;
                this.rdAgruparPorCodigoPostal.Enabled = false;
                this.rdAgruparPorGrupo.Enabled = false;
                this.rdDireccion.Enabled = false;
                this.rdPoblacion.Enabled = false;
            } else if (cmbTipoInforme.SelectedIndex == 3) {
                this.rdPorCodigo.Checked = true;
                this.rdPoblacion.Enabled = false;
                this.rdDireccion.Enabled = false;
                this.tdAgruparPorPoblacion.Enabled = false;
                this.rdAgruparPorCodigoPostal.Enabled = false;
                this.rdSinAgrupar.Checked = true;
            } else {
                this.rdPoblacion.Enabled = true;
                this.rdDireccion.Enabled = true;
                this.tdAgruparPorPoblacion.Enabled = true;
                this.rdAgruparPorCodigoPostal.Enabled = true;
                this.rdAgruparPorGrupo.Enabled = true;
            }
        }

        /// <summary>
        /// Setting SelectedIndex below fires the matching SelectedIndexChanged handlers. The period
        /// index 1 overrides the designer's wide date range with the last seven days.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e) {
            dtRegistroDesde.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            dtRegistroHasta.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            dtRegistroDesde.CustomFormat = "dd/MM/yyyy";
            dtRegistroHasta.CustomFormat = "dd/MM/yyyy";

            // The lower credit bound starts at 0, and "include all" starts checked, so customers
            // without a credit row are listed by default.
            this.dblCretidoDesde.Value = 0;
            this.cmbTipoArchivo.SelectedIndex = 0;
            this.cmbTipoInforme.SelectedIndex = 0;
            this.cmbEstado.SelectedIndex = 0;
            this.cmbOptIn.SelectedIndex = 0;
            this.cmbNewsletter.SelectedIndex = 0;
            this.cmbPeriodo.SelectedIndex = 1;
            chkIncluirTodos.Checked = true;
            foreach (string t in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
                cmbImpresoras.Items.Add(t);
            }
        }

        /// <summary>
        /// With no arguments it previews. imprimir=true prints, optionally to printerName. A
        /// non-empty fileName exports in the format named by fileType. filePath is accepted but not
        /// used here.
        /// </summary>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "") {
            frmWaiting.mostrar();
            string xrutaPlantilla = "";

            // Tables are reloaded on each call, so the report always uses the current filter
            // values.
            this.cargarTablas();
            Stimulsoft.Report.StiReport oReport = new Stimulsoft.Report.StiReport();

            // The template is chosen from report type and grouping radio; for example, type 1
            // grouped by postcode loads informe_clientes_datos_contacto_agrupar_cp.mrt from the
            // Templates directory.
            if (cmbTipoInforme.SelectedIndex == 4) {
                if (this.rdSinAgrupar.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_deuda_new" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.tdAgruparPorPoblacion.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_deuda_agrupar_poblacion" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorGrupo.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_deuda_agrupar_grupo" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorCodigoPostal.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_deuda_agrupar_cp" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
            }
            if (cmbTipoInforme.SelectedIndex == 0) {
                if (this.rdSinAgrupar.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_generales" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.tdAgruparPorPoblacion.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_generales_agrupar_poblacion" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorGrupo.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_generales_agrupar_grupo" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorCodigoPostal.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_generales_agrupar_cp" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
            }
            if (cmbTipoInforme.SelectedIndex == 1) {
                if (this.rdSinAgrupar.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_contacto" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.tdAgruparPorPoblacion.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_contacto_agrupar_poblacion" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorGrupo.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_contacto_agrupar_grupo" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorCodigoPostal.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_contacto_agrupar_cp" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
            }
            if (cmbTipoInforme.SelectedIndex == 2) {
                if (this.rdSinAgrupar.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_contacto_extendido" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.tdAgruparPorPoblacion.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_contacto_extendido_agrupar_poblacion" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorGrupo.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_contacto_extendido_agrupar_grupo" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorCodigoPostal.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_datos_contacto_extendido_agrupar_cp" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
            }
            // Only two templates exist for type 3, matching the options its combo handler leaves
            // enabled.
            if (cmbTipoInforme.SelectedIndex == 3) {
                if (this.rdSinAgrupar.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_ventas_generales" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorGrupo.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_ventas_generales_agrupar_grupo" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
            }
            if (cmbTipoInforme.SelectedIndex == 5) {
                if (this.rdSinAgrupar.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_cuentas_bancarias" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.tdAgruparPorPoblacion.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_cuentas_bancarias_agrupar_poblacion" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorGrupo.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_cuentas_bancarias_agrupar_grupo" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
                if (this.rdAgruparPorCodigoPostal.Checked == true) { xrutaPlantilla = Tools.getDirectorioConexion("Templates") + "\\informe_clientes_cuentas_bancarias_agrupar_cp" + ".mrt"; oReport.ReportFile = xrutaPlantilla; oReport.Load(xrutaPlantilla); }
            }
            // The localisation file is taken from the root of the current drive, e.g. a working
            // folder on drive C gives C:\ValvaVan\xml\es.xml.
            Stimulsoft.Base.Localization.StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\es.xml");
            this.psCustomers.TableName = "Clientes";
            this.pGroupedCustomers.TableName = "Clientes Agrupados";
            this.pCustomerDebt.TableName = "Deudas facturacion online";
            this.pCustomerDebtInvoice.TableName = "Deudas facturacion interna";
            this.psStates.TableName = "Estados";
            this.pGroupedCustomersAddress.TableName = "Clientes agrupados direcciones";
            this.pCustomerOrders.TableName = "Clientes y ventas";
            this.pGroupedCustomerBank.TableName = "Clientes agrupados cuentas bancarias";
            // The names passed to RegData are the names the templates bind to. All eight tables
            // are registered for every report type.
            oReport.RegData("Clientes", this.psCustomers);
            oReport.RegData("Clientes agrupados", this.pGroupedCustomers);
            oReport.RegData("Deudas facturacion online", this.pCustomerDebt);
            oReport.RegData("Deudas facturacion interna", this.pCustomerDebtInvoice);
            oReport.RegData("Estados", this.psStates);
            oReport.RegData("Clientes agrupados direcciones", this.pGroupedCustomersAddress);
            oReport.RegData("Clientes y ventas", this.pCustomerOrders);
            oReport.RegData("Clientes agrupados cuentas bancarias", this.pGroupedCustomerBank);

            // A one-row "Datos" table passes the chosen ordering to the template; only the Orden
            // column is filled, and the other three stay null.
            DataTable tImpresionAgrupada = new DataTable();
            tImpresionAgrupada.TableName = "Datos";
            DataColumn dcCampoAgrupar = new DataColumn("campoAgrupar");
            DataColumn dcDesglosar = new DataColumn("Desglosar");
            DataColumn dcAgrupar = new DataColumn("Agrupar");
            DataColumn dcOrden = new DataColumn("Orden");
            dcCampoAgrupar.DataType = System.Type.GetType("System.String");
            dcDesglosar.DataType = System.Type.GetType("System.String");
            dcAgrupar.DataType = System.Type.GetType("System.String");
            dcOrden.DataType = System.Type.GetType("System.String");
            tImpresionAgrupada.Columns.Add(dcCampoAgrupar);
            tImpresionAgrupada.Columns.Add(dcDesglosar);
            tImpresionAgrupada.Columns.Add(dcAgrupar);
            tImpresionAgrupada.Columns.Add(dcOrden);
            DataRow drDatos1 = tImpresionAgrupada.NewRow();
            // The fallback else gives "direccion" when none of the first three ordering options is
            // checked.
            if (rdPorCodigo.Checked == true) { drDatos1[dcOrden] = "id"; }
            else if (rdNombre.Checked == true) { drDatos1[dcOrden] = "nombre"; }
            else if (rdPoblacion.Checked == true) { drDatos1[dcOrden] = "poblacion"; }
            else { drDatos1[dcOrden] = "direccion"; }
            tImpresionAgrupada.Rows.Add(drDatos1);

            oReport.RegData("Datos", tImpresionAgrupada);

            // An empty fileName means screen or printer output, whichever output radio was chosen.
            if (fileName == "") {
                if (imprimir == false) {
                    oReport.Show();
                } else {
                    if (printerName != "") {
                        oReport.PrinterSettings.PrinterName = printerName;
                    }
                    // Prints without showing a print dialog.
                    oReport.Print(false);
                }
            } else {
                // The report is rendered before export. fileType must match a cmbTipoArchivo item
                // exactly, otherwise nothing is exported.
                oReport.Render(false);
                if (fileType == "PDF") {
                    oReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, fileName);
                }
                if (fileType == "Excel (xls)") {
                    oReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel, fileName);
                }

                if (fileType == "WEB (html)") {
                    oReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Html5, fileName);
                }
                if (fileType == "OpenOffice (ods)") {
                    oReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Ods, fileName);
                }
                if (fileType == "Imagen (jpg)") {
                    oReport.ExportDocument(Stimulsoft.Report.StiExportFormat.ImageJpeg, fileName);
                }
            }
        }

        /// <summary>
        /// On leaving the lower group code box, looks up the group and shows its name from column 1
        /// of the first returned row.
        /// </summary>
        private void intCodGrupoDesde_Leave(object sender, EventArgs e) {
            try {
                // An unknown code returns no rows, so Rows[0] throws, and the catch below handles
                // it like any other failure.
                this.txtGrupoDesde.Text = this.obGrupo.cargarId(this.intCodGrupoDesde.Value.ToString()).Rows[0][1].ToString();
            } catch (Exception) {
                // Warns with a translated message and clears the name box; the numeric code is
                // left as typed.
                MessageBox.Show(PerformTranslate("COM_GRUPO_INEXISTENTE"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtGrupoDesde.Text = "";
            }
        }

        /// <summary>
        /// Same lookup for the upper group code; a failure clears only txtGrupoHasta.
        /// </summary>
        private void intCodGrupoHasta_Leave(object sender, EventArgs e) {
            try {
                this.txtGrupoHasta.Text = this.obGrupo.cargarId(this.intCodGrupoHasta.Value.ToString()).Rows[0][1].ToString();
            } catch (Exception) {
                MessageBox.Show(PerformTranslate("COM_GRUPO_INEXISTENTE"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtGrupoHasta.Text = "";
            }
        }
    }
}
