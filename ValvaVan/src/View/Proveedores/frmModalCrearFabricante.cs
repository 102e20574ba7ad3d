/*
 * Creates or edits a manufacturer. The constructor styles and translates the form and fills the
 * store tree. It then either loads an existing manufacturer by id (update mode) or gives a new one
 * a language list. The Load handler fills the country and language combos and, in update mode,
 * copies the loaded DTOs into the controls. While the user edits, cmbLang_SelectedIndexChanged
 * swaps the per-language texts between the controls and obFabricante.lstManufacturerLangDTO, with
 * strLenguajeActual marking the language on screen. btnGuardar_Click stores the language on
 * screen, validates, builds the shop links, fills the manufacturer and address DTOs, then saves or
 * updates through obFabricante and closes with OK.
 */
using ValvaVan.Model.Object;
using ValvaVan.AppResources.Operations;
using DevComponents.DotNetBar;
using ValvaVan.AppResources.Validations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Transporte;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.Almacenes;

namespace ValvaVan.View.Proveedores
{
    public partial class frmModalCrearFabricante : FormBase
    {
        /// <summary>
        /// Path of the image to save with the manufacturer. It is null until the user picks a file,
        /// or until the Load handler finds a stored image in update mode. btnGuardar_Click copies
        /// it into obFabricante.strUrlImagen.
        /// </summary>
        private string strFileName = null;
        /// <summary>
        /// Id of the language whose description and meta texts the controls show right now. It
        /// starts from the strIdLang setting and changes only in cmbLang_SelectedIndexChanged,
        /// after the old language's texts have been stored.
        /// </summary>
        private string strLenguajeActual;
        /// <summary>
        /// Id passed to the constructor; null when a new manufacturer is being created.
        /// </summary>
        private string strIdManufacturer;
        /// <summary>
        /// True only when the constructor got an id. It picks actualizar over guardar, keeps
        /// Date_add unchanged, and makes the Load handler copy the loaded data into the controls.
        /// </summary>
        private Boolean blUpdate = false;
        // Whether the chosen country shows the state list, as cmbPais_SelectedIndexChanged sets it
        // (Visible is false while the list's tab page is not the selected one).
        private Boolean blEstados = false;
        /// <summary>
        /// Declares the user32 SetForegroundWindow function, which brings the window with the given
        /// handle to the foreground.
        /// </summary>
        [DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        #region "Objetos"
        /// <summary>
        /// Reads the style template in cargarPlantilla.
        /// </summary>
        CXml obXml = new CXml();
        CCountry obCountry = new CCountry();
        CStates obState = new CStates();
        CTransportistas obTransportistas = new CTransportistas();
        /// <summary>
        /// Holds every DTO the form fills and persists: manufacturer, address, per-language texts,
        /// shop links and image path.
        /// </summary>
        CFabricantes obFabricante = new CFabricantes();
        CMultitienda obMultitienda = new CMultitienda();
        /// <summary>
        /// Gives the language list for a new manufacturer and the DataTable bound to cmbLang.
        /// </summary>
        CLang<ps_manufacturer_langDTO> obLang = new CLang<ps_manufacturer_langDTO>();
        #endregion

        /// <summary>
        /// InitializeComponent must run first, since every later step touches controls. The store
        /// tree is filled here, before the Load handler checks its nodes in update mode. The
        /// manufacturer is also loaded here, so obFabricante is ready when Load runs.
        /// </summary>
        public frmModalCrearFabricante(string strId = null)
        {
            InitializeComponent();
            DoubleBuffered = true;
            strLenguajeActual = Properties.Settings.Default.strIdLang;
            cargarPlantilla();
            // Translation replaces the PRO_ keys in control texts. The title label sits inside the
            // MetroBar, so it gets its text on the next line.
            TranslateForm(this, TranslationType.View);
            mshFormulario.lblForm.Text = PerformTranslate("PRO_CREAR_FABRICANTE", TranslationType.View);
            strIdManufacturer = strId;
            cargarMultitienda();
            InitializeValidations();
            // A non-null id means edit mode: cargarIdToDTO fills obFabricante's DTOs for that id.
            if (strId != null)
            {
                obFabricante.cargarIdToDTO(strId);
                blUpdate = true;
            }
            else
            {
                chkActivo.Checked = true;
                // A new manufacturer gets one language DTO per language from getListLang. The Find
                // calls in the language handler need an entry for every language the combo can
                // show.
                obFabricante.lstManufacturerLangDTO = obLang.getListLang();
            }
        }

        #region Eventos
        /// <summary>
        /// Collects the form into obFabricante and saves it. It closes with DialogResult.OK only if
        /// every step succeeds.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Calling the language handler with nulls stores what the controls show into the
                // DTO of strLenguajeActual. Without it, edits made since the last language switch
                // would not be saved.
                cmbLang_SelectedIndexChanged(null, null);
                // A failed validation returns here. Nothing is saved and the form stays open.
                if (!PerformValidation()) return;
                // Rebuilds the shop list from the tree's current check marks.
                CrearObjetosMultitienda();
                // Any language whose text is still empty takes the values on screen. So if texts
                // were typed in only one language, every language is saved with those texts.
                foreach (ps_manufacturer_langDTO obManufacturerLang in obFabricante.lstManufacturerLangDTO)
                {
                    if (obManufacturerLang.Description == null || obManufacturerLang.Description.Length == 0) obManufacturerLang.Description = htmDescripcion.BodyHtml;
                    if (obManufacturerLang.Short_description == null || obManufacturerLang.Short_description.Length == 0) obManufacturerLang.Short_description = htmDescripcionCorta.BodyHtml;
                    if (obManufacturerLang.Meta_title == null || obManufacturerLang.Meta_title.Length == 0) obManufacturerLang.Meta_title = txtMetaTitulo.Text;
                    if (obManufacturerLang.Meta_keywords == null || obManufacturerLang.Meta_keywords.Length == 0) obManufacturerLang.Meta_keywords = txtMetaEtiquetas.Text;
                    if (obManufacturerLang.Meta_description == null || obManufacturerLang.Meta_description.Length == 0) obManufacturerLang.Meta_description = txtMetaDescripcion.Text;
                }
                // The name is also used as the address Company.
                obFabricante.obManufacturerDTO.Name = txtNombre.Text;
                // Active is stored as the string "1" or "0".
                if (chkActivo.Checked) obFabricante.obManufacturerDTO.Active = "1";
                else obFabricante.obManufacturerDTO.Active = "0";
                // Date_add is set only for a new record, while Date_upd is set on every save. Both
                // use CTime.toMysqlDateTime(DateTime.Now).
                if (!blUpdate) obFabricante.obManufacturerDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                obFabricante.obManufacturerDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                obFabricante.obAdressDTO.Address1 = txtDireccion.Text;
                obFabricante.obAdressDTO.Address2 = txtDireccion2.Text;
                // Alias, first name and last name of the address are the fixed text
                // "manufacturer". The other address fields come from the text boxes.
                obFabricante.obAdressDTO.Alias = "manufacturer";
                obFabricante.obAdressDTO.City = txtCiudad.Text;
                obFabricante.obAdressDTO.Company = txtNombre.Text;
                obFabricante.obAdressDTO.Firstname = "manufacturer";
                obFabricante.obAdressDTO.Lastname = "manufacturer";
                obFabricante.obAdressDTO.Phone = txtTelefono.Text;
                obFabricante.obAdressDTO.Postcode = txtCP.Text;
                // With no country selected, SelectedValue is null and ToString throws. The catch
                // below shows that message.
                obFabricante.obAdressDTO.Id_country = cmbPais.SelectedValue.ToString();
                // blEstados is the flag set by cmbPais_SelectedIndexChanged. A hidden combo may
                // still hold another country's states, so its value is not used; nor is an empty
                // choice (a record saved without a state).
                if (blEstados && cmbEstado.SelectedValue != null) obFabricante.obAdressDTO.Id_state = cmbEstado.SelectedValue.ToString();
                else obFabricante.obAdressDTO.Id_state = "0";
                // The address dates are both set to now, in create and update mode alike.
                obFabricante.obAdressDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                obFabricante.obAdressDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                obFabricante.obAdressDTO.Active = "1";
                obFabricante.obAdressDTO.Deleted = "0";
                // Both branches end with strUrlImagen equal to strFileName, which is null if no
                // image was picked or found.
                if (blUpdate)
                {
                    if (obFabricante.strUrlImagen != strFileName) obFabricante.strUrlImagen = strFileName;
                }
                else obFabricante.strUrlImagen = strFileName;

                // actualizar writes an existing manufacturer and guardar a new one, both from the
                // DTOs filled above.
                if (blUpdate) obFabricante.actualizar();
                else obFabricante.guardar();
                // The OK result tells the caller a save happened. The cancel button closes without
                // setting it.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is shown as its message. The form stays open,
                // so the user can correct the input and try again.
                MessageBox.Show(ex.Message); 
            }
        }
        /// <summary>
        /// Styles the form from an XML template. getElemento selects a section, and later getColor,
        /// getPropiedad and getPropiedadNumerica calls read from that section. So each block must
        /// follow its own getElemento call. If any read throws, the rest of the styling is skipped
        /// and the message is shown.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Opens the template, whose root element is "ventana".
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                // The tab highlight colours use the form's background colour.
                ntcPestanas.Palette.Highlight = obXml.getColor("BackColor");
                ntcPestanas.Palette.HighlightDark = obXml.getColor("BackColor");
                ntcPestanas.Palette.HighlightLight = obXml.getColor("BackColor");
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                ntcPestanas.Palette.Control = obXml.getColor("BackColor");
                ntcPestanas.Palette.ControlDark = obXml.getColor("BackColor");
                ntcPestanas.Palette.ControlLight = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                // The label section styles every caption label and the title label of the
                // MetroBar. Each gets a bold font built from the section's Font name and FontSize.
                obXml.getElemento("label");
                lblMetaTitulo.BackColor = obXml.getColor("BackColor");
                lblMetaTitulo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMetaTitulo.ForeColor = obXml.getColor("ForeColor");
                // Tab text is always white, whatever the template says.
                ntcPestanas.Palette.ControlText = Color.White;
                ntcPestanas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                ntcPestanas.SelectedIndex = 0;
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                lblTelefono.BackColor = obXml.getColor("BackColor");
                lblTelefono.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTelefono.ForeColor = obXml.getColor("ForeColor");
                lblDireccion.BackColor = obXml.getColor("BackColor");
                lblDireccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccion.ForeColor = obXml.getColor("ForeColor");
                lblPais.BackColor = obXml.getColor("BackColor");
                lblPais.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPais.ForeColor = obXml.getColor("ForeColor");
                lblMultitienda.BackColor = obXml.getColor("BackColor");
                lblMultitienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMultitienda.ForeColor = obXml.getColor("ForeColor");
                lblEstado.BackColor = obXml.getColor("BackColor");
                lblEstado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEstado.ForeColor = obXml.getColor("ForeColor");
                lblCiudad.BackColor = obXml.getColor("BackColor");
                lblCiudad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCiudad.ForeColor = obXml.getColor("ForeColor");
                lblCp.BackColor = obXml.getColor("BackColor");
                lblCp.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCp.ForeColor = obXml.getColor("ForeColor");
                lblMetaTitulo.BackColor = obXml.getColor("BackColor");
                lblMetaTitulo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMetaTitulo.ForeColor = obXml.getColor("ForeColor");
                lblMetaEtiquetas.BackColor = obXml.getColor("BackColor");
                lblMetaEtiquetas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMetaEtiquetas.ForeColor = obXml.getColor("ForeColor");
                lblMetaDescripcion.BackColor = obXml.getColor("BackColor");
                lblMetaDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMetaDescripcion.ForeColor = obXml.getColor("ForeColor");
                lblDescripcion.BackColor = obXml.getColor("BackColor");
                lblDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDescripcion.ForeColor = obXml.getColor("ForeColor");
                lblDescripcionCorta.BackColor = obXml.getColor("BackColor");
                lblDescripcionCorta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDescripcionCorta.ForeColor = obXml.getColor("ForeColor");
                lblImagen.BackColor = obXml.getColor("BackColor");
                lblImagen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblImagen.ForeColor = obXml.getColor("ForeColor");
                lblActivo.BackColor = obXml.getColor("BackColor");
                lblActivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblActivo.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                // The textbox section also styles the combos and the store tree.
                obXml.getElemento("textbox");
                txtMetaTitulo.BackColor = obXml.getColor("BackColor");
                txtMetaTitulo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtMetaTitulo.ForeColor = obXml.getColor("ForeColor");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");
                txtTelefono.BackColor = obXml.getColor("BackColor");
                txtTelefono.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTelefono.ForeColor = obXml.getColor("ForeColor");
                txtDireccion.BackColor = obXml.getColor("BackColor");
                txtDireccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion.ForeColor = obXml.getColor("ForeColor");
                cmbPais.BackColor = obXml.getColor("BackColor");
                cmbPais.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbPais.ForeColor = obXml.getColor("ForeColor");
                cmbLang.BackColor = obXml.getColor("BackColor");
                cmbLang.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbLang.ForeColor = obXml.getColor("ForeColor");
                txtDireccion.BackColor = obXml.getColor("BackColor");
                txtDireccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion.ForeColor = obXml.getColor("ForeColor");
                txtDireccion2.BackColor = obXml.getColor("BackColor");
                txtDireccion2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion2.ForeColor = obXml.getColor("ForeColor");
                cmbEstado.BackColor = obXml.getColor("BackColor");
                cmbEstado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbEstado.ForeColor = obXml.getColor("ForeColor");
                txtCiudad.BackColor = obXml.getColor("BackColor");
                txtCiudad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCiudad.ForeColor = obXml.getColor("ForeColor");
                txtCP.BackColor = obXml.getColor("BackColor");
                txtCP.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCP.ForeColor = obXml.getColor("ForeColor");
                txtMetaTitulo.BackColor = obXml.getColor("BackColor");
                txtMetaTitulo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtMetaTitulo.ForeColor = obXml.getColor("ForeColor");
                txtMetaDescripcion.BackColor = obXml.getColor("BackColor");
                txtMetaDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtMetaDescripcion.ForeColor = obXml.getColor("ForeColor");
                trvMultitienda.BackColor = obXml.getColor("BackColor");
                trvMultitienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvMultitienda.ForeColor = obXml.getColor("ForeColor");
                txtMetaEtiquetas.BackColor = obXml.getColor("BackColor");
                txtMetaEtiquetas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtMetaEtiquetas.ForeColor = obXml.getColor("ForeColor");
                // Each panel image is loaded with Image.FromFile from a path in the template. A
                // missing file throws and ends the styling.
                obXml.getElemento("panelTextBox");
                pnlMetaTitulo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTelefono.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPais.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEstados.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCiudad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlLang.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMetaDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The address and meta-tags panels get the panelDireccion image.
                obXml.getElemento("panelDireccion");
                pnlDireccion2.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDireccion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMetaEtiquetas.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The postcode panel gets the panelNumerico image.
                obXml.getElemento("panelNumerico");
                pnlCp.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The button section styles the save, cancel and image buttons alike.
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");
                btnSeleccionarImagen.BackColor = obXml.getColor("BackColor");
                btnSeleccionarImagen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarImagen.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex) 
            { 
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Marks txtNombre as required and not empty through the ValidationOperations object in its
        /// Tag, and adds it to controlsList. It is the only control registered here.
        /// </summary>
        private void InitializeValidations()
        {
            txtNombre.Tag = new ValidationOperations() { IsRequired = true, OperationToRealize = ValidationTask.NotAllowEmpty, ViewFieldName = "Nombre" };
            controlsList.Add(txtNombre);
        }
        /// <summary>
        /// The controller fills the tree with store groups and their stores; ExpandAll shows every
        /// store. The check boxes come from the designer settings.
        /// </summary>
        private void cargarMultitienda()
        {
            obMultitienda.cargarResumenToTree(trvMultitienda, true);
            trvMultitienda.ExpandAll();
        }
        /// <summary>
        /// Rebuilds the shop list from the tree. Top-level nodes are groups, and the one whose Tag
        /// is "0" stands for all stores. Checking it adds every store under every group and sets
        /// blAllStores, and groups after it add nothing more. A checked group adds all its stores,
        /// and an unchecked group adds only its checked stores. For example, with the "0" node
        /// first and checked, groups holding stores 1, 2 and 3 give 1, 2, 3. With it unchecked,
        /// group A checked (stores 1, 2) and only store 3 checked in group B, the result is also 1,
        /// 2, 3.
        /// </summary>
        private void CrearObjetosMultitienda()
        {
            Boolean blAllStores = false;
            obFabricante.lstManufacturerShopDTO = new List<ps_manufacturer_shopDTO>();
            foreach (TreeNode trnGroup in trvMultitienda.Nodes)
            {
                if (trnGroup.Checked)
                {
                    if (trnGroup.Tag.ToString() == "0")
                    {
                        foreach (Object trnSuperior in trvMultitienda.Nodes)
                        {
                            foreach (TreeNode trnTienda in ((TreeNode)trnSuperior).Nodes)
                            {
                                ps_manufacturer_shopDTO obManufacturerShop = new ps_manufacturer_shopDTO();
                                obManufacturerShop.Id_shop = trnTienda.Tag.ToString();
                                obFabricante.lstManufacturerShopDTO.Add(obManufacturerShop);
                            }
                        }
                        blAllStores = true;
                    }
                    else if (!blAllStores)
                    {
                        foreach (TreeNode trvTienda in trnGroup.Nodes)
                        {
                            ps_manufacturer_shopDTO obManufacturerShop = new ps_manufacturer_shopDTO();
                            obManufacturerShop.Id_shop = trvTienda.Tag.ToString();
                            obFabricante.lstManufacturerShopDTO.Add(obManufacturerShop);
                        }
                    }
                }
                else if (!blAllStores)
                {
                    foreach (TreeNode trnTienda in trnGroup.Nodes)
                    {
                        if (trnTienda.Checked)
                        {
                            ps_manufacturer_shopDTO obManufacturerShop = new ps_manufacturer_shopDTO();
                            obManufacturerShop.Id_shop = trnTienda.Tag.ToString();
                            obFabricante.lstManufacturerShopDTO.Add(obManufacturerShop);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs after the constructor, so obFabricante already holds the loaded manufacturer in
        /// update mode.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            cmbPais.DataSource = obCountry.cargarResumen(true);
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            // The country handler is called directly once ValueMember is set. Any change event
            // fired while the DataSource is bound carries a DataRowView value, which the handler
            // skips.
            cmbPais_SelectedIndexChanged(null, null);
            // The language combo is bound after the country combo. While it is bound, its handler
            // skips non-numeric values, so nothing is swapped.
            cmbLang.DataSource = obLang.getLangsDataTable();
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";
            if (blUpdate)
            {
                // Nodes whose Tag matches a shop in the loaded list are checked. For a group node,
                // its store children are matched instead.
                foreach (TreeNode trnNodo in trvMultitienda.Nodes)
                {
                    if (trnNodo.Nodes == null && trnNodo.Nodes.Count == 0 && trnNodo.Tag.ToString() != "0")
                    {
                        ps_manufacturer_shopDTO obManufacturerShop = obFabricante.lstManufacturerShopDTO.Find(i => i.Id_shop == trnNodo.Tag.ToString());
                        if (obManufacturerShop != null) trnNodo.Checked = true;
                    }
                    else
                    {
                        foreach (TreeNode trnNodoHijo in trnNodo.Nodes)
                        {
                            ps_manufacturer_shopDTO obManufacturerShop = obFabricante.lstManufacturerShopDTO.Find(i => i.Id_shop == trnNodoHijo.Tag.ToString());
                            if (obManufacturerShop != null) trnNodoHijo.Checked = true;
                        }
                    }
                }
                // Active counts as set when stored as "1" or "True".
                txtNombre.Text = obFabricante.obManufacturerDTO.Name;
                if (obFabricante.obManufacturerDTO.Active == "1" || obFabricante.obManufacturerDTO.Active == "True") chkActivo.Checked = true;
                else chkActivo.Checked = false;
                txtDireccion.Text = obFabricante.obAdressDTO.Address1;
                txtDireccion2.Text = obFabricante.obAdressDTO.Address2;
                txtCiudad.Text = obFabricante.obAdressDTO.City;
                txtTelefono.Text = obFabricante.obAdressDTO.Phone;
                txtCP.Text = obFabricante.obAdressDTO.Postcode;
                // The country is selected before the state, so cmbEstado can hold that country's
                // states when the state value is looked up.
                if (obFabricante.obAdressDTO.Id_country != null) Tools.seleccionarValor(cmbPais, obFabricante.obAdressDTO.Id_country);
                Tools.seleccionarValor(cmbEstado, obFabricante.obAdressDTO.Id_state);
                // The texts of strLenguajeActual fill the description and meta controls.
                ps_manufacturer_langDTO obManufacturerLanguage = obFabricante.lstManufacturerLangDTO.Find(x => x.Id_lang == strLenguajeActual);
                htmDescripcion.BodyHtml = obManufacturerLanguage.Description;
                htmDescripcionCorta.BodyHtml = obManufacturerLanguage.Short_description;
                txtMetaDescripcion.Text = obManufacturerLanguage.Meta_description;
                txtMetaEtiquetas.Text = obManufacturerLanguage.Meta_keywords;
                txtMetaTitulo.Text = obManufacturerLanguage.Meta_title;
                // The stored image is looked up by manufacturer id. If found, it is scaled to
                // 210×200 to match the picture box. The path is built from the current directory,
                // the connection-name setting and the id, such as "<dir>\<name>\img\m\12.jpg".
                // strFileName gets the same path, so saving without a new pick keeps it.
                Image imgImagenFabricante = CImage.GetImage(obFabricante.obManufacturerDTO.Id_manufacturer, CImagesType.MANUFACTURER, false, "0");
                if (imgImagenFabricante != null)
                {
                    pbxImagen.Image = CImage.FixedSize(imgImagenFabricante, 210, 200);
                    obFabricante.strUrlImagen = Directory.GetCurrentDirectory() + @"\" + Properties.Settings.Default.strIdNombreConexion + @"\img\m\" + obFabricante.obManufacturerDTO.Id_manufacturer + ".jpg";
                    strFileName = obFabricante.strUrlImagen;
                }
            }
            // The current language is selected last, after the controls hold its texts.
            Tools.seleccionarValor(cmbLang, strLenguajeActual);
        }
        /// <summary>
        /// Fills the state combo for the selected country. Null and DataRowView values, which can
        /// appear while the combo is being bound, are skipped.
        /// </summary>
        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPais.SelectedValue != null && cmbPais.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                // Id_country is set on obState.obStateDTO before cargarNombre, so it is the input
                // that call works from.
                obState.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                var dtEstados = obState.cargarNombre();
                // Countries with no states hide the state combo, its panel and its label.
                // btnGuardar_Click reads blEstados to decide whether to save Id_state as "0".
                if (dtEstados != null && dtEstados.Rows.Count > 0)
                {
                    cmbEstado.Visible = true;
                    pnlEstados.Visible = true;
                    lblEstado.Visible = true;
                    blEstados = true;
                    cmbEstado.DataSource = dtEstados;
                    cmbEstado.DisplayMember = "name";
                    cmbEstado.ValueMember = "id_state";
                }
                else
                {
                    cmbEstado.Visible = false;
                    pnlEstados.Visible = false;
                    lblEstado.Visible = false;
                    blEstados = false;
                }
            }
        }
        /// <summary>
        /// Swaps the per-language texts in two steps. First it stores the controls into the DTO of
        /// strLenguajeActual, the language being left. Then, for the newly selected language, each
        /// empty field takes the text on screen and each filled field is shown in its control. For
        /// example, leaving language 1 with meta title "A" for language 2 with no title: language 2
        /// takes "A" and the box keeps "A". Had language 2 held "B", the box would show "B".
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The numeric check makes sure SelectedValue is a language id, not a bound row.
            if (cmbLang.SelectedValue != null && CValidations.isDecimal(cmbLang.SelectedValue.ToString()))
            {
                ps_manufacturer_langDTO obManufacturerLanguageActual = obFabricante.lstManufacturerLangDTO.Find(x => x.Id_lang == strLenguajeActual);
                obManufacturerLanguageActual.Description = htmDescripcion.BodyHtml;
                obManufacturerLanguageActual.Short_description = htmDescripcionCorta.BodyHtml;
                obManufacturerLanguageActual.Meta_description = txtMetaDescripcion.Text;
                obManufacturerLanguageActual.Meta_keywords = txtMetaEtiquetas.Text;
                obManufacturerLanguageActual.Meta_title = txtMetaTitulo.Text;
                ps_manufacturer_langDTO obManufacturerLanguage = obFabricante.lstManufacturerLangDTO.Find(i => i.Id_lang == cmbLang.SelectedValue.ToString());
                if (obManufacturerLanguage.Description == null || obManufacturerLanguage.Description.Length == 0) obManufacturerLanguage.Description = htmDescripcion.BodyHtml;
                else htmDescripcion.BodyHtml = obManufacturerLanguage.Description;
                if (obManufacturerLanguage.Short_description == null || obManufacturerLanguage.Short_description.Length == 0) obManufacturerLanguage.Short_description = htmDescripcionCorta.BodyHtml;
                else htmDescripcionCorta.BodyHtml = obManufacturerLanguage.Short_description;
                if (obManufacturerLanguage.Meta_title == null || obManufacturerLanguage.Meta_title.Length == 0) obManufacturerLanguage.Meta_title = txtMetaTitulo.Text;
                else txtMetaTitulo.Text = obManufacturerLanguage.Meta_title;
                if (obManufacturerLanguage.Meta_keywords == null || obManufacturerLanguage.Meta_keywords.Length == 0) obManufacturerLanguage.Meta_keywords = txtMetaEtiquetas.Text;
                else txtMetaEtiquetas.Text = obManufacturerLanguage.Meta_keywords;
                if (obManufacturerLanguage.Meta_description == null || obManufacturerLanguage.Meta_description.Length == 0) obManufacturerLanguage.Meta_description = txtMetaDescripcion.Text;
                else txtMetaDescripcion.Text = obManufacturerLanguage.Meta_description;
                // The new language becomes the one the next swap or save stores into.
                strLenguajeActual = obManufacturerLanguage.Id_lang;
            }
        }
        /// <summary>
        /// Only an OK in the file dialog changes strFileName and the preview. Cancelling keeps the
        /// earlier choice. The preview is scaled to 210×200.
        /// </summary>
        private void btnSeleccionarImagen_Click(object sender, EventArgs e)
        {
            if (ofdImagen.ShowDialog(this) == DialogResult.OK)
            {
                strFileName = ofdImagen.FileName;
                pbxImagen.Image = CImage.FixedSize(CImage.OpenImage(strFileName), 210, 200);
            }
        }
        /// <summary>
        /// Closes without setting DialogResult to OK, so nothing is saved.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
