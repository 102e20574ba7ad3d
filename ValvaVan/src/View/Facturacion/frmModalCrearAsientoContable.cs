/*
 * Runs a modal dialog that creates a new accounting entry, or edits an existing one, together with
 * its debit and credit lines. Both constructors build the controls, apply the XML style template
 * and call TranslateForm. The two-argument constructor also sets blUpdate and loads the stored
 * entry into obAsientoContable, which the Load handler then copies into the concept box, date
 * picker and grid. The add button appends grid rows from a separate line dialog. The save button
 * rebuilds the entry from the form, then calls actualizar when editing, or guardar with a fresh
 * number when creating, and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Properties;

namespace ValvaVan.View.Facturacion
{
    /// <summary>
    /// State for one dialog instance. strTab, strEntry and blUpdate are fixed by the constructor
    /// used, and the save handler reads all three.
    /// </summary>
    public class frmModalCrearAsientoContable : FormBase
    {
        /// <summary>
        /// XML template reader used only by cargarPlantilla, which opens two documents in turn with
        /// this same instance.
        /// </summary>
        CXml obXml;
        /// <summary>
        /// Id passed by both constructors; it is written to Id_accounting_tab and passed to
        /// siguienteNumero when saving.
        /// </summary>
        private string strTab;
        /// <summary>
        /// Set only by the editing constructor; it becomes Id_accounting_entry on update and stays
        /// null for a new entry.
        /// </summary>
        private string strEntry;
        /// <summary>
        /// Holds the loaded entry while editing, so Load can read it; btnGuardar_Click replaces it
        /// before saving.
        /// </summary>
        CAsientoContable obAsientoContable;
        private System.ComponentModel.IContainer components;
        private Button btnGuardar;
        private Label lblConcepto;
        private Panel pnlPrincipal;
        private DateTimePicker dtmFechaAsiento;
        private DataGridView dgvLineasAsientoContable;
        private Label lblAsientosContables;
        private DataGridViewTextBoxColumn dgcCuenta;
        private DataGridViewTextBoxColumn dgcConcepto;
        private Velvavan.MetroBar mshFormulario;
        private Panel pnlFecha;
        private Panel pnlConcepto;
        private TextBox txtConcepto;
        private Label lblFecha;
        private Button btnAnadir;
        /// <summary>
        /// The Debe and Haber columns are numeric input columns at grid indexes 2 and 3, and the
        /// save loop reads them by those positions.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcDeber;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcHaber;

        /// <summary>
        /// Defaults to false, so the one-argument constructor always produces a create dialog.
        /// </summary>
        private bool blUpdate;

        /// <summary>
        /// Creates a dialog for a new entry; strId is the only input kept.
        /// </summary>
        public frmModalCrearAsientoContable(string strId)
        {
            // InitializeComponent must run first, because cargarPlantilla styles controls that it
            // creates.
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obAsientoContable = new CAsientoContable();
            // Styling runs before TranslateForm, and a template error is reported by a message box
            // without stopping construction.
            cargarPlantilla();
            TranslateForm(this, TranslationType.Source);
            strTab = strId;
        }

        /// <summary>
        /// Creates an edit dialog: strId as for a new entry, and StrIdLinea as the id of the entry
        /// to load.
        /// </summary>
        public frmModalCrearAsientoContable(string strId, string StrIdLinea)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obAsientoContable = new CAsientoContable();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Source);
            // Marks this dialog as editing, which changes both Load and save behaviour.
            blUpdate = true;
            strTab = strId;
            strEntry = StrIdLinea;
            // Loads the existing entry and its lines so the Load handler can fill the fields and
            // grid.
            obAsientoContable.cargarIdToDTO(StrIdLinea);
        }

        /// <summary>
        /// Builds the entry from the concept text, the picker date and every grid row, persists it,
        /// and closes with OK on success.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A fresh object is built on every save, so the lines loaded into the constructor's
            // object for editing are discarded and only the rows currently in the grid are
            // written.
            obAsientoContable = new CAsientoContable();
            obAsientoContable.obAccountingEntryDTO.Id_accounting_tab = strTab;
            obAsientoContable.obAccountingEntryDTO.Concepto = txtConcepto.Text;
            obAsientoContable.obAccountingEntryDTO.Date_add = CTime.toMysqlDateTime(dtmFechaAsiento.Value);
            // Entries saved from this dialog always have Is_automatic set to "0", on both insert
            // and update.
            obAsientoContable.obAccountingEntryDTO.Is_automatic = "0";
            obAsientoContable.obAccountingEntryDTO.Id_accounting_tab = strTab;
            // Every grid row becomes a line; AllowUserToAddRows is off, so there is no empty
            // new-row placeholder to skip. A row with a null cell throws here, before anything is
            // saved.
            foreach (DataGridViewRow row in dgvLineasAsientoContable.Rows)
            {
                ps_accounting_entry_lineDTO obAccountingEntryLineDTO = new ps_accounting_entry_lineDTO();
                // Indexes 0 to 3 follow the designer column order: Cuenta, Concepto, Deber, Haber.
                // Reordering the columns changes which field each value lands in.
                obAccountingEntryLineDTO.Accounting_account_reference = row.Cells[0].Value.ToString();
                obAccountingEntryLineDTO.Concepto = row.Cells[1].Value.ToString();
                // Amounts are stored as the cell values' ToString text, with no conversion in this
                // method.
                obAccountingEntryLineDTO.Debe = row.Cells[2].Value.ToString();
                obAccountingEntryLineDTO.Haber = row.Cells[3].Value.ToString();
                // Each line is stamped with the save moment, not with the entry date chosen in
                // dtmFechaAsiento.
                obAccountingEntryLineDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);

                // With an empty grid nothing is added, and the entry goes to actualizar or guardar
                // with an empty line list.
                obAsientoContable.lstAccountingEntryLineDTO.Add(obAccountingEntryLineDTO);
            }
            // blUpdate is only set by the two-argument constructor, so a dialog built with just
            // the ledger id always inserts a new entry.
            if (blUpdate)
            {
                // The entry id must be set before actualizar so the existing row is updated
                // instead of a new one being created.
                obAsientoContable.obAccountingEntryDTO.Id_accounting_entry = strEntry;
                obAsientoContable.actualizar();
            }
            else
            {
                // The next number is read from the ledger in strTab just before saving, so it
                // reflects entries saved up to this moment; entries saved in between opening and
                // saving the dialog are counted.
                obAsientoContable.obAccountingEntryDTO.Number = obAsientoContable.siguienteNumero(obAsientoContable.obAccountingEntryDTO.Id_accounting_tab).ToString();
                obAsientoContable.guardar();
            }

            // OK is returned only after actualizar or guardar completes; an exception in either
            // leaves the dialog open.
            this.DialogResult = DialogResult.OK;
            // Close follows DialogResult, so a caller of abrirModal sees OK only after a
            // successful save.
            this.Close();
            
        }



        /// <summary>
        /// Applies colours, fonts and background images from the XML template; any failure shows
        /// its message and leaves the remaining controls with their designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            // The whole styling sequence shares one try, so the first failing call stops it, and
            // the controls after it keep their designer values.
            try
            {
                // Style reads are grouped under the getElemento call before them. Moving a line
                // past another getElemento changes which template section it reads.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // Replaces the icon the designer loaded from the form's resources with the shared
                // application logo.
                this.Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                lblConcepto.BackColor = obXml.getColor("BackColor");
                lblConcepto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblConcepto.ForeColor = obXml.getColor("ForeColor");
                lblFecha.BackColor = obXml.getColor("BackColor");
                lblFecha.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFecha.ForeColor = obXml.getColor("ForeColor");
                lblAsientosContables.BackColor = obXml.getColor("BackColor");
                lblAsientosContables.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAsientosContables.ForeColor = obXml.getColor("ForeColor");
                lblConcepto.BackColor = obXml.getColor("BackColor");
                lblConcepto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblConcepto.ForeColor = obXml.getColor("ForeColor");
                // The title label inside the bar gets the same label section styling as the form's
                // own labels.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("textbox");
                txtConcepto.BackColor = obXml.getColor("BackColor");
                txtConcepto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtConcepto.ForeColor = obXml.getColor("ForeColor");
                dtmFechaAsiento.BackColor = obXml.getColor("BackColor");
                dtmFechaAsiento.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtmFechaAsiento.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("panelTextBox");
                // Image.FromFile throws if the path from the template is missing, which ends
                // styling at this point.
                pnlConcepto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFecha.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // panelNumerico is selected but nothing is read from it before button is selected.
                obXml.getElemento("panelNumerico");
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnAnadir.BackColor = obXml.getColor("BackColor");
                btnAnadir.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAnadir.ForeColor = obXml.getColor("ForeColor");
                // Opens a second template after styling is done; nothing read from it is applied
                // here.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The dialog still opens, with partial
                // styling.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the controls only when editing; a new entry starts with an empty grid and the
        /// picker's default date.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so cargarIdToDTO has already filled the object read
            // here.
            if (blUpdate)
            {
                txtConcepto.Text = obAsientoContable.obAccountingEntryDTO.Concepto;
                // Date_add is stored as text, so it must parse under the current culture or Load
                // throws.
                dtmFechaAsiento.Value = DateTime.Parse(obAsientoContable.obAccountingEntryDTO.Date_add);
                // Rows are added in the order cargarIdToDTO put them in lstAccountingEntryLineDTO.
                foreach (ps_accounting_entry_lineDTO oAccountingEntryLineDTO in obAsientoContable.lstAccountingEntryLineDTO)
                {
                    // Cell order must match the column order Cuenta, Concepto, Debe, Haber that
                    // the save loop reads by index.
                    dgvLineasAsientoContable.Rows.Add(oAccountingEntryLineDTO.Accounting_account_reference, oAccountingEntryLineDTO.Concepto, oAccountingEntryLineDTO.Debe, oAccountingEntryLineDTO.Haber);
                }
            }
        }

        /// <summary>
        /// Opens the line dialog and, on OK, appends its line as a new grid row.
        /// </summary>
        private void btnAnadir_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the modal takes over the message loop.
            Cursor.Current = Cursors.WaitCursor;
            // Each click creates a new line dialog. Its obAccountingEntryLineDTO is read only
            // after the dialog closes.
            frmModalCrearLineaAsientoContable obModalCrearLinea = new frmModalCrearLineaAsientoContable();
            // A row is added only when the line dialog returns OK; cancelling leaves the grid
            // unchanged.
            if (Tools.abrirModal(obModalCrearLinea) == DialogResult.OK)
            {
                // The values go in the same column order that the save loop reads by index, so a
                // row added here saves like a loaded one.
                dgvLineasAsientoContable.Rows.Add(obModalCrearLinea.obAccountingEntryLineDTO.Accounting_account_reference, obModalCrearLinea.obAccountingEntryLineDTO.Concepto, obModalCrearLinea.obAccountingEntryLineDTO.Debe, obModalCrearLinea.obAccountingEntryLineDTO.Haber);
            }

        }

        /// <summary>
        /// Standard designer disposal: it frees the components container when there is one, then
        /// lets FormBase dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It defines the four grid columns in the order the save loop
        /// relies on, turns off AllowUserToAddRows, and wires the click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearAsientoContable));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblConcepto = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.dgvLineasAsientoContable = new System.Windows.Forms.DataGridView();
            this.dgcCuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDeber = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcHaber = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.lblAsientosContables = new System.Windows.Forms.Label();
            this.pnlFecha = new System.Windows.Forms.Panel();
            this.dtmFechaAsiento = new System.Windows.Forms.DateTimePicker();
            this.lblFecha = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlConcepto = new System.Windows.Forms.Panel();
            this.txtConcepto = new System.Windows.Forms.TextBox();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLineasAsientoContable)).BeginInit();
            this.pnlFecha.SuspendLayout();
            this.pnlConcepto.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(492, 348);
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
            this.lblConcepto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblConcepto.Location = new System.Drawing.Point(9, 45);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(93, 15);
            this.lblConcepto.TabIndex = 54;
            this.lblConcepto.Text = "FAC_CONCEPTO";
            this.lblConcepto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnAnadir);
            this.pnlPrincipal.Controls.Add(this.dgvLineasAsientoContable);
            this.pnlPrincipal.Controls.Add(this.lblAsientosContables);
            this.pnlPrincipal.Controls.Add(this.pnlFecha);
            this.pnlPrincipal.Controls.Add(this.lblFecha);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlConcepto);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblConcepto);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(574, 379);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnAnadir
            // 
            this.btnAnadir.BackColor = System.Drawing.Color.Transparent;
            this.btnAnadir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAnadir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnadir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnAnadir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnadir.Location = new System.Drawing.Point(492, 107);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(68, 23);
            this.btnAnadir.TabIndex = 66;
            this.btnAnadir.Text = "FAC_ANADIR";
            this.btnAnadir.UseVisualStyleBackColor = false;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            // 
            // dgvLineasAsientoContable
            // 
            this.dgvLineasAsientoContable.AllowUserToAddRows = false;
            this.dgvLineasAsientoContable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLineasAsientoContable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCuenta,
            this.dgcConcepto,
            this.dgcDeber,
            this.dgcHaber});
            this.dgvLineasAsientoContable.Location = new System.Drawing.Point(10, 136);
            this.dgvLineasAsientoContable.Name = "dgvLineasAsientoContable";
            this.dgvLineasAsientoContable.RowHeadersWidth = 30;
            this.dgvLineasAsientoContable.Size = new System.Drawing.Size(550, 200);
            this.dgvLineasAsientoContable.TabIndex = 65;
            // 
            // dgcCuenta
            // 
            this.dgcCuenta.HeaderText = "FAC_CUENTA";
            this.dgcCuenta.Name = "dgcCuenta";
            this.dgcCuenta.Width = 80;
            // 
            // dgcConcepto
            // 
            this.dgcConcepto.HeaderText = "FAC_CONCEPTO";
            this.dgcConcepto.Name = "dgcConcepto";
            this.dgcConcepto.Width = 230;
            // 
            // dgcDeber
            // 
            this.dgcDeber.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcDeber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcDeber.HeaderText = "FAC_DEBER";
            this.dgcDeber.Increment = 1D;
            this.dgcDeber.Name = "dgcDeber";
            this.dgcDeber.Width = 90;
            // 
            // dgcHaber
            // 
            this.dgcHaber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcHaber.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcHaber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcHaber.HeaderText = "FAC_HABER";
            this.dgcHaber.Increment = 1D;
            this.dgcHaber.Name = "dgcHaber";
            // 
            // lblAsientosContables
            // 
            this.lblAsientosContables.AutoSize = true;
            this.lblAsientosContables.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAsientosContables.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAsientosContables.Location = new System.Drawing.Point(9, 112);
            this.lblAsientosContables.Name = "lblAsientosContables";
            this.lblAsientosContables.Size = new System.Drawing.Size(124, 15);
            this.lblAsientosContables.TabIndex = 64;
            this.lblAsientosContables.Text = "FAC_LINEAS_ASIENTO";
            this.lblAsientosContables.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFecha
            // 
            this.pnlFecha.Controls.Add(this.dtmFechaAsiento);
            this.pnlFecha.Location = new System.Drawing.Point(105, 73);
            this.pnlFecha.Name = "pnlFecha";
            this.pnlFecha.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlFecha.Size = new System.Drawing.Size(231, 28);
            this.pnlFecha.TabIndex = 62;
            // 
            // dtmFechaAsiento
            // 
            this.dtmFechaAsiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmFechaAsiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaAsiento.Location = new System.Drawing.Point(6, 4);
            this.dtmFechaAsiento.Name = "dtmFechaAsiento";
            this.dtmFechaAsiento.Size = new System.Drawing.Size(219, 20);
            this.dtmFechaAsiento.TabIndex = 0;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFecha.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblFecha.Location = new System.Drawing.Point(9, 79);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(68, 15);
            this.lblFecha.TabIndex = 63;
            this.lblFecha.Text = "FAC_FECHA";
            this.lblFecha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(574, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlConcepto
            // 
            this.pnlConcepto.Controls.Add(this.txtConcepto);
            this.pnlConcepto.Location = new System.Drawing.Point(105, 39);
            this.pnlConcepto.Name = "pnlConcepto";
            this.pnlConcepto.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlConcepto.Size = new System.Drawing.Size(231, 28);
            this.pnlConcepto.TabIndex = 37;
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
            // frmModalCrearAsientoContable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(584, 389);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearAsientoContable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAC_CREAR_ASIENTO_CONTABLE";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLineasAsientoContable)).EndInit();
            this.pnlFecha.ResumeLayout(false);
            this.pnlConcepto.ResumeLayout(false);
            this.pnlConcepto.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
