/*
 * Shows a borderless modal dialog where the user enters one accounting entry line: a concept, an
 * account reference, a debit and a credit. The constructor builds the controls, styles them from
 * an XML template through one CXml reader, and then translates their key texts. Three lookup
 * buttons open other modal dialogs and write an account code into the account box. Customer and
 * supplier codes are built from the chosen id, and an account chosen from the accounts lookup is
 * copied as is. Saving copies the four boxes as text into the public DTO and closes the dialog
 * with OK.
 */
using System;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Facturacion
{
    /// <summary>
    /// Modal dialog that builds one journal entry line. The caller reads obAccountingEntryLineDTO
    /// after ShowDialog returns OK.
    /// </summary>
    public class frmModalCrearLineaAsientoContable : FormBase
	{
		private ValvaVan.AppResources.Operations.CXml obXml;
		/// <summary>
		/// This is filled only when the user presses save. On any other close it keeps the empty
		/// instance created in the constructor.
		/// </summary>
		public ps_accounting_entry_lineDTO obAccountingEntryLineDTO;
		private bool blUpdate;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnGuardar;
		private System.Windows.Forms.Label lblConcepto;
		private System.Windows.Forms.Panel pnlPrincipal;
		private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtConcepto;
		private Velvavan.MetroBar mshFormulario;
		private System.Windows.Forms.Panel pnlDeber;
		private System.Windows.Forms.TextBox txtDeber;
		private System.Windows.Forms.Label lblDeber;
		private System.Windows.Forms.Panel pnlHaber;
		private System.Windows.Forms.TextBox txtHaber;
		private System.Windows.Forms.Label lblHaber;
        private Panel pnlCuenta;
        private TextBox txtCuenta;
        private Label lblCuenta;
        private Button btnCuenta;
        private Button btnProveedor;
        private Button btnCliente;
		public frmModalCrearLineaAsientoContable()
		{
			this.InitializeComponent();
			// Double buffering draws the form off screen first, which reduces flicker when the
			// styled panels and their background images repaint.
			this.DoubleBuffered = true;
			this.obXml = new ValvaVan.AppResources.Operations.CXml();
			// This instance exists before any button can be clicked, so btnGuardar_Click always
			// has an object to fill.
			this.obAccountingEntryLineDTO = new ps_accounting_entry_lineDTO();
			// This must run after InitializeComponent because it styles controls that method
			// creates.
			this.cargarPlantilla();
            // Translation runs last so the key texts set by the designer, such as "FAC_GUARDAR",
            // are replaced after styling.
            TranslateForm(this, TranslationType.Facturacion);
		}
		private void btnGuardar_Click(object sender, System.EventArgs e)
		{
            // Amounts and the account are copied as raw text without parsing or validation. A
            // blank debit or credit box is stored as an empty string, not as "0".
            obAccountingEntryLineDTO.Concepto = this.txtConcepto.Text;
            // The account text is whatever the box holds at save time. It may have been typed by
            // hand or written by one of the three lookup handlers below, whichever ran last.
            obAccountingEntryLineDTO.Accounting_account_reference = this.txtCuenta.Text;
            obAccountingEntryLineDTO.Debe = this.txtDeber.Text;
            obAccountingEntryLineDTO.Haber = this.txtHaber.Text;
            // DialogResult is set before Close so the caller's ShowDialog sees OK and not Cancel.
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
            base.Close();
		}
		private void cargarPlantilla()
		{
			try
			{
                // Each getElemento call selects a section of the template. The getColor,
                // getPropiedad and getPropiedadNumerica calls that follow it read from that
                // section, so moving a control's lines to a different section changes which values
                // it gets.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
				// The formulario section only sets the form background. The icon comes from
				// application resources, not from the template, and replaces the icon the designer
				// set.
				this.obXml.getElemento("formulario");
				this.BackColor = this.obXml.getColor("BackColor");
				this.Icon = ValvaVan.Properties.Resources.logo_form;
				this.obXml.getElemento("panelPrincipal");
				this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
				this.obXml.getElemento("metroShell");
				this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
				this.obXml.getElemento("label");
				this.lblConcepto.BackColor = this.obXml.getColor("BackColor");
                // The template supplies only the font family and size. Every font built in this
                // method is bold, whatever the template says.
                this.lblConcepto.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
				this.lblConcepto.ForeColor = this.obXml.getColor("ForeColor");
                this.lblCuenta.BackColor = this.obXml.getColor("BackColor");
                this.lblCuenta.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblCuenta.ForeColor = this.obXml.getColor("ForeColor");
                this.lblDeber.BackColor = this.obXml.getColor("BackColor");
                this.lblDeber.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblDeber.ForeColor = this.obXml.getColor("ForeColor");
                this.lblConcepto.BackColor = this.obXml.getColor("BackColor");
                this.lblConcepto.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblConcepto.ForeColor = this.obXml.getColor("ForeColor");
                this.lblHaber.BackColor = this.obXml.getColor("BackColor");
                this.lblHaber.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblHaber.ForeColor = this.obXml.getColor("ForeColor");
				// The title bar label takes its values from the label section, not metroShell,
				// because getElemento("label") is still the selected section at this point.
				this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
				this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
                // All four text boxes share the textbox section, so one template change restyles
                // the concept, debit, credit and account boxes together.
                this.obXml.getElemento("textbox");
                txtConcepto.BackColor = obXml.getColor("BackColor");
                txtConcepto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
				this.txtConcepto.ForeColor = this.obXml.getColor("ForeColor");
                txtDeber.BackColor = this.obXml.getColor("BackColor");
                txtDeber.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtDeber.ForeColor = this.obXml.getColor("ForeColor");
                this.txtCuenta.BackColor = this.obXml.getColor("BackColor");
                this.txtCuenta.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.txtCuenta.ForeColor = this.obXml.getColor("ForeColor");
                txtHaber.BackColor = this.obXml.getColor("BackColor");
                txtHaber.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtHaber.ForeColor = this.obXml.getColor("ForeColor");
				this.obXml.getElemento("panelTextBox");
                // Image.FromFile throws if the path read from the template does not exist. The
                // catch below then skips every styling step after this one, so those controls keep
                // their designer colours and fonts.
                pnlNombre.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                // The three 81-pixel panels behind debit, credit and account share the
                // panelNumerico image, while the wider concept panel uses panelTextBox. Each
                // FromFile call loads its own Image, even when the path is the same.
                this.obXml.getElemento("panelNumerico");
                this.pnlDeber.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlHaber.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlCuenta.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                // btnGuardar is the only button styled from the template. The three lookup buttons
                // keep their designer appearance.
                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
			}
			catch (System.Exception ex)
			{
				// A template failure is only reported. The dialog still opens with whatever
				// styling was applied before the exception.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// InitializeComponent wires this handler to Load, but it is empty, so all setup happens in
		/// the constructor.
		/// </summary>
		private void frmModalCrearPais_Load(object sender, System.EventArgs e)
		{
		}
        /// <summary>
        /// Fills the account box from a customer picked in the users lookup.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            // Cursor.Current shows a wait cursor while the lookup dialog loads. WinForms resets it
            // when the message loop next processes input.
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // If the user cancels the lookup, the account box is left unchanged.
            ValvaVan.View.Tpv.frmModalUsuarios obUsuarios = new ValvaVan.View.Tpv.frmModalUsuarios(false, null, 0, 0);
            // If the returned id is not integer text, Convert.ToInt32 throws and this handler has
            // no catch. A negative id keeps its sign in the padding, so -7 gives "430-0007".
            if (Tools.abrirModal(obUsuarios) == System.Windows.Forms.DialogResult.OK)
            {
                // The customer account code is "430" followed by the customer id padded to at
                // least four digits. For example, id 7 gives "4300007". ToString("0000") only pads
                // and never truncates, so id 12345 gives "43012345".
                txtCuenta.Text = "430" + Convert.ToInt32(obUsuarios.strIdUsuario).ToString("0000");
            }
        }
        /// <summary>
        /// Works the same way as btnCliente_Click, but uses the suppliers lookup and its strId,
        /// with the same padding rules and the same exception if the id is not numeric.
        /// </summary>
        private void btnProveedor_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ValvaVan.View.Facturacion.frmModalProveedores obProveedores = new frmModalProveedores();
            // A cancelled supplier lookup also leaves txtCuenta unchanged.
            if (Tools.abrirModal(obProveedores) == System.Windows.Forms.DialogResult.OK)
            {
                // Supplier accounts follow the same rule with the prefix "400". For example,
                // supplier id 42 gives "4000042".
                txtCuenta.Text = "400" + Convert.ToInt32(obProveedores.strId).ToString("0000");
            }
        }

        /// <summary>
        /// Lets the user pick any chart-of-accounts reference directly instead of deriving one from
        /// a customer or supplier id.
        /// </summary>
        private void btnCuenta_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The result is read from strReferencia only after the lookup returns OK.
            frmModalCuentas obCuentas = new frmModalCuentas();
            if (Tools.abrirModal(obCuentas) == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen chart-of-accounts reference is used exactly as returned, with no
                // prefix.
                txtCuenta.Text = obCuentas.strReferencia;
            }
        }
        protected override void Dispose(bool disposing)
		{
			// components is only non-null if the designer created container-owned components. The
			// child controls are disposed through the base Form.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// This runs whether or not components exists, so the base Form cleanup is never
			// skipped.
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout code. Text properties hold translation keys that TranslateForm later
		/// replaces, and the debit and credit boxes start at "0" with right-to-left display. Each
		/// entry box is docked inside its own padded panel. By TabIndex, the order is concept panel
		/// (37), save (59), debit (66), credit (68), account (70), then the customer, supplier and
		/// account lookup buttons (71 to 73).
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearLineaAsientoContable));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblConcepto = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnCuenta = new System.Windows.Forms.Button();
            this.btnProveedor = new System.Windows.Forms.Button();
            this.btnCliente = new System.Windows.Forms.Button();
            this.pnlCuenta = new System.Windows.Forms.Panel();
            this.txtCuenta = new System.Windows.Forms.TextBox();
            this.lblCuenta = new System.Windows.Forms.Label();
            this.pnlHaber = new System.Windows.Forms.Panel();
            this.txtHaber = new System.Windows.Forms.TextBox();
            this.lblHaber = new System.Windows.Forms.Label();
            this.pnlDeber = new System.Windows.Forms.Panel();
            this.txtDeber = new System.Windows.Forms.TextBox();
            this.lblDeber = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtConcepto = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            this.pnlCuenta.SuspendLayout();
            this.pnlHaber.SuspendLayout();
            this.pnlDeber.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(268, 182);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "FAC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblConcepto
            // 
            this.lblConcepto.AutoSize = true;
            this.lblConcepto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConcepto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblConcepto.Location = new System.Drawing.Point(9, 75);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(77, 15);
            this.lblConcepto.TabIndex = 54;
            this.lblConcepto.Text = "FAC_DESCRIP";
            this.lblConcepto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnCuenta);
            this.pnlPrincipal.Controls.Add(this.btnProveedor);
            this.pnlPrincipal.Controls.Add(this.btnCliente);
            this.pnlPrincipal.Controls.Add(this.pnlCuenta);
            this.pnlPrincipal.Controls.Add(this.lblCuenta);
            this.pnlPrincipal.Controls.Add(this.pnlHaber);
            this.pnlPrincipal.Controls.Add(this.lblHaber);
            this.pnlPrincipal.Controls.Add(this.pnlDeber);
            this.pnlPrincipal.Controls.Add(this.lblDeber);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblConcepto);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(349, 227);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnCuenta
            // 
            this.btnCuenta.BackColor = System.Drawing.Color.Transparent;
            this.btnCuenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCuenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCuenta.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuenta.Location = new System.Drawing.Point(268, 35);
            this.btnCuenta.Name = "btnCuenta";
            this.btnCuenta.Size = new System.Drawing.Size(25, 23);
            this.btnCuenta.TabIndex = 73;
            this.btnCuenta.UseVisualStyleBackColor = false;
            this.btnCuenta.Click += new System.EventHandler(this.btnCuenta_Click);
            // 
            // btnProveedor
            // 
            this.btnProveedor.BackColor = System.Drawing.Color.Transparent;
            this.btnProveedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProveedor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProveedor.Location = new System.Drawing.Point(237, 35);
            this.btnProveedor.Name = "btnProveedor";
            this.btnProveedor.Size = new System.Drawing.Size(25, 23);
            this.btnProveedor.TabIndex = 72;
            this.btnProveedor.UseVisualStyleBackColor = false;
            this.btnProveedor.Click += new System.EventHandler(this.btnProveedor_Click);
            // 
            // btnCliente
            // 
            this.btnCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCliente.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCliente.Location = new System.Drawing.Point(206, 35);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(25, 23);
            this.btnCliente.TabIndex = 71;
            this.btnCliente.UseVisualStyleBackColor = false;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // pnlCuenta
            // 
            this.pnlCuenta.Controls.Add(this.txtCuenta);
            this.pnlCuenta.Location = new System.Drawing.Point(105, 33);
            this.pnlCuenta.Name = "pnlCuenta";
            this.pnlCuenta.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlCuenta.Size = new System.Drawing.Size(81, 28);
            this.pnlCuenta.TabIndex = 70;
            // 
            // txtCuenta
            // 
            this.txtCuenta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCuenta.Location = new System.Drawing.Point(8, 6);
            this.txtCuenta.Margin = new System.Windows.Forms.Padding(5);
            this.txtCuenta.Name = "txtCuenta";
            this.txtCuenta.Size = new System.Drawing.Size(65, 13);
            this.txtCuenta.TabIndex = 7;
            // 
            // lblCuenta
            // 
            this.lblCuenta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCuenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCuenta.Location = new System.Drawing.Point(9, 39);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Size = new System.Drawing.Size(81, 15);
            this.lblCuenta.TabIndex = 69;
            this.lblCuenta.Text = "FAC_CUENTA";
            this.lblCuenta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlHaber
            // 
            this.pnlHaber.Controls.Add(this.txtHaber);
            this.pnlHaber.Location = new System.Drawing.Point(105, 144);
            this.pnlHaber.Name = "pnlHaber";
            this.pnlHaber.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlHaber.Size = new System.Drawing.Size(81, 28);
            this.pnlHaber.TabIndex = 68;
            // 
            // txtHaber
            // 
            this.txtHaber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHaber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHaber.Location = new System.Drawing.Point(8, 6);
            this.txtHaber.Margin = new System.Windows.Forms.Padding(5);
            this.txtHaber.Name = "txtHaber";
            this.txtHaber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHaber.Size = new System.Drawing.Size(65, 13);
            this.txtHaber.TabIndex = 7;
            this.txtHaber.Text = "0";
            // 
            // lblHaber
            // 
            this.lblHaber.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHaber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblHaber.Location = new System.Drawing.Point(9, 150);
            this.lblHaber.Name = "lblHaber";
            this.lblHaber.Size = new System.Drawing.Size(81, 15);
            this.lblHaber.TabIndex = 67;
            this.lblHaber.Text = "FAC_HABER";
            this.lblHaber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlDeber
            // 
            this.pnlDeber.Controls.Add(this.txtDeber);
            this.pnlDeber.Location = new System.Drawing.Point(105, 106);
            this.pnlDeber.Name = "pnlDeber";
            this.pnlDeber.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDeber.Size = new System.Drawing.Size(81, 28);
            this.pnlDeber.TabIndex = 66;
            // 
            // txtDeber
            // 
            this.txtDeber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDeber.Location = new System.Drawing.Point(8, 6);
            this.txtDeber.Margin = new System.Windows.Forms.Padding(5);
            this.txtDeber.Name = "txtDeber";
            this.txtDeber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDeber.Size = new System.Drawing.Size(65, 13);
            this.txtDeber.TabIndex = 7;
            this.txtDeber.Text = "0";
            // 
            // lblDeber
            // 
            this.lblDeber.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDeber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDeber.Location = new System.Drawing.Point(7, 112);
            this.lblDeber.Name = "lblDeber";
            this.lblDeber.Size = new System.Drawing.Size(81, 15);
            this.lblDeber.TabIndex = 65;
            this.lblDeber.Text = "FAC_DEBER";
            this.lblDeber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(349, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtConcepto);
            this.pnlNombre.Location = new System.Drawing.Point(105, 69);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 37;
            // 
            // txtConcepto
            // 
            this.txtConcepto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConcepto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConcepto.Location = new System.Drawing.Point(8, 6);
            this.txtConcepto.Margin = new System.Windows.Forms.Padding(5);
            this.txtConcepto.Multiline = true;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(215, 16);
            this.txtConcepto.TabIndex = 7;
            // 
            // frmModalCrearLineaAsientoContable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(359, 237);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearLineaAsientoContable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAC_CREAR_LINEA_ASIENTO_CONTABLE";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlCuenta.ResumeLayout(false);
            this.pnlCuenta.PerformLayout();
            this.pnlHaber.ResumeLayout(false);
            this.pnlHaber.PerformLayout();
            this.pnlDeber.ResumeLayout(false);
            this.pnlDeber.PerformLayout();
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
