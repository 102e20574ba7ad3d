/*
 * A modal dialog that creates a shelf position or edits one. Both constructors build the controls,
 * style them from XML templates and translate them. The id constructor also has the CUbicaciones
 * controller load the position into its obInShelvesShelfDTO. The Load handler binds the shelf list
 * and, when editing, copies that DTO into the controls. Saving copies the controls back into the
 * same DTO and calls the update or insert method on the controller. So the DTO held by
 * obUbicaciones is the state that the constructor, Load and the save click share, in that order.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using Velvavan;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// Modal dialog that creates a shelf position or, when built with an id, edits that existing
    /// position.
    /// </summary>
    public class frmModalCrearPosicion : FormBase
    {
        #region Objetos y Variables

        /// <summary>
        /// Xml
        /// </summary>
        CXml obXml;

        /// <summary>
        /// Controlador de ubicaciones
        /// </summary>
        CUbicaciones obUbicaciones;

        /// <summary>
        /// Controlador de almacenes
        /// </summary>
        CAlmacenes obAlmacenes;

        /// <summary>
        /// True only when the id constructor is used. It decides whether saving updates or inserts.
        /// </summary>
        bool blUpdate;

        #endregion

        #region Controles

        /// <summary>
        /// Container for non-control components such as stlGrid, which get the container in
        /// InitializeComponent. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlReferencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlAlmacen;
        /// <summary>
        /// The list of shelves. Load binds it, and its SelectedValue is an id_shelves value that
        /// both btnGuardar_Click and rellenarDTOs depend on.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEstantería;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblAlmacen;

        #endregion

        #region Constructores

        /// <summary>
        /// Create mode. The controller starts with no position loaded, so the fields open empty.
        /// </summary>
        public frmModalCrearPosicion()
        {
            // Must run first, because cargarPlantilla and TranslateForm both work on the controls
            // it creates.
            InitializeComponent();

            DoubleBuffered = true;

            // obXml has to exist before cargarPlantilla runs, since every styling step reads
            // through it.
            obXml = new CXml();
            obUbicaciones = new CUbicaciones();
            obAlmacenes = new CAlmacenes();

            this.cargarPlantilla();
            // Runs after styling on the whole form. Designer texts such as ALM_GUARDAR are keys of
            // the same kind that PerformTranslate takes elsewhere in this form.
            TranslateForm(this, TranslationType.Media);
        }

        /// <summary>
        /// Edit mode for the position with the given id. It repeats the setup of the parameterless
        /// constructor, then marks the form for update and loads the position before the form is
        /// shown.
        /// </summary>
        public frmModalCrearPosicion(string strId)
        {
            InitializeComponent();

            DoubleBuffered = true;

            obXml = new CXml();
            obUbicaciones = new CUbicaciones();
            obAlmacenes = new CAlmacenes();

            this.cargarPlantilla();
            TranslateForm(this, TranslationType.Media);

            // Read later by the Load handler and by the save click, so it must be set before the
            // form is shown.
            this.blUpdate = true;

            // Fills obInShelvesShelfDTO now. The Load handler runs later, when the form is shown,
            // and copies those values into the controls.
            obUbicaciones.cargarPosicionToDTO(strId);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Validates the shelf, moves the control values into the DTO, then saves. The dialog
        /// closes with OK only when a save call was reached.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so SelectedValue is null only when no shelf is chosen
            // or the list is empty. This check must stay before rellenarDTOs, which calls ToString
            // on the value.
            if (this.cmbEstantería.SelectedValue == null)
            {
                // The dialog stays open and the DTO is untouched, so the user can pick a shelf and
                // try again.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Media), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Overwrites every DTO field from the controls, including the values loaded for an
            // edit.
            this.rellenarDTOs();

            // rellenarDTOs writes only Description, Reference and Id_shelves. Any other DTO field
            // loaded by cargarPosicionToDTO in the constructor stays as it was for the update.
            if (this.blUpdate)
            {
                obUbicaciones.actualizarPosicion();
            }
            else
            {
                // In create mode the DTO has only the three fields rellenarDTOs just set from the
                // controls.
                obUbicaciones.guardarPosicion();
            }

            // Callers can test for OK to know a save was attempted. Closing any other way leaves
            // the default result.
            DialogResult = DialogResult.OK;
            // If either save call throws, execution never gets here, so the dialog stays open
            // without an OK result.
            Close();
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Applies colours, fonts and images from the template files. Each getElemento call selects
        /// the section that the following getColor and getPropiedad calls read from, so moving a
        /// line across a getElemento changes which values it gets.
        /// </summary>
        private void cargarPlantilla()
        {
            // One try block covers both templates, so the first failure stops all later styling.
            try
            {
                // Opens the first template with its root named ventana. The getElemento calls
                // below look for sections inside it.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //Formulario
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from the embedded resources, not from the template.
                this.Icon = Resources.logo_form;

                //Panel Principal
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //Metro Shell
                obXml.getElemento("metroShell");
                ((Control)this.mshFormulario).BackColor = obXml.getColor("BackColor");

                //Etiquetas
                obXml.getElemento("label");

                // Each label reads the same three values from the label section, so they all share
                // one background, font and colour.
                this.lblReferencia.BackColor = obXml.getColor("BackColor");
                this.lblReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblReferencia.ForeColor = obXml.getColor("ForeColor");

                this.lblAlmacen.BackColor = obXml.getColor("BackColor");
                this.lblAlmacen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblAlmacen.ForeColor = obXml.getColor("ForeColor");

                this.lblDescripcion.BackColor = obXml.getColor("BackColor");
                this.lblDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblDescripcion.ForeColor = obXml.getColor("ForeColor");

                // The title label of the MetroBar takes the label section, not the metroShell
                // section selected above.
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                // From here the values come from the textbox section, which also styles the combo.
                this.txtReferencia.BackColor = obXml.getColor("BackColor");
                this.txtReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtReferencia.ForeColor = obXml.getColor("ForeColor");

                this.txtDescripcion.BackColor = obXml.getColor("BackColor");
                this.txtDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtDescripcion.ForeColor = obXml.getColor("ForeColor");

                this.cmbEstantería.BackColor = obXml.getColor("BackColor");
                // The combo uses the textbox section but a regular style, unlike the bold labels
                // and textboxes.
                this.cmbEstantería.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.cmbEstantería.ForeColor = obXml.getColor("ForeColor");

                //Panel Textbox
                obXml.getElemento("panelTextBox");
                // Loads the image from the path stored in the template. A missing file throws and
                // ends the styling at this point.
                this.pnlReferencia.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The same path is read again, so each panel gets its own Image instance from the
                // file.
                this.pnlAlmacen.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Panel Numerico
                obXml.getElemento("panelNumerico");

                //Boton
                obXml.getElemento("button");

                // The button takes its values from the button section selected just above.
                this.btnGuardar.BackColor = obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = obXml.getColor("ForeColor");


                // Opening a second template replaces the current document. Only the description
                // panel reads from it, so it has to come last.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                // Panel Textbox
                obXml.getElemento("panelTextBox");
                // Takes the image path from the panelTextBox section of the second template, which
                // can differ from the one used for the reference and shelf panels.
                this.pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e)
            {
                // Any failure shows the message and skips the remaining steps. Controls not yet
                // styled keep their designer values.
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Binds the shelf list, then shows the loaded position when editing.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // This runs after the constructor, so in edit mode the DTO is already filled when the
            // list is bound.
            cmbEstantería.DataSource = obUbicaciones.cargarEstanterias();
            // The text shown for each shelf is its reference column.
            cmbEstantería.DisplayMember = "reference";
            // DisplayMember and ValueMember are set after DataSource. SelectedValue works only
            // once ValueMember is set.
            cmbEstantería.ValueMember = "id_shelves";

            if (this.blUpdate)
            {
                // Copies the loaded description and reference into the textboxes. Saving later
                // copies them back from the controls.
                this.txtDescripcion.Text = obUbicaciones.obInShelvesShelfDTO.Description;
                this.txtReferencia.Text = obUbicaciones.obInShelvesShelfDTO.Reference;
                // This is set after binding so it can match an id_shelves value. With no match,
                // the selection does not change.
                Tools.seleccionarValor(this.cmbEstantería, obUbicaciones.obInShelvesShelfDTO.Id_shelves);
            }
        }

        /// <summary>
        /// Releases the components container, including the style manager, then lets the base form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Rellenar los DTOs con los datos de los controles
        /// </summary>
        private void rellenarDTOs()
        {
            // Text values are copied exactly as typed, empty or with spaces, because nothing here
            // trims or checks them.
            this.obUbicaciones.obInShelvesShelfDTO.Description = this.txtDescripcion.Text;
            this.obUbicaciones.obInShelvesShelfDTO.Reference = this.txtReferencia.Text;
            // The shelf id is stored as text, whatever type the bound column has.
            this.obUbicaciones.obInShelvesShelfDTO.Id_shelves = this.cmbEstantería.SelectedValue.ToString();
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Designer-built layout: it creates and places the controls, sets tab order, and wires
        /// btnGuardar_Click and the Load handler frmModalCrearPais_Load. Colours and fonts set here
        /// are overwritten by cargarPlantilla when the templates load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearPosicion));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.pnlAlmacen = new System.Windows.Forms.Panel();
            this.cmbEstantería = new System.Windows.Forms.ComboBox();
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
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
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
            this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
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
            this.lblAlmacen.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAlmacen.Location = new System.Drawing.Point(8, 79);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(102, 15);
            this.lblAlmacen.TabIndex = 64;
            this.lblAlmacen.Text = "ALM_ESTANTERIA";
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
            this.pnlAlmacen.Controls.Add(this.cmbEstantería);
            this.pnlAlmacen.Location = new System.Drawing.Point(144, 74);
            this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacen.Name = "pnlAlmacen";
            this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacen.Size = new System.Drawing.Size(231, 28);
            this.pnlAlmacen.TabIndex = 2;
            // 
            // cmbEstantería
            // 
            this.cmbEstantería.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstantería.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstantería.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstantería.FormattingEnabled = true;
            this.cmbEstantería.IntegralHeight = false;
            this.cmbEstantería.ItemHeight = 13;
            this.cmbEstantería.Location = new System.Drawing.Point(3, 3);
            this.cmbEstantería.Name = "cmbEstantería";
            this.cmbEstantería.Size = new System.Drawing.Size(225, 21);
            this.cmbEstantería.TabIndex = 2;
            // 
            // mshFormulario
            // 
            ((Control)this.mshFormulario).BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            ((Control)this.mshFormulario).Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            ((Control)this.mshFormulario).Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            ((Control)this.mshFormulario).Name = "mshFormulario";
            ((Control)this.mshFormulario).Size = new System.Drawing.Size(389, 24);
            ((Control)this.mshFormulario).TabIndex = 61;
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
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmModalCrearPosicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(399, 263);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearPosicion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_POSICION";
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
