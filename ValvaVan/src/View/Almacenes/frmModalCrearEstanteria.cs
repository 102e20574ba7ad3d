/*
 * A modal form that creates or edits a shelf record linked to an aisle. The constructors style the
 * controls from XML theme files and translate their texts; the id constructor also loads the
 * stored shelf into obUbicaciones.obInShelvesDTO. The Load handler binds the aisle list and, in
 * edit mode, copies that DTO into the controls. On Save, rellenarDTOs copies the controls back
 * into the same DTO, and then either the insert or the update call on CUbicaciones runs. The
 * blUpdate flag and the one CUbicaciones instance carry the state across these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Velvavan;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Almacenes;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// The form has no border, so the MetroBar docked at the top carries the title label that
    /// cargarPlantilla styles, with maximize and minimize hidden.
    /// </summary>
    public class frmModalCrearEstanteria : FormBase
    {
        /// <summary>
        /// Theme reader with a current document and a current element; each getColor or
        /// getPropiedad call reads from whatever was last opened and selected.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// The constructor, the Load handler and rellenarDTOs all go through this instance's
        /// obInShelvesDTO, so the shelf data passes between them only here.
        /// </summary>
        private CUbicaciones obUbicaciones;
        /// <summary>
        /// Set only by the id constructor; it decides both whether Load fills the controls and
        /// whether Save updates or inserts.
        /// </summary>
        private bool blUpdate;
        private System.ComponentModel.IContainer components;
        private Button btnGuardar;
        private Label lblReferencia;
        private Panel pnlPrincipal;
        private Panel pnlReferencia;
        private TextBox txtReferencia;
        private MetroBar mshFormulario;
        private Panel pnlAlmacen;
        /// <summary>
        /// Bound to the aisle list in Load; with DropDownList style the user can only pick a listed
        /// item, so SelectedValue is null only when nothing is selected.
        /// </summary>
        private ComboBox cmbEstanteria;
        /// <summary>
        /// Created with the components container, which Dispose releases.
        /// </summary>
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private Panel pnlDescripcion;
        private TextBox txtDescripcion;
        private Label lblDescripcion;
        private Label lblAlmacen;

        /// <summary>
        /// New-shelf mode: blUpdate keeps its default false, so Save inserts.
        /// </summary>
        public frmModalCrearEstanteria()
        {
            InitializeComponent();
            // Double buffering reduces flicker while the themed panels and background images
            // repaint.
            DoubleBuffered = true;
            obXml = new CXml();

            obUbicaciones = new CUbicaciones();
            // Must follow InitializeComponent, because it writes to the controls that method
            // creates.
            cargarPlantilla();
            // The designer texts such as ALM_GUARDAR are passed to TranslateForm with the Aisles
            // translation set.
            TranslateForm(this, TranslationType.Aisles);
        }

        /// <summary>
        /// Edit mode: blUpdate makes Save update the shelf identified by strId instead of inserting
        /// a new one.
        /// </summary>
        public frmModalCrearEstanteria(string strId)
        {

            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obUbicaciones = new CUbicaciones();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Aisles);
            // Construction is the same as in the parameterless constructor up to here; only this
            // flag and the DTO load below differ.
            blUpdate = true;

            // The stored shelf is loaded into obInShelvesDTO here and copied into the controls
            // only in the Load handler, after the aisle list is bound.
            obUbicaciones.cargarEstanteriaToDTO(strId);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A null SelectedValue means no aisle is chosen, e.g. the aisle list came back empty;
            // rellenarDTOs calls ToString on it and would throw.
            if (cmbEstanteria.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Aisles, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The form stays open, so the user can pick an aisle and save again.
                return;
            }

            // The DTO must be filled from the controls before the save call, which reads from
            // obInShelvesDTO.
            rellenarDTOs();

            if (blUpdate)
            {
                // Both branches take their data only from obInShelvesDTO, which rellenarDTOs has
                // just filled.
                obUbicaciones.actualizarEstanteria();
            }
            else
            {
                obUbicaciones.guardarEstanteria();
            }

            // DialogResult OK tells the caller that a shelf was saved; closing without Save leaves
            // it unset.
            this.DialogResult = DialogResult.OK;
            // For a form shown with ShowDialog, setting DialogResult already hides it; Close also
            // covers a form shown modelessly.
            this.Close();

        }



        //Inicializador de la Plantilla(Color de componentes, tamaño, etc.)
        private void cargarPlantilla()
        {
            // One try covers every style step, so a failure keeps the steps before it and drops
            // all the steps after it.
            try
            {

                #region default185por360.xml
                // Two theme files are read in turn; each abrirDocumento switches the source, so
                // every getElemento/getPropiedad after it reads from the newly opened file.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                // Selects the section whose values the following getColor, getPropiedad and
                // getPropiedadNumerica calls read.
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblReferencia.BackColor = obXml.getColor("BackColor");
                lblReferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReferencia.ForeColor = obXml.getColor("ForeColor");

                lblAlmacen.BackColor = obXml.getColor("BackColor");
                lblAlmacen.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacen.ForeColor = obXml.getColor("ForeColor");

                lblDescripcion.BackColor = obXml.getColor("BackColor");
                lblDescripcion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDescripcion.ForeColor = obXml.getColor("ForeColor");


                // No getElemento call comes between, so the title label reuses the "label" section
                // just like the three labels above.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtReferencia.BackColor = obXml.getColor("BackColor");
                txtReferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtReferencia.ForeColor = obXml.getColor("ForeColor");

                txtDescripcion.BackColor = obXml.getColor("BackColor");
                txtDescripcion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDescripcion.ForeColor = obXml.getColor("ForeColor");

                // The combo box reuses the "textbox" section but with a regular rather than bold
                // font.
                cmbEstanteria.BackColor = obXml.getColor("BackColor");
                cmbEstanteria.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cmbEstanteria.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Image.FromFile throws if the themed path does not exist; the catch below then
                // shows the message and skips every style step after this one, leaving designer
                // defaults.
                pnlReferencia.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlAlmacen.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // This element is selected but nothing is read from it before the next getElemento
                // replaces it.
                obXml.getElemento("panelNumerico");


                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                #endregion

                #region default605por405.xml
                // Only pnlDescripcion takes its background from this second file; the reference
                // and aisle panels use panelTextBox from the first file.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");


                obXml.getElemento("panelTextBox");
                pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                #endregion

            }
            catch (Exception ex)
            {
                // Only the raw exception text is shown, and the form still opens, partly styled.
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// The handler name does not match this form, but it is the one wired to Load in
        /// InitializeComponent.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember name columns of the list cargarPasillos returns; the
            // value saved is id_aisle, not the visible reference.
            cmbEstanteria.DataSource = obUbicaciones.cargarPasillos();
            cmbEstanteria.DisplayMember = "reference";
            cmbEstanteria.ValueMember = "id_aisle";

            // In new mode the fields stay empty and the combo box shows whichever item the binding
            // selects first.
            if (blUpdate)
            {
                txtDescripcion.Text = obUbicaciones.obInShelvesDTO.Description;
                txtReferencia.Text = obUbicaciones.obInShelvesDTO.Reference;
                // Selecting by value only works after the DataSource and ValueMember above are
                // set; an aisle id not in the list leaves the selection unchanged.
                Tools.seleccionarValor(cmbEstanteria, obUbicaciones.obInShelvesDTO.Id_aisle);
            }
        }

        /// <summary>
        /// Copies the controls into the shared DTO; Id_aisle is stored as a string whatever type
        /// the bound id has.
        /// </summary>
        private void rellenarDTOs()
        {
            obUbicaciones.obInShelvesDTO.Description = txtDescripcion.Text;
            obUbicaciones.obInShelvesDTO.Reference = txtReferencia.Text;
            // btnGuardar_Click checks SelectedValue for null before calling this, and it is the
            // only caller.
            obUbicaciones.obInShelvesDTO.Id_aisle = cmbEstanteria.SelectedValue.ToString();

        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent; the null check covers disposal before
            // that method has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearEstanteria));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.pnlAlmacen = new System.Windows.Forms.Panel();
            this.cmbEstanteria = new System.Windows.Forms.ComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlReferencia = new System.Windows.Forms.Panel();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlDescripcion.SuspendLayout();
            this.pnlAlmacen.SuspendLayout();
            this.pnlReferencia.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(307, 217);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblReferencia.Location = new System.Drawing.Point(8, 45);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(103, 15);
            this.lblReferencia.TabIndex = 54;
            this.lblReferencia.Text = "ALM_REFERENCIA";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblAlmacen);
            this.pnlPrincipal.Controls.Add(this.pnlDescripcion);
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.pnlPrincipal.Controls.Add(this.pnlAlmacen);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlReferencia);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblReferencia);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(389, 253);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlmacen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblAlmacen.Location = new System.Drawing.Point(8, 79);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(82, 15);
            this.lblAlmacen.TabIndex = 64;
            this.lblAlmacen.Text = "ALM_PASILLO";
            this.lblAlmacen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.Controls.Add(this.txtDescripcion);
            this.pnlDescripcion.Location = new System.Drawing.Point(94, 122);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Padding = new System.Windows.Forms.Padding(8, 10, 8, 8);
            this.pnlDescripcion.Size = new System.Drawing.Size(281, 89);
            this.pnlDescripcion.TabIndex = 63;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescripcion.Location = new System.Drawing.Point(8, 10);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(10);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(265, 71);
            this.txtDescripcion.TabIndex = 7;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(8, 106);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(108, 13);
            this.lblDescripcion.TabIndex = 62;
            this.lblDescripcion.Text = "ALM_DESCRIPCION";
            // 
            // pnlAlmacen
            // 
            this.pnlAlmacen.Controls.Add(this.cmbEstanteria);
            this.pnlAlmacen.Location = new System.Drawing.Point(144, 74);
            this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacen.Name = "pnlAlmacen";
            this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacen.Size = new System.Drawing.Size(231, 28);
            this.pnlAlmacen.TabIndex = 2;
            // 
            // cmbEstanteria
            // 
            this.cmbEstanteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstanteria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstanteria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstanteria.FormattingEnabled = true;
            this.cmbEstanteria.IntegralHeight = false;
            this.cmbEstanteria.ItemHeight = 13;
            this.cmbEstanteria.Location = new System.Drawing.Point(3, 3);
            this.cmbEstanteria.Name = "cmbEstanteria";
            this.cmbEstanteria.Size = new System.Drawing.Size(225, 21);
            this.cmbEstanteria.TabIndex = 2;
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
            this.mshFormulario.Size = new System.Drawing.Size(389, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlReferencia
            // 
            this.pnlReferencia.Controls.Add(this.txtReferencia);
            this.pnlReferencia.Location = new System.Drawing.Point(144, 39);
            this.pnlReferencia.Name = "pnlReferencia";
            this.pnlReferencia.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlReferencia.Size = new System.Drawing.Size(231, 28);
            this.pnlReferencia.TabIndex = 1;
            // 
            // txtReferencia
            // 
            this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReferencia.Location = new System.Drawing.Point(8, 6);
            this.txtReferencia.Margin = new System.Windows.Forms.Padding(5);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(215, 13);
            this.txtReferencia.TabIndex = 1;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // frmModalCrearEstanteria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(399, 263);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearEstanteria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_ESTANTERIA";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlDescripcion.ResumeLayout(false);
            this.pnlDescripcion.PerformLayout();
            this.pnlAlmacen.ResumeLayout(false);
            this.pnlReferencia.ResumeLayout(false);
            this.pnlReferencia.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
