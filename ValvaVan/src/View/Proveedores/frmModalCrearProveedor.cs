/*
 * Dialog that creates a new supplier or edits an existing one. The constructor styles and
 * translates the form, fills the shop tree, and either loads the supplier by id into obProveedores
 * or takes a fresh language entry list from obLang. The Load handler binds the country, province
 * and language lists and, when editing, copies the stored values into the controls. The
 * description and meta fields show one language at a time: cmbLang_SelectedIndexChanged moves
 * their text into and out of obProveedores.lstSupplierLangDTO, keyed by strLenguajeActual. Saving
 * builds the shop list from the tree, copies every field into the supplier and address objects,
 * calls actualizar or guardar, and closes with DialogResult.OK when that call returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.Transporte;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using Velvavan;
using MSDN.Html.Editor;
using Nevron.UI.WinForm.Controls;
using ValvaVan.Controller.Generics;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.View.Proveedores
{
    public partial class frmModalCrearProveedor : FormBase
    {
        private CCurrency obCurrency;
        /// <summary>
        /// Permite controlar la logica del xml
        /// </summary>
        private CXml obXml = new CXml();
        /// <summary>
        /// Permite controlar la logica de los paises
        /// </summary>
        private CCountry obCountry = new CCountry();
        /// <summary>
        /// Permite controlar la logica de las provincias
        /// </summary>
        private CStates obState = new CStates();
        /// <summary>
        /// Whether the chosen country shows the province list, as cmbPais_SelectedIndexChanged sets it.
        /// Visible is not used: it is false while the list's tab page is not the selected one.
        /// </summary>
        private bool blEstados = false;
        /// <summary>
        /// Controlador de la logica de los transportistas
        /// </summary>
        private CTransportistas obTransportistas = new CTransportistas();
        /// <summary>
        /// Permite controlar la logica de los proveedores
        /// </summary>
        private CProveedores obProveedores = new CProveedores();
        /// <summary>
        /// Permite controlar la logica de la multitienda
        /// </summary>
        private CMultitienda obMultitienda = new CMultitienda();
        /// <summary>
        /// Permite controlar la logica de los idiomas
        /// </summary>
        private CLang<ps_supplier_langDTO> obLang = new CLang<ps_supplier_langDTO>();
        private CAcceso obAcceso;
        /// <summary>
        /// Especfica la ruta de la nueva imagen escogida por el usuario
        /// </summary>
        private string strFileName;
        /// <summary>
        /// Cualquier modificacin o lectura se hara a travs del idioma
        /// actual que se navega a travs del programa.
        /// </summary>
        private string strLenguajeActual = Settings.Default.strIdLang;
        /// <summary>
        /// Identificador del proveedor recibido al abrir la ventana
        /// </summary>
        private string strIdManufacturer;
        /// <summary>
        /// Esta bandera nos ayuda a saber si se quiere actualizar los datos del proveedor
        /// </summary>
        private bool blUpdate;

        /// <summary>
        /// A non-null strId makes the form edit that supplier, and null makes it create one;
        /// blUpdate records which, and both btnGuardar_Click and the Load handler branch on it.
        /// </summary>
        public frmModalCrearProveedor(string strId = null)
        {
            // The controls must exist before cargarPlantilla restyles them and TranslateForm
            // relabels them.
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();
            // Translation runs after theming. The title bar text set in each branch below is
            // translated separately with PerformTranslate.
            TranslateForm(this);
            strIdManufacturer = strId;
            // The shop tree is filled here, before Load runs, so the Load handler can tick the
            // shops the supplier already has.
            cargarMultitienda();
            // Registers the name field with the validation list inherited from FormBase.
            InitializeValidations();
            if (strId != null)
            {
                // Fills obProveedores for this id. The Load handler later reads obSupplierDTO,
                // obAdressDTO, lstSupplierLangDTO and lstSupplierShopDTO from it to fill the
                // controls.
                obProveedores.cargarIdToDTO(strId);
                blUpdate = true; 
                mshFormulario.lblForm.Text = PerformTranslate("PRO_EDICION_AVANZADA");
            }
            else
            {
                //Vamos a crear el idioma dependiente
                obProveedores.lstSupplierLangDTO = obLang.getListLang();
                // New suppliers start active. The language list assigned just above is the one
                // that cmbLang_SelectedIndexChanged and the save loop later fill with text.
                chkActivo.Checked = true;
                mshFormulario.lblForm.Text = PerformTranslate("PRO_NUEVO_PRO");
            }
        }

        /// <summary>
        /// Declares the Win32 SetForegroundWindow function from user32, which takes a window
        /// handle.
        /// </summary>
        [DllImport("user32")]
        public static extern Int32 SetForegroundWindow(IntPtr hwnd);

        #region --------------------Eventos-------------------
        /// <summary>
        /// Guardar el proveedor al productor creado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Any exception raised while building or saving the supplier is shown in a message
            // box, and the form stays open.
            try
            {
                // Rebuilds obProveedores.lstSupplierShopDTO from the tree's check marks. At least
                // one shop is required; with none ticked, the save stops here and nothing is
                // written.
                CrearObjetosMultitienda();
                if (obProveedores.lstSupplierShopDTO == null || obProveedores.lstSupplierShopDTO.Count == 0)
                {
                    MessageBox.Show(PerformTranslate("DEBE_SELECCIONAR_TIENDA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Calling the language handler directly stores the current field text under
                // strLenguajeActual and then applies the selected language's entry, so the fields
                // and the list agree before the loop below reads them.
                cmbLang_SelectedIndexChanged(null, null);

                //Este foreach se encarga de rellenar las descripciones en caso de que solamente se rellene descripcion
                foreach (ps_supplier_langDTO langDTO in obProveedores.lstSupplierLangDTO)
                {
                    // A language whose text is still empty takes the text now showing, and
                    // non-empty values are kept. For example, if only language 1 got the
                    // description "X", language 2 is saved with "X" too. Each of the four fields
                    // is checked on its own.
                    if (langDTO.Description == null || langDTO.Description.Length == 0)
                    {
                        langDTO.Description = htmDescripcion.BodyHtml;
                    }
                    if (langDTO.Meta_title == null || langDTO.Meta_title.Length == 0)
                    {
                        langDTO.Meta_title = txtMetaTitulo.Text;
                    }
                    if (langDTO.Meta_keywords == null || langDTO.Meta_keywords.Length == 0)
                    {
                        langDTO.Meta_keywords = txtMetaEtiquetas.Text;
                    }
                    if (langDTO.Meta_description == null || langDTO.Meta_description.Length == 0)
                    {
                        langDTO.Meta_description = txtMetaDescripcion.Text;
                    }
                }

                // The supplier name is also copied into the address Company below.
                obProveedores.obSupplierDTO.Name = txtNombre.Text;
                // Active is stored as the string "1" or "0". When editing, the Load handler treats
                // either "1" or "True" as active.
                if (chkActivo.Checked)
                {
                    obProveedores.obSupplierDTO.Active = "1";
                }
                else
                {
                    obProveedores.obSupplierDTO.Active = "0";
                }
                // Date_add is set only when creating, so an edit keeps the original creation time.
                // Date_upd is refreshed on every save. Both use the MySQL datetime text built by
                // CTime.
                if (!blUpdate) 
                    obProveedores.obSupplierDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                obProveedores.obSupplierDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);

                // A new address object is created when the supplier has none, so the assignments
                // below never run on null.
                if (obProveedores.obAdressDTO == null)
                {
                    obProveedores.obAdressDTO = new ps_addressDTO();
                }
                
                    // Every save overwrites all address fields from the controls, whether creating
                    // or editing.
                    obProveedores.obAdressDTO.Address1 = txtDireccion.Text;
                    obProveedores.obAdressDTO.Address2 = txtDireccion2.Text;
                    // Alias, Firstname and Lastname are set to "supplier" for every supplier
                    // address; Company carries the supplier name.
                    obProveedores.obAdressDTO.Alias = "supplier";
                    obProveedores.obAdressDTO.City = txtCiudad.Text;
                    obProveedores.obAdressDTO.Company = txtNombre.Text;
                    obProveedores.obAdressDTO.Firstname = "supplier";
                    obProveedores.obAdressDTO.Lastname = "supplier";
                    // Only the CIF/NIF is trimmed of surrounding spaces; the other text fields are
                    // stored as typed.
                    obProveedores.obAdressDTO.Dni = txtCIF.Text.Trim();
                    obProveedores.obAdressDTO.Phone = txtTelefono.Text;
                    obProveedores.obAdressDTO.Postcode = txtCP.Text;
                    // The Load handler binds cmbPais with ValueMember "id_country", so
                    // SelectedValue is that country's id.
                    obProveedores.obAdressDTO.Id_country = cmbPais.SelectedValue.ToString();
                    // blEstados is set only when the chosen country has provinces.
                    // Otherwise the province is stored as "0".
                    if (blEstados)
                    {
                        obProveedores.obAdressDTO.Id_state = cmbEstado.SelectedValue.ToString();
                    }
                    else
                    {
                        obProveedores.obAdressDTO.Id_state = "0";
                    }
                    // Unlike the supplier's Date_add, the address Date_add is set on every save,
                    // edits included. The address is always stored as active and not deleted.
                    obProveedores.obAdressDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                    obProveedores.obAdressDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                    obProveedores.obAdressDTO.Active = "1";
                    obProveedores.obAdressDTO.Deleted = "0";


                // In both branches strUrlImagen ends up equal to strFileName. That is the file
                // just picked, the existing image path set in Load, or null when there is neither.
                if (blUpdate)
                {
                    if (obProveedores.strUrlImagen != strFileName)
                    {
                        obProveedores.strUrlImagen = strFileName;
                    }
                }
                else
                {
                    obProveedores.strUrlImagen = strFileName;
                }

                bool actualizado;
                // Editing calls actualizar and creating calls guardar. The choice follows
                // blUpdate, which the constructor sets.
                if (blUpdate)
                {
                    actualizado = obProveedores.actualizar();
                }
                else
                {
                    actualizado = obProveedores.guardar();
                }
                // Only a true result closes the form with DialogResult.OK. On false the dialog
                // stays open and keeps the entered data.
                if (actualizado)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The ValidationOperations object in the Tag marks the name as required and text-only,
        /// with "Nombre" as its field name. Adding the box to the inherited controlsList puts it
        /// among the form's validated controls.
        /// </summary>
        private void InitializeValidations()
        {
            txtNombre.Tag = new ValidationOperations()
            { IsRequired = true, OperationToRealize = ValidationTask.onlyText, ViewFieldName = "Nombre" };
            controlsList.Add(txtNombre);
        }

        /// <summary>
        /// Establece el diseo de la ventana y define los comonentes que contendra esta ventana
        /// </summary>
        private void cargarPlantilla()
        {
            // The XML reader works on one section at a time. Each getElemento call picks the
            // section that the following getColor, getPropiedad and getPropiedadNumerica calls
            // read, so every block of assignments must stay after its own getElemento.
            try
            {
                // Opens the template and its "ventana" root. If any read throws, the catch shows
                // the message, and every control not yet restyled keeps its designer look.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from the application resources, not from the template.
                Icon = Resources.logo_form;

                // The "formulario" section's BackColor is used for the form and for all three tab
                // highlight colors.
                this.ntcPestanas.Palette.Highlight = this.obXml.getColor("BackColor");
                this.ntcPestanas.Palette.HighlightDark = this.obXml.getColor("BackColor");
                this.ntcPestanas.Palette.HighlightLight = this.obXml.getColor("BackColor");

                // The "panelPrincipal" BackColor is used for the main panel and also for the tab
                // control's own background colors.
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.ntcPestanas.Palette.Control = this.obXml.getColor("BackColor");
                this.ntcPestanas.Palette.ControlDark = this.obXml.getColor("BackColor");
                this.ntcPestanas.Palette.ControlLight = this.obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                // The "label" section styles every label, the tab headers and the title bar label.
                // Each Font is built from the template's font name and size and is always bold.
                this.obXml.getElemento("label");
                this.lblMetaTitulo.BackColor = this.obXml.getColor("BackColor");
                this.lblMetaTitulo.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblMetaTitulo.ForeColor = this.obXml.getColor("ForeColor");
                // The tab text is white whatever the template says, and the first tab, with the
                // general supplier fields, opens selected.
                this.ntcPestanas.Palette.ControlText = Color.White;
                this.ntcPestanas.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.ntcPestanas.SelectedIndex = 0;
                this.lblNombre.BackColor = this.obXml.getColor("BackColor");
                this.lblNombre.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblNombre.ForeColor = this.obXml.getColor("ForeColor");
                this.lblIdiomas.BackColor = this.obXml.getColor("BackColor");
                this.lblIdiomas.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblIdiomas.ForeColor = this.obXml.getColor("ForeColor");
                this.lblCIF.BackColor = this.obXml.getColor("BackColor");
                this.lblCIF.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblCIF.ForeColor = this.obXml.getColor("ForeColor");
                this.lblTelefono.BackColor = this.obXml.getColor("BackColor");
                this.lblTelefono.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblTelefono.ForeColor = this.obXml.getColor("ForeColor");
                this.lblDireccion.BackColor = this.obXml.getColor("BackColor");
                this.lblDireccion.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblDireccion.ForeColor = this.obXml.getColor("ForeColor");
                this.lblPais.BackColor = this.obXml.getColor("BackColor");
                this.lblPais.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblPais.ForeColor = this.obXml.getColor("ForeColor");
                this.lblMultitienda.BackColor = this.obXml.getColor("BackColor");
                this.lblMultitienda.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblMultitienda.ForeColor = this.obXml.getColor("ForeColor");
                this.lblEstado.BackColor = this.obXml.getColor("BackColor");
                this.lblEstado.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblEstado.ForeColor = this.obXml.getColor("ForeColor");
                this.lblCiudad.BackColor = this.obXml.getColor("BackColor");
                this.lblCiudad.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblCiudad.ForeColor = this.obXml.getColor("ForeColor");
                this.lblCp.BackColor = this.obXml.getColor("BackColor");
                this.lblCp.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblCp.ForeColor = this.obXml.getColor("ForeColor");
                this.lblMetaTitulo.BackColor = this.obXml.getColor("BackColor");
                this.lblMetaTitulo.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblMetaTitulo.ForeColor = this.obXml.getColor("ForeColor");
                this.lblMetaEtiquetas.BackColor = this.obXml.getColor("BackColor");
                this.lblMetaEtiquetas.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblMetaEtiquetas.ForeColor = this.obXml.getColor("ForeColor");
                this.lblMetaDescripcion.BackColor = this.obXml.getColor("BackColor");
                this.lblMetaDescripcion.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblMetaDescripcion.ForeColor = this.obXml.getColor("ForeColor");
                this.lblDescripcion.BackColor = this.obXml.getColor("BackColor");
                this.lblDescripcion.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblDescripcion.ForeColor = this.obXml.getColor("ForeColor");
                this.lblImagen.BackColor = this.obXml.getColor("BackColor");
                this.lblImagen.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblImagen.ForeColor = this.obXml.getColor("ForeColor");
                this.lblActivo.BackColor = this.obXml.getColor("BackColor");
                this.lblActivo.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblActivo.ForeColor = this.obXml.getColor("ForeColor");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");



                // The "textbox" section styles the text boxes and also the country, province and
                // language combos and the shop tree.
                obXml.getElemento("textbox");
                this.txtMetaTitulo.BackColor = this.obXml.getColor("BackColor");
                this.txtMetaTitulo.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtMetaTitulo.ForeColor = this.obXml.getColor("ForeColor");
                this.txtNombre.BackColor = this.obXml.getColor("BackColor");
                this.txtNombre.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtNombre.ForeColor = this.obXml.getColor("ForeColor");
                this.txtTelefono.BackColor = this.obXml.getColor("BackColor");
                this.txtTelefono.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtTelefono.ForeColor = this.obXml.getColor("ForeColor");
                this.txtCIF.BackColor = this.obXml.getColor("BackColor");
                this.txtCIF.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtCIF.ForeColor = this.obXml.getColor("ForeColor");
                this.txtDireccion.BackColor = this.obXml.getColor("BackColor");
                this.txtDireccion.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtDireccion.ForeColor = this.obXml.getColor("ForeColor");
                this.cmbPais.BackColor = this.obXml.getColor("BackColor");
                this.cmbPais.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.cmbPais.ForeColor = this.obXml.getColor("ForeColor");
                this.cmbLang.BackColor = this.obXml.getColor("BackColor");
                this.cmbLang.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.cmbLang.ForeColor = this.obXml.getColor("ForeColor");
                this.txtDireccion.BackColor = this.obXml.getColor("BackColor");
                this.txtDireccion.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtDireccion.ForeColor = this.obXml.getColor("ForeColor");
                this.txtDireccion2.BackColor = this.obXml.getColor("BackColor");
                this.txtDireccion2.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtDireccion2.ForeColor = this.obXml.getColor("ForeColor");
                this.cmbEstado.BackColor = this.obXml.getColor("BackColor");
                this.cmbEstado.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.cmbEstado.ForeColor = this.obXml.getColor("ForeColor");
                this.txtCiudad.BackColor = this.obXml.getColor("BackColor");
                this.txtCiudad.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtCiudad.ForeColor = this.obXml.getColor("ForeColor");
                this.txtCP.BackColor = this.obXml.getColor("BackColor");
                this.txtCP.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtCP.ForeColor = this.obXml.getColor("ForeColor");
                this.txtMetaTitulo.BackColor = this.obXml.getColor("BackColor");
                this.txtMetaTitulo.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtMetaTitulo.ForeColor = this.obXml.getColor("ForeColor");
                this.txtMetaDescripcion.BackColor = this.obXml.getColor("BackColor");
                this.txtMetaDescripcion.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtMetaDescripcion.ForeColor = this.obXml.getColor("ForeColor");
                this.trvMultitienda.BackColor = this.obXml.getColor("BackColor");
                this.trvMultitienda.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.trvMultitienda.ForeColor = this.obXml.getColor("ForeColor");
                this.txtMetaEtiquetas.BackColor = this.obXml.getColor("BackColor");
                this.txtMetaEtiquetas.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtMetaEtiquetas.ForeColor = this.obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                obXml.getElemento("panelDireccion");
                obXml.getElemento("panelNumerico");
                // The "button" section styles the save, cancel and image buttons.
                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");
                this.btnCancelar.BackColor = this.obXml.getColor("BackColor");
                this.btnCancelar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCancelar.ForeColor = this.obXml.getColor("ForeColor");
                this.btnSeleccionarImagen.BackColor = this.obXml.getColor("BackColor");
                this.btnSeleccionarImagen.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnSeleccionarImagen.ForeColor = this.obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cargarMultitienda()
        {
            // Fills trvMultitienda from CMultitienda, passing true. The designer already gives the
            // tree check boxes, and CrearObjetosMultitienda reads those checks.
            obMultitienda.cargarResumenToTree(trvMultitienda, true);
            // The tree is expanded so that every shop node, and its check box, is visible without
            // clicking.
            trvMultitienda.ExpandAll();
        }

        /// <summary>
        /// Turns the tree's check marks into the supplier's shop list. It expects top-level nodes
        /// to be groups and their children to be shops, and reads each shop id from the child
        /// node's Tag.
        /// </summary>
        private void CrearObjetosMultitienda()
        {
            // This flag is set once the group tagged "0" is found checked. It affects only the
            // groups visited after that one.
            bool blAllSelected = false;

            // The list is replaced on every call, so a failed or repeated save does not pile up
            // entries from earlier clicks.
            obProveedores.lstSupplierShopDTO = new List<ps_supplier_shopDTO>();
            foreach (TreeNode trnGrupo in trvMultitienda.Nodes)
            {
                if (trnGrupo.Checked)
                {
                    // A checked group tagged "0" adds every shop under every top-level node. For
                    // example, with that group holding shops 1 and 2 and a later group holding
                    // shop 3, the list becomes 1, 2, 3, and the later group then adds nothing.
                    if (trnGrupo.Tag.ToString() == "0")
                    {
                        foreach (var item in trvMultitienda.Nodes)
                        {
                            foreach (TreeNode trnTienda in ((TreeNode)item).Nodes)
                            {
                                ps_supplier_shopDTO supplierShopDTO = new ps_supplier_shopDTO();
                                supplierShopDTO.Id_shop = trnTienda.Tag.ToString();
                                obProveedores.lstSupplierShopDTO.Add(supplierShopDTO);
                            }
                        }
                        blAllSelected = true;
                    }
                    else
                    {
                        // A checked ordinary group adds all of its shops, whatever the check state
                        // of each child.
                        if (!blAllSelected)
                        {
                            foreach (TreeNode trnTienda in trnGrupo.Nodes)
                            {
                                ps_supplier_shopDTO supplierShopDTO = new ps_supplier_shopDTO();
                                supplierShopDTO.Id_shop = trnTienda.Tag.ToString();
                                obProveedores.lstSupplierShopDTO.Add(supplierShopDTO);
                            }
                        }
                    }
                }
                else
                {
                    // An unchecked group adds only those of its shops that are ticked one by one.
                    if (!blAllSelected)
                    {
                        foreach (TreeNode trnTienda in trnGrupo.Nodes)
                        {
                            if (trnTienda.Checked)
                            {
                                ps_supplier_shopDTO supplierShopDTO = new ps_supplier_shopDTO();
                                supplierShopDTO.Id_shop = trnTienda.Tag.ToString();
                                obProveedores.lstSupplierShopDTO.Add(supplierShopDTO);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Carga los paises en el combobox de cmbPais y selecciona el pais por defecto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            // DataSource is assigned first and the display and value columns after, so "name" is
            // shown and "id_country" becomes SelectedValue.
            cmbPais.DataSource = obCountry.cargarResumen(true);
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            // Languages are bound the same way, with "id_lang" as the value that
            // cmbLang_SelectedIndexChanged compares with each entry's Id_lang.
            cmbLang.DataSource = obLang.getLangsDataTable();
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";
            // Preselects the default country from the settings. If no item matches, the first
            // country is taken so that SelectedValue is set.
            Tools.seleccionarValor(cmbPais, Settings.Default.strIdCountry);
            if (cmbPais.SelectedIndex == -1)
                cmbPais.SelectedIndex = 0;
            // Called directly so that the province list and blEstados match the country finally
            // selected.
            cmbPais_SelectedIndexChanged(null, null);
            if (blUpdate)
            {
                // When editing, restores the tree's check marks by matching each shop node's Tag
                // with an Id_shop in obProveedores.lstSupplierShopDTO.
                foreach (TreeNode trnNodo in trvMultitienda.Nodes)
                {
                    if (trnNodo.Nodes == null && trnNodo.Nodes.Count == 0 && trnNodo.Tag.ToString() != "0")
                    {
                        ps_supplier_shopDTO supplierShopDTO = obProveedores.lstSupplierShopDTO.Find(i => i.Id_shop == trnNodo.Tag.ToString());
                        if (supplierShopDTO != null)
                        {
                            trnNodo.Checked = true;
                        }
                    }
                    else
                    {
                        foreach (TreeNode trnNodoHijo in trnNodo.Nodes)
                        {
                            ps_supplier_shopDTO supplierShopDTO = obProveedores.lstSupplierShopDTO.Find(i => i.Id_shop == trnNodoHijo.Tag.ToString());
                            if (supplierShopDTO != null)
                            {
                                trnNodoHijo.Checked = true;
                            }
                        }
                    }
                }
                txtNombre.Text = obProveedores.obSupplierDTO.Name;
                // Active may come back as "1" or "True"; any other value leaves the box unticked.
                if (obProveedores.obSupplierDTO.Active == "1" || obProveedores.obSupplierDTO.Active == "True")
                {
                    chkActivo.Checked = true;
                }
                else
                {
                    chkActivo.Checked = false;
                }

                // A supplier without an address keeps blank address fields and the default country
                // chosen above.
                if (obProveedores.obAdressDTO != null)
                {
                    txtDireccion.Text = obProveedores.obAdressDTO.Address1;
                    txtDireccion2.Text = obProveedores.obAdressDTO.Address2;
                    txtCiudad.Text = obProveedores.obAdressDTO.City;
                    txtTelefono.Text = obProveedores.obAdressDTO.Phone;
                    txtCP.Text = obProveedores.obAdressDTO.Postcode;
                    txtCIF.Text = obProveedores.obAdressDTO.Dni;
                    // A missing country or province id becomes "0" before it is passed to
                    // seleccionarValor.
                    if (obProveedores.obAdressDTO.Id_country == null)
                        obProveedores.obAdressDTO.Id_country = "0";
                    Tools.seleccionarValor(cmbPais, obProveedores.obAdressDTO.Id_country);
                    // The supplier's country must be selected and its provinces loaded into
                    // cmbEstado before the stored Id_state can be selected in it.
                    cmbPais_SelectedIndexChanged(null, null);
                    if (obProveedores.obAdressDTO.Id_state == null)
                        obProveedores.obAdressDTO.Id_state = "0";
                    Tools.seleccionarValor(cmbEstado, obProveedores.obAdressDTO.Id_state);
                }
                // The editor and meta fields first show the entry for strLenguajeActual, the
                // language from the settings.
                ps_supplier_langDTO supplierLangDTO = obProveedores.lstSupplierLangDTO.Find(x => x.Id_lang == strLenguajeActual);
                htmDescripcion.BodyHtml = supplierLangDTO.Description;
                txtMetaDescripcion.Text = supplierLangDTO.Meta_description;
                txtMetaEtiquetas.Text = supplierLangDTO.Meta_keywords;
                txtMetaTitulo.Text = supplierLangDTO.Meta_title;
                //Obtenemos la img del proveedor
                Image imgSupplier = CImage.GetImage(obProveedores.obSupplierDTO.Id_supplier, CImagesType.SUPPLIER);
                // When this supplier id has an image, the path built from the current directory,
                // the connection name folder and img\su\<id>.jpg becomes both strUrlImagen and
                // strFileName. Saving without picking a new file then keeps the same path.
                if (imgSupplier != null)
                {
                    obProveedores.strUrlImagen = Directory.GetCurrentDirectory() + "\\" + Settings.Default.strIdNombreConexion + @"\img\su\" + obProveedores.obSupplierDTO.Id_supplier + ".jpg";
                    strFileName = obProveedores.strUrlImagen;
                    // The preview is resized to 210 by 200 before it is shown.
                    pbxImagen.Image = CImage.FixedSize(imgSupplier, 210, 200);
                }
            }
            // Selects the language whose texts the fields now hold, so cmbLang and
            // strLenguajeActual start out the same.
            Tools.seleccionarValor(cmbLang, strLenguajeActual);
        }

        /// <summary>
        /// Segun el pais seleccionado muestra las provincias asociadas a este
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is converted to text and checked for a number. A null or non-numeric
            // value hides the province list and clears blEstados.
            if (CValidations.isDecimal(Convert.ToString(cmbPais.SelectedValue)))
            {
                // The province query is filtered by the selected country's id, set on obState
                // before cargarNombre runs.
                obState.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                DataTable dtbEstados = obState.cargarNombre();
                // A country with at least one province shows the list and sets blEstados, so
                // btnGuardar_Click reads Id_state from cmbEstado.
                if (dtbEstados != null && dtbEstados.Rows.Count > 0)
                {
                    cmbEstado.Visible = true;
                    lblEstado.Visible = true;
                    blEstados = true;
                    cmbEstado.DataSource = dtbEstados;
                    cmbEstado.DisplayMember = "name";
                    cmbEstado.ValueMember = "id_state";
                }
                else
                {
                    // A country with no provinces hides the list, so btnGuardar_Click stores "0"
                    // as the province.
                    cmbEstado.Visible = false;
                    lblEstado.Visible = false;
                    blEstados = false;
                }
            }
            else
            {
                cmbEstado.Visible = false;
                lblEstado.Visible = false;
                blEstados = false;
            }
        }

        /// <summary>
        /// Swaps the language shown in the description and meta fields. It stores the current text
        /// under the previous language, then loads the selected one. Within this form,
        /// btnGuardar_Click calls it directly.
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens until the language list is bound and holds a numeric id.
            if (cmbLang.SelectedValue != null && CValidations.isDecimal(cmbLang.SelectedValue.ToString()))
            {
                // The fields still show the language in strLenguajeActual, so their text is first
                // saved into that language's entry.
                ps_supplier_langDTO supplierLangDTOAntiguo = obProveedores.lstSupplierLangDTO.Find(x => x.Id_lang == strLenguajeActual);
                supplierLangDTOAntiguo.Description = htmDescripcion.BodyHtml;
                supplierLangDTOAntiguo.Meta_description = txtMetaDescripcion.Text;
                supplierLangDTOAntiguo.Meta_keywords = txtMetaEtiquetas.Text;
                supplierLangDTOAntiguo.Meta_title = txtMetaTitulo.Text;
                // For each field of the newly selected language, an empty value is seeded from the
                // text now showing and a stored value replaces that text. For example, moving from
                // language 1 showing "A" to language 2 with no description gives language 2 "A";
                // if language 2 already had "B", the editor shows "B".
                ps_supplier_langDTO supplierLangDTO = obProveedores.lstSupplierLangDTO.Find(i => i.Id_lang == cmbLang.SelectedValue.ToString());
                if (supplierLangDTO.Description == null || supplierLangDTO.Description.Length == 0)
                {
                    supplierLangDTO.Description = htmDescripcion.BodyHtml;
                }
                else
                {
                    htmDescripcion.BodyHtml = supplierLangDTO.Description;
                }
                if (supplierLangDTO.Meta_title == null || supplierLangDTO.Meta_title.Length == 0)
                {
                    supplierLangDTO.Meta_title = txtMetaTitulo.Text;
                }
                else
                {
                    txtMetaTitulo.Text = supplierLangDTO.Meta_title;
                }
                if (supplierLangDTO.Meta_keywords == null || supplierLangDTO.Meta_keywords.Length == 0)
                {
                    supplierLangDTO.Meta_keywords = txtMetaEtiquetas.Text;
                }
                else
                {
                    txtMetaEtiquetas.Text = supplierLangDTO.Meta_keywords;
                }
                if (supplierLangDTO.Meta_description == null || supplierLangDTO.Meta_description.Length == 0)
                {
                    supplierLangDTO.Meta_description = txtMetaDescripcion.Text;
                }
                else
                {
                    txtMetaDescripcion.Text = supplierLangDTO.Meta_description;
                }
                // From here on, the fields belong to the selected language until the next switch.
                strLenguajeActual = supplierLangDTO.Id_lang;
            }
        }
        #endregion

        #region --------------------Metodos-------------------

        /// <summary>
        /// Muestra la interfaz para buscar una imagen y guarda el fichero en un
        /// atributo de la clase para aplicarlo despues.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSeleccionarImagen_Click(object sender, EventArgs e)
        {
            // Only an OK result changes anything. Cancelling keeps the previous path and preview,
            // including an existing image loaded in Load.
            if (ofdImagen.ShowDialog(this) == DialogResult.OK)
            {
                strFileName = ofdImagen.FileName;
                // The picked file is shown resized to 210 by 200. strFileName is stored for
                // btnGuardar_Click, which copies it into strUrlImagen when saving.
                pbxImagen.Image = CImage.FixedSize(CImage.OpenImage(strFileName), 210, 200);
            }
        }

        /// <summary>
        /// Cerrar la ventana actual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so the caller can tell that nothing was
            // saved.
            Close();
        }
        #endregion
    }
}
