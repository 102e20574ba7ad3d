/*
 * Runs a borderless modal dialog that creates or edits one attribute value: a name for each
 * language, an optional colour and the stores it belongs to. Both constructors load the language
 * list into the shared CValoresAtributos object, style the controls from an XML template, fill the
 * store tree and read the current language id from settings; the edit constructor also sets
 * blUpdate and loads the existing record by id. On Load the language combo is bound and, when
 * editing, the name, colour and store checks are shown. Switching languages writes the typed name
 * into the previous language's entry. Saving fills empty names, rebuilds the store list from the
 * tree and persists through guardar or actualizar.
 */
namespace ValvaVan.View.Catalogo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ValvaVan.AppResources.Operations;
    using ValvaVan.Controller.Productos;
    using ValvaVan.AppResources.Validations;
    using ValvaVan.Model.Object;
    using ValvaVan.Controller.TPV;
    using ValvaVan.SharedServices.Core.Classes;
    using ValvaVan.Properties;
    
    public class frmModalCrearValorAtributo : FormBase {
        
        /// <summary>
        /// Creacion y edición de valor de atributo
        /// </summary>
        /// <createDate>
        /// 20/07/2011
        /// </createDate>
        public ValvaVan.Controller.TPV.LineaTicket obLineaTicket;
        
        // objeto de la clase CXml
        private ValvaVan.AppResources.Operations.CXml obXml;
        
        // objeto que contiene los valores de los atributos
        private ValvaVan.Controller.Productos.CValoresAtributos obValoresAtributos;
        
        // objeto que contiene funciones para tiendas
        private ValvaVan.Controller.Almacenes.CMultitienda obMultitienda;
        
        // objeto que contiene los idiomas de PrestaShop
        private ValvaVan.AppResources.Operations.CLang<ValvaVan.Model.Object.ps_attribute_langDTO> obLang;
        
        // grupo del atributo
        private string strGrupoAtributo;
        
        // lenguaje actual
        private string strLenguajeActual;
        
        // blupdate
        private bool blUpdate;
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Button btnGuardar;
        
        private System.Windows.Forms.Label lblNombre;
        
        private System.Windows.Forms.Panel pnlPrincipal;
        
        private System.Windows.Forms.Panel pnlNombre;
        
        private System.Windows.Forms.TextBox txtNombre;
        
        private Velvavan.MetroBar mshFormulario;
        
        private System.Windows.Forms.Panel pnlLang;
        
        private System.Windows.Forms.ComboBox cmbLang;
        
        private System.Windows.Forms.Panel pnlColor;
        
        private System.Windows.Forms.TextBox txtColor;
        
        private System.Windows.Forms.Label lblColor;
        
        private System.Windows.Forms.Label lblMultitienda;
        
        private System.Windows.Forms.TreeView trvMultitienda;
        
        private System.Windows.Forms.ColorDialog cdgColor;
        
        private System.Windows.Forms.Button btnSeleccionarColor;
        
        /// <summary>
        /// Create-mode constructor. It leaves blUpdate false, so saving inserts a new record in the
        /// given group.
        /// </summary>
        public frmModalCrearValorAtributo(bool blColor, string stridAttributeGroup) {
            this.InitializeComponent();
            this.DoubleBuffered=true;
            this.obXml = new ValvaVan.AppResources.Operations.CXml();
            this.obValoresAtributos = new ValvaVan.Controller.Productos.CValoresAtributos();
            this.obMultitienda = new ValvaVan.Controller.Almacenes.CMultitienda();
            this.obLang = new ValvaVan.AppResources.Operations.CLang<ValvaVan.Model.Object.ps_attribute_langDTO>();
            // Fills the DTO with one name entry per language; txtNombre edits only the entry for
            // strLenguajeActual.
            this.obValoresAtributos.lstAttributeLangDTO = this.obLang.getListLang();
            this.strGrupoAtributo = stridAttributeGroup;
            this.cargarPlantilla();
            this.cargarMultitienda();
            this.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.ControlText);
            // Set here and read first in the Load handler, which runs only once the form is shown.
            this.strLenguajeActual = ValvaVan.Properties.Settings.Default.strIdLang;
            // Hiding the colour controls does not stop btnGuardar_Click from writing txtColor into
            // the DTO.
            if ((blColor == false)) {
                this.pnlColor.Visible = false;
                this.lblColor.Visible = false;
                this.btnSeleccionarColor.Visible = false;
            }
        }
        
        // stridAttribute
        public frmModalCrearValorAtributo(string strId, bool blColor) {
            // Edit-mode constructor, selected by the (string, bool) argument order; strId
            // identifies the existing attribute value.
            this.InitializeComponent();
            this.DoubleBuffered=true;
            this.obXml = new ValvaVan.AppResources.Operations.CXml();
            this.obLang = new ValvaVan.AppResources.Operations.CLang<ValvaVan.Model.Object.ps_attribute_langDTO>();
            this.obValoresAtributos = new ValvaVan.Controller.Productos.CValoresAtributos();
            this.obMultitienda = new ValvaVan.Controller.Almacenes.CMultitienda();
            this.obValoresAtributos.lstAttributeLangDTO = this.obLang.getListLang();
            this.cargarPlantilla();
            this.cargarMultitienda();
            this.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.ControlText);
            this.strLenguajeActual = ValvaVan.Properties.Settings.Default.strIdLang;
            // blUpdate must be true before Load runs so that Load fills the controls and calls
            // tiendasSeleccionadas.
            this.blUpdate = true;
            // Called after lstAttributeLangDTO has been filled, so anything this load puts in the
            // DTO is applied on top of the language list.
            this.obValoresAtributos.cargarIdToDTO(strId);
            if ((blColor == false)) {
                this.pnlColor.Visible = false;
                this.lblColor.Visible = false;
                this.btnSeleccionarColor.Visible = false;
            }
        }
        
        /// <summary>
        /// Guardar el valor del atributo en la base de datos
        /// </summary>
        private void btnGuardar_Click(object sender, System.EventArgs e) {
            // Written in both modes. In edit mode Load copied the stored colour into txtColor even
            // when the field is hidden, so the saved colour stays the same.
            this.obValoresAtributos.obAttributeDTO.Color = this.txtColor.Text;
            // no se configura la posición, se crea al final de la lista; al editar se conservan
            // la posición y el grupo cargados
            if (!this.blUpdate) {
                this.obValoresAtributos.obAttributeDTO.Position = "0";
                this.obValoresAtributos.obAttributeDTO.Id_attribute_group = this.strGrupoAtributo;
            }
            // The visible text is stored in the current language's entry first. The loop below
            // then only fills entries that are still empty. Example: languages 1 and 2, current 1
            // typed as "Rojo", language 2 empty, so both are saved as "Rojo".
            this.obValoresAtributos.lstAttributeLangDTO.Find(delegate(ValvaVan.Model.Object.ps_attribute_langDTO x) {
                        return x.Id_lang == strLenguajeActual;
                    }).Name = this.txtNombre.Text;
            foreach (ValvaVan.Model.Object.ps_attribute_langDTO att_lang in this.obValoresAtributos.lstAttributeLangDTO) {
                if (((att_lang.Name == null) 
                            || ValvaVan.AppResources.Validations.CValidations.isVoid(att_lang.Name))) {
                    att_lang.Name = this.txtNombre.Text;
                }
            }
            // The store list is rebuilt from the tree just before persisting, so guardar or
            // actualizar get the checks as they are now.
            this.CrearObjetosMultitienda();
            if (this.blUpdate) {
                this.obValoresAtributos.actualizar();
            }
            else {
                this.obValoresAtributos.guardar();
            }
            // Lets a caller using ShowDialog tell that a save happened; closing in any other way
            // does not set OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        
        /// <summary>
        /// Pintar la plantilla del formulario
        /// </summary>
        private void cargarPlantilla() {
            // Every styling step sits in this try. The first failure, such as an image path from
            // the template that cannot be loaded, shows its message, and all later controls keep
            // their designer values.
            try {
                // Opens the template. Each getElemento call then picks the section that the
                // following getColor, getPropiedad and getPropiedadNumerica calls read, so each
                // control must be styled after its section is chosen.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("label");
                this.lblNombre.BackColor = this.obXml.getColor("BackColor");
                this.lblNombre.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.lblNombre.ForeColor = this.obXml.getColor("ForeColor");
                this.lblColor.BackColor = this.obXml.getColor("BackColor");
                this.lblColor.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.lblColor.ForeColor = this.obXml.getColor("ForeColor");
                this.lblMultitienda.BackColor = this.obXml.getColor("BackColor");
                this.lblMultitienda.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.lblMultitienda.ForeColor = this.obXml.getColor("ForeColor");
                this.trvMultitienda.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.trvMultitienda.ForeColor = this.obXml.getColor("ForeColor");
                this.lblNombre.BackColor = this.obXml.getColor("BackColor");
                this.lblNombre.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.lblNombre.ForeColor = this.obXml.getColor("ForeColor");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
                // From here on, colours and fonts come from the "textbox" section. The combo gets
                // the same values but with a regular font instead of bold.
                this.obXml.getElemento("textbox");
                this.txtNombre.BackColor = this.obXml.getColor("BackColor");
                this.txtNombre.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.txtNombre.ForeColor = this.obXml.getColor("ForeColor");
                this.txtColor.BackColor = this.obXml.getColor("BackColor");
                this.txtColor.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.txtColor.ForeColor = this.obXml.getColor("ForeColor");
                this.cmbLang.BackColor = this.obXml.getColor("BackColor");
                this.cmbLang.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Regular);
                this.cmbLang.ForeColor = this.obXml.getColor("ForeColor");
                // All three input panels load their background from the one BackgroundImage path
                // in this section.
                this.obXml.getElemento("panelTextBox");
                this.pnlNombre.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlLang.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlColor.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.obXml.getElemento("panelNumerico");
                // Buttons take their look from the "button" section, the last one chosen, so
                // moving these lines above another getElemento would change which values they get.
                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");
                this.btnSeleccionarColor.BackColor = this.obXml.getColor("BackColor");
                this.btnSeleccionarColor.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), ((float)(this.obXml.getPropiedadNumerica("FontSize"))), System.Drawing.FontStyle.Bold);
                this.btnSeleccionarColor.ForeColor = this.obXml.getColor("ForeColor");
            }
            catch (System.Exception e) {
                MessageBox.Show(e.Message);
            }
        }
        
        /// <summary>
        /// Crear los objetos para guardar en la multitienda
        /// </summary>
        private void CrearObjetosMultitienda() {
            // se crean los objetos, eliminando los antiguos
            this.obValoresAtributos.lstAttributeShopDTO = new List<ValvaVan.Model.Object.ps_attribute_shopDTO>();
            // Set once a checked node tagged "0" has been handled; it only affects nodes visited
            // after that node, because earlier top-level nodes have already added their stores.
            bool blTodasTiendas = false;
            // Top-level nodes are store groups, or the node tagged "0". Example: groups A (stores
            // 1, 2) and B (store 3); B checked and only store 2 under A checked gives shops 2 and
            // 3.
            foreach (System.Windows.Forms.TreeNode trnNodo in this.trvMultitienda.Nodes) {
                if ((trnNodo.Checked == true)) {
                    // Tag "0" stands for all stores. It adds the children of every top-level node,
                    // whatever their own checks.
                    if ((trnNodo.Tag.ToString() == "0")) {
                        // todas las tiendas
                        foreach (TreeNode trnGrupo in this.trvMultitienda.Nodes) {
                            foreach (TreeNode trnTienda in trnGrupo.Nodes) {
                                ValvaVan.Model.Object.ps_attribute_shopDTO obAttributeShopDTO = new ValvaVan.Model.Object.ps_attribute_shopDTO();
                                obAttributeShopDTO.Id_shop = trnTienda.Tag.ToString();
                                this.obValoresAtributos.lstAttributeShopDTO.Add(obAttributeShopDTO);
                            }
                        }
                        blTodasTiendas = true;
                    }
                    else {
                        // A checked group adds all of its stores without looking at each store's
                        // own check.
                        if ((blTodasTiendas == false)) {
                            // todas las tiendas de un grupo de tiendas
                            foreach (System.Windows.Forms.TreeNode tiendas in trnNodo.Nodes) {
                                ValvaVan.Model.Object.ps_attribute_shopDTO obAttributeShopDTO = new ValvaVan.Model.Object.ps_attribute_shopDTO();
                                obAttributeShopDTO.Id_shop = tiendas.Tag.ToString();
                                this.obValoresAtributos.lstAttributeShopDTO.Add(obAttributeShopDTO);
                            }
                        }
                    }
                }
                else {
                    // For an unchecked group, only its checked stores are added.
                    if ((blTodasTiendas == false)) {
                        foreach (System.Windows.Forms.TreeNode tiendas in trnNodo.Nodes) {
                            if ((tiendas.Checked == true)) {
                                ValvaVan.Model.Object.ps_attribute_shopDTO obAttributeShopDTO = new ValvaVan.Model.Object.ps_attribute_shopDTO();
                                obAttributeShopDTO.Id_shop = tiendas.Tag.ToString();
                                this.obValoresAtributos.lstAttributeShopDTO.Add(obAttributeShopDTO);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Cargar los datos de multitienda
        /// </summary>
        private void cargarMultitienda() {
            // The tree layout built here (top-level nodes with store children, with Tag holding
            // the id) is what CrearObjetosMultitienda and tiendasSeleccionadas read.
            this.obMultitienda.cargarResumenToTree(this.trvMultitienda, true);
            this.trvMultitienda.ExpandAll();
        }
        
        /// <summary>
        /// Marcar los checkbox de tiendas seleccionadas
        /// </summary>
        private void tiendasSeleccionadas() {
            // Only sets checks and never clears them, and it never checks a group node. It matches
            // stores against whatever lstAttributeShopDTO holds when Load runs.
            foreach (System.Windows.Forms.TreeNode trnNodo in this.trvMultitienda.Nodes) {
                // A top-level node with no children and a tag other than "0" is treated as a store
                // on its own. Other top-level nodes have their children matched instead; a
                // childless "0" node has nothing to match.
                if (((trnNodo.Nodes != null) 
                            && ((trnNodo.Nodes.Count == 0) 
                            && (trnNodo.Tag.ToString() != "0")))) {
                    ValvaVan.Model.Object.ps_attribute_shopDTO obAttributeShopDTO = this.obValoresAtributos.lstAttributeShopDTO.Find(delegate(ValvaVan.Model.Object.ps_attribute_shopDTO i) {
                                return i.Id_shop == trnNodo.Tag.ToString();
                            });
                    if ((obAttributeShopDTO != null)) {
                        trnNodo.Checked = true;
                    }
                }
                else {
                    foreach (System.Windows.Forms.TreeNode trnSubnodo in trnNodo.Nodes) {
                        ValvaVan.Model.Object.ps_attribute_shopDTO obAttributeShopDTO = this.obValoresAtributos.lstAttributeShopDTO.Find(delegate(ValvaVan.Model.Object.ps_attribute_shopDTO i) {
                                    return i.Id_shop == trnSubnodo.Tag.ToString();
                                });
                        if ((obAttributeShopDTO != null)) {
                            trnSubnodo.Checked = true;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Cambiar el lenguaje actual
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Only runs when the value passes isDecimal. While Load binds the combo before
            // ValueMember is set, SelectedValue is the row object rather than an id.
            if (((this.cmbLang.SelectedValue != null) 
                        && ValvaVan.AppResources.Validations.CValidations.isDecimal(this.cmbLang.SelectedValue.ToString()))) {
                // Saves the text under the language being left before strLenguajeActual moves on.
                // Doing it after the switch would overwrite the new language's name.
                this.obValoresAtributos.lstAttributeLangDTO.Find(delegate(ValvaVan.Model.Object.ps_attribute_langDTO x) {
                            return x.Id_lang == strLenguajeActual;
                        }).Name = this.txtNombre.Text;
                ps_attribute_langDTO obAttribute = this.obValoresAtributos.lstAttributeLangDTO.Find(delegate(ValvaVan.Model.Object.ps_attribute_langDTO i) {
                            return i.Id_lang == cmbLang.SelectedValue.ToString();
                        });
                // A language with no name yet takes the current text, so switching from "Rojo" to
                // an unnamed language keeps "Rojo" in the box and stores it for that language.
                if (((obAttribute.Name == null) 
                            || (obAttribute.Name.Length == 0))) {
                    obAttribute.Name = this.txtNombre.Text;
                }
                else {
                    this.txtNombre.Text = obAttribute.Name;
                }
                // Changed last, after both entries have been updated, so the next write-back goes
                // to the language now shown.
                this.strLenguajeActual = obAttribute.Id_lang;
            }
        }
        
        /// <summary>
        /// Cargar valores de los combos al abrir el formulario
        /// </summary>
        /// <createDate>
        /// 20/08/2010
        /// </createDate>
        private void frmModalCrearPais_Load(object sender, System.EventArgs e) {
            // cargar lenguajes
            this.cmbLang.DataSource = this.obLang.getLangsDataTable();
            this.cmbLang.DisplayMember = "name";
            // Because ValueMember is set after DataSource, any selection event raised during
            // binding sees a non-numeric value, which the change handler skips.
            this.cmbLang.ValueMember = "id_lang";
            if (this.blUpdate) {
                // Copied even when the colour controls are hidden, so saving keeps the stored
                // colour.
                this.txtColor.Text = this.obValoresAtributos.obAttributeDTO.Color;
                ps_attribute_langDTO obAttribute = this.obValoresAtributos.lstAttributeLangDTO.Find(delegate(ValvaVan.Model.Object.ps_attribute_langDTO i) {
                            return i.Id_lang == strLenguajeActual;
                        });
                // An empty stored name leaves txtNombre as it is rather than clearing it.
                if (((obAttribute.Name != null) 
                            && (obAttribute.Name.Length != 0))) {
                    this.txtNombre.Text = obAttribute.Name;
                }
                this.tiendasSeleccionadas();
            }
            // If this selects strLenguajeActual, the change handler writes txtNombre back to that
            // same entry and reads it again, so neither the text nor the entry changes.
            Tools.seleccionarValor(this.cmbLang, this.strLenguajeActual);
        }
        
        /// <summary>
        /// Evento que se ejecuta al cambiar el valor del combo tipo de atributo
        /// </summary>
        private void cmbTipoAtributo_SelectedIndexChanged(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Evento que se ejecuta al clickar sobre el botón de seleccionar color
        /// </summary>
        private void btnSeleccionarColor_Click(object sender, System.EventArgs e) {
            // Preloads the dialog by parsing txtColor as an HTML colour, such as "#FF0000" for
            // pure red.
            this.cdgColor.Color = System.Drawing.ColorTranslator.FromHtml(this.txtColor.Text);
            if ((this.cdgColor.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)) {
                // On OK the picked colour is written back as HTML text, which is the string
                // btnGuardar_Click stores in the DTO.
                this.txtColor.Text = System.Drawing.ColorTranslator.ToHtml(this.cdgColor.Color);
            }
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is only disposed when disposing is true, so a finalizer call leaves the
            // managed resources alone.
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCrearValorAtributo));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnSeleccionarColor = new System.Windows.Forms.Button();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.trvMultitienda = new System.Windows.Forms.TreeView();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.cdgColor = new System.Windows.Forms.ColorDialog();
            this.pnlPrincipal.SuspendLayout();
            this.pnlColor.SuspendLayout();
            this.pnlLang.SuspendLayout();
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
            this.btnGuardar.Location = new System.Drawing.Point(495, 299);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "CAT_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(8, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(82, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "CAT_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarColor);
            this.pnlPrincipal.Controls.Add(this.lblMultitienda);
            this.pnlPrincipal.Controls.Add(this.trvMultitienda);
            this.pnlPrincipal.Controls.Add(this.pnlColor);
            this.pnlPrincipal.Controls.Add(this.lblColor);
            this.pnlPrincipal.Controls.Add(this.pnlLang);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(581, 334);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // btnSeleccionarColor
            // 
            this.btnSeleccionarColor.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeleccionarColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarColor.Location = new System.Drawing.Point(105, 117);
            this.btnSeleccionarColor.Name = "btnSeleccionarColor";
            this.btnSeleccionarColor.Size = new System.Drawing.Size(122, 23);
            this.btnSeleccionarColor.TabIndex = 97;
            this.btnSeleccionarColor.Text = "CAT_SELECCIONAR_COLOR";
            this.btnSeleccionarColor.UseVisualStyleBackColor = false;
            this.btnSeleccionarColor.Click += new System.EventHandler(this.btnSeleccionarColor_Click);
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblMultitienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMultitienda.Location = new System.Drawing.Point(352, 84);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.Size = new System.Drawing.Size(106, 15);
            this.lblMultitienda.TabIndex = 96;
            this.lblMultitienda.Text = "CAT_MULTITIENDA";
            this.lblMultitienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trvMultitienda
            // 
            this.trvMultitienda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.trvMultitienda.CheckBoxes = true;
            this.trvMultitienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.trvMultitienda.Location = new System.Drawing.Point(352, 105);
            this.trvMultitienda.Name = "trvMultitienda";
            this.trvMultitienda.Size = new System.Drawing.Size(211, 188);
            this.trvMultitienda.TabIndex = 95;
            // 
            // pnlColor
            // 
            this.pnlColor.Controls.Add(this.txtColor);
            this.pnlColor.Location = new System.Drawing.Point(105, 78);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlColor.Size = new System.Drawing.Size(231, 28);
            this.pnlColor.TabIndex = 77;
            // 
            // txtColor
            // 
            this.txtColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtColor.Location = new System.Drawing.Point(8, 6);
            this.txtColor.Margin = new System.Windows.Forms.Padding(5);
            this.txtColor.Multiline = true;
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(215, 16);
            this.txtColor.TabIndex = 7;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblColor.Location = new System.Drawing.Point(8, 84);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(71, 15);
            this.lblColor.TabIndex = 78;
            this.lblColor.Text = "CAT_COLOR";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLang
            // 
            this.pnlLang.Controls.Add(this.cmbLang);
            this.pnlLang.Location = new System.Drawing.Point(352, 39);
            this.pnlLang.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLang.Name = "pnlLang";
            this.pnlLang.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLang.Size = new System.Drawing.Size(211, 28);
            this.pnlLang.TabIndex = 64;
            // 
            // cmbLang
            // 
            this.cmbLang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.IntegralHeight = false;
            this.cmbLang.ItemHeight = 13;
            this.cmbLang.Location = new System.Drawing.Point(3, 3);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(205, 21);
            this.cmbLang.TabIndex = 17;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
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
            this.mshFormulario.Size = new System.Drawing.Size(581, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombre);
            this.pnlNombre.Location = new System.Drawing.Point(105, 39);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 37;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombre.Location = new System.Drawing.Point(8, 6);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombre.Multiline = true;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(215, 16);
            this.txtNombre.TabIndex = 7;
            // 
            // cdgColor
            // 
            this.cdgColor.AnyColor = true;
            this.cdgColor.FullOpen = true;
            this.cdgColor.SolidColorOnly = true;
            // 
            // frmModalCrearValorAtributo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(591, 344);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearValorAtributo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_VALOR_ATRIBUTO";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlColor.ResumeLayout(false);
            this.pnlColor.PerformLayout();
            this.pnlLang.ResumeLayout(false);
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
