/*
 * Shows a modal list of product combinations and returns the one the user picks. The constructor
 * merges consecutive input rows that share an Id into one grid row, joining their attribute pairs
 * into a single name. It then applies an XML colour template and translates the title and column
 * headers. The first selected row copies its Id, impact and product-prefixed name into the public
 * fields, sets DialogResult to OK and disposes the form. Callers read those fields once the dialog
 * has returned OK.
 */
using ValvaVan.AppResources.Operations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Formulario para seleccionar la combinación de un producto
    /// </summary>
    public class frmModalCombinaciones : FormBase
    {
        /// <summary>
        /// Each getColor or getPropiedad read in cargarPlantilla follows the getElemento call that
        /// names its element, so the order of those calls matters.
        /// </summary>
        private CXml obXml;

        /// <summary>
        /// The three public results stay null until a row is selected.
        /// </summary>
        public string strCombinacion;
        public string strImpacto;

        public string strNombre;
        /// <summary>
        /// Set from the input rows and put in front of the chosen combination's name in strNombre.
        /// </summary>
        private string strNombreProducto;

        public frmModalCombinaciones(DataTable dtbCombinaciones)
        {
            InitializeComponent();

            obXml = new CXml();

            string strUltimoId;

            int intCont;

            strUltimoId = "";
            // Starts at -1 so the first new group moves it to 0, the index of the row just added.
            intCont = -1;

            // The column names match the DataPropertyName of the designer columns, which is how
            // the grid binds to this table.
            DataTable dtbTabla = new DataTable();

            dtbTabla.Columns.Add("Id");
            dtbTabla.Columns.Add("Nombre");
            dtbTabla.Columns.Add("Impacto");

            // Runs before the grid is filled; a template failure only shows a message, and the
            // dialog still opens with designer colours.
            cargarPlantilla();

            foreach (DataRow dtr in dtbCombinaciones.Rows)
            {
                // Rows sharing an Id must arrive consecutively: only the previous Id is
                // remembered, so an Id that reappears later starts a second grid row instead of
                // extending the first.
                if (strUltimoId == dtr.ItemArray[0].ToString())
                {
                    // Appends "attribute: value" to the open row, e.g. "Color: Red" becomes
                    // "Color: Red | Size: M". Impact is kept from the first row of the group.
                    dtbTabla.Rows[intCont]["Nombre"] = dtbTabla.Rows[intCont].ItemArray[1].ToString() + " | " + dtr.ItemArray[4] + ": " + dtr.ItemArray[2];

                    strNombreProducto = dtr.ItemArray[3].ToString();
                }
                else
                {
                    // Input layout as read here: 0 Id, 1 impact, 2 value, 3 product name, 4
                    // attribute name.
                    strUltimoId = dtr.ItemArray[0].ToString();

                    intCont++;

                    DataRow dtr_Row = dtbTabla.NewRow();

                    dtr_Row["Id"] = dtr.ItemArray[0].ToString();
                    dtr_Row["Nombre"] = dtr.ItemArray[4] + ": " + dtr.ItemArray[2];
                    dtr_Row["Impacto"] = dtr.ItemArray[1].ToString();
                    dtbTabla.Rows.Add(dtr_Row);

                    strNombreProducto = dtr.ItemArray[3].ToString();
                }
            }

            dgvCombinaciones.DataSource = dtbTabla;

            // Takes the product name from the last input row; with no rows it stays null and the
            // title ends in ": ".
            this.Text = PerformTranslate(this.Text) + ": " + strNombreProducto;

            //Se realiza la traducción de los campos del grid de combinaciones
            foreach (DataGridViewColumn dgvColumna in dgvCombinaciones.Columns)
            {
                // Designer header texts are translation keys, replaced once the columns exist.
                dgvColumna.HeaderText = PerformTranslate(dgvColumna.HeaderText);
            }
        }

        private void cargarPlantilla()
        {
            try
            {
                // Any failure from here on skips the rest of the block, so a missing template also
                // leaves the designer icon in place.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Builds the font from the template's font name and numeric size, always bold.
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception Ex)
            {
                // Shows only the exception message and does not rethrow, so the constructor
                // carries on.
                System.Windows.Forms.MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// The first selection closes the dialog with OK, so the public fields must be set before
        /// Dispose. Binding the data source can raise this event too.
        /// </summary>
        private void dgvCombinaciones_SelectionChanged(object sender, EventArgs e)
        {
            // Guards against the event firing while no row is selected.
            if (dgvCombinaciones.SelectedRows.Count > 0)
            {
                // Cell order follows the designer columns: 0 Id, 1 Nombre, 2 Impacto.
                strImpacto = dgvCombinaciones.SelectedRows[0].Cells[2].Value.ToString();
                strCombinacion = dgvCombinaciones.SelectedRows[0].Cells[0].Value.ToString();
                strNombre = strNombreProducto + " " + dgvCombinaciones.SelectedRows[0].Cells[1].Value.ToString();

                // Set before Dispose so that a caller of ShowDialog sees OK as the result.
                DialogResult = DialogResult.OK;

                Dispose();
            }
        }

        private void dgvCombinaciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Skips header clicks, where RowIndex is -1. Selecting a row raises
                // SelectionChanged, which closes the dialog.
                dgvCombinaciones.Rows[e.RowIndex].Selected = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is what keeps this
            // from throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private Panel pnlPrincipal;
        private DataGridView dgvCombinaciones;
        private Velvavan.MetroBar mshFormulario;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Impacto;

        /// <summary>
        /// Lays out a 24-pixel title bar docked at the top and the grid docked at the bottom,
        /// inside a panel with a 5-pixel margin. The form is borderless and TopMost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCombinaciones));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvCombinaciones = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Impacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.dgvCombinaciones);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(595, 395);
            this.pnlPrincipal.TabIndex = 1;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(595, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // dgvCombinaciones
            // 
            this.dgvCombinaciones.AllowUserToAddRows = false;
            this.dgvCombinaciones.AllowUserToDeleteRows = false;
            this.dgvCombinaciones.AllowUserToResizeColumns = false;
            this.dgvCombinaciones.AllowUserToResizeRows = false;
            this.dgvCombinaciones.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.dgvCombinaciones.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvCombinaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCombinaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Nombre,
            this.Impacto});
            this.dgvCombinaciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvCombinaciones.Location = new System.Drawing.Point(0, 27);
            this.dgvCombinaciones.Name = "dgvCombinaciones";
            this.dgvCombinaciones.Size = new System.Drawing.Size(595, 368);
            this.dgvCombinaciones.TabIndex = 30;
            this.dgvCombinaciones.SelectionChanged += new System.EventHandler(this.dgvCombinaciones_SelectionChanged);
            this.dgvCombinaciones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCombinaciones_CellClick);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "TPV_TERM_ID";
            this.Id.Name = "Id";
            this.Id.Width = 41;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "TPV_TERM_NOMBRE";
            this.Nombre.Name = "Nombre";
            this.Nombre.Width = 420;
            // 
            // Impacto
            // 
            this.Impacto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Impacto.DataPropertyName = "Impacto";
            this.Impacto.HeaderText = "TPV_IMPACTO";
            this.Impacto.Name = "Impacto";
            this.Impacto.Width = 69;
            // 
            // frmModalCombinaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 405);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCombinaciones";
            this.Text = "TPV_COMBINACIONES";
            this.TopMost = true;
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinaciones)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
