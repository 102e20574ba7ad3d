/*
 * A modal form that creates a new employee or edits an existing one. The constructor styles the
 * form from an XML template and translates it. When it gets an id, it switches to edit mode and
 * loads that employee into the shared CAcceso object. On Load, the language and profile combos are
 * bound, the shop tree is built, and in edit mode the controls are filled from that object. On
 * save, rellenarDTOs copies the controls back into the same object, including the employee-shop
 * list built from the tree. The inputs are then validated, and either guardarEmpleado or
 * actualizarEmpleado is called, depending on the mode.
 */
using Velvavan;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.TPV;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Avanzado
{
    public partial class frmModalCrearEmpleado : FormBase
    {
        #region "Global Declarations"

        public LineaTicket obLineaTicket;
        /// <summary>
        /// Holds the employee DTO and its shop list for the form's whole life: the constructor
        /// fills it in edit mode, Load reads it into the controls, and rellenarDTOs writes the
        /// controls back before saving.
        /// </summary>
        private CAcceso obEmpleado = new CAcceso();
        private CLanguages obLanguaje = new CLanguages();
        private CMultitienda obMultitienda = new CMultitienda();
        private CXml obXml = new CXml();
        /// <summary>
        /// Set only in the constructor, when an id is passed; it chooses the update path in Load,
        /// rellenarDTOs and btnGuardar_Click.
        /// </summary>
        private bool blUpdate = false;
        /// <summary>
        /// Passing null (the default) opens the form in create mode; any other value is taken as
        /// the id of the employee to edit.
        /// </summary>
        public frmModalCrearEmpleado(string strId = null)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            // The template is applied before translation, and both run before Load binds the
            // combos and builds the shop tree.
            cargarPlantilla();
            TranslateForm(this);
            if (strId != null)
            {
                this.blUpdate = true;
                // The employee is loaded here, before Load runs, so that Load can copy its fields
                // and shops into the controls.
                obEmpleado.cargarIdEmpleadoToDTO(strId);
            }
            else
            {
                // A new employee starts active; Load sets the switch to true again and changes it
                // only in edit mode.
                this.swcActivo.Value = true;
            }
        }
        #endregion
        #region "Window Events"
        /// <summary>
        /// Collects the form into the DTOs first and then validates the collected values, so every
        /// early return leaves the form open with the user's input intact.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds lstEmployeeShopDTO from the tree on every click, so a failed attempt
                // never leaves stale shops behind.
                rellenarDTOs();
                // Saving is refused when no shop was collected from the tree, for example when no
                // group and no single shop is checked.
                if (obEmpleado.lstEmployeeShopDTO != null && obEmpleado.lstEmployeeShopDTO.Count == 0)
                {
                    MessageBox.Show(PerformTranslate("EMP_EMPLEADO_ASOCIADO_TIENDA"), "Evleliammerce", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!this.blUpdate)
                {
                    // A password is required only when creating, and it must have at least 8
                    // characters; in edit mode an empty box keeps the stored password, because
                    // rellenarDTOs then leaves Passwd untouched.
                    if (string.IsNullOrEmpty(this.txtContrasena.Text) || this.txtContrasena.Text.Length < 8)
                    {
                        MessageBox.Show(PerformTranslate("EMP_EMPLEADO_CONTRASEÑA"), "Evleliammerce", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // These checks read the DTO after rellenarDTOs has filled it, not the text boxes
                // themselves.
                if (string.IsNullOrEmpty(obEmpleado.obEmployeeDTO.Firstname) ||
                   string.IsNullOrEmpty(obEmpleado.obEmployeeDTO.Lastname) ||
                   string.IsNullOrEmpty(obEmpleado.obEmployeeDTO.Email)
                   )
                {
                    MessageBox.Show(PerformTranslate("EMP_EMPLEADO_NOMBRE_APELLIDOS"), "Evleliammerce", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!this.blUpdate)
                {
                    if (obEmpleado.guardarEmpleado())
                    {
                        // DialogResult is set to OK before Dispose, so a ShowDialog call on this
                        // form returns OK only after a successful save; when the save returns
                        // false, the form stays open.
                        this.DialogResult = DialogResult.OK;
                        this.Dispose();
                    }
                }
                else
                {
                    if (obEmpleado.actualizarEmpleado())
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from collecting, validating or saving is shown as its message, and
                // the form stays open.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region "Funciones"
        /// <summary>
        /// Fills the checkbox tree through CMultitienda and expands every node, so the child shops
        /// are visible and can be checked.
        /// </summary>
        private void cargarMultitienda()
        {
            this.obMultitienda.cargarResumenToTree(this.trvMultitienda, true);
            this.trvMultitienda.ExpandAll();
        }
        /// <summary>
        /// Each getElemento call is followed by the reads for that section, so the color, font and
        /// image values are taken from the element selected last. If any read throws, the rest of
        /// the styling is skipped and the exception message is shown.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The template is a relative path, so it is resolved against the process's current
                // directory.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                #region "Formulario"
                obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                // The window icon comes from the embedded resources, not from the template.
                this.Icon = Properties.Resources.logo_form;
                #endregion
                #region "Panel Principal"
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                #endregion
                #region "MetroShell"
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                #endregion
                #region "Label"
                obXml.getElemento("label");
                this.lblNombre.BackColor = this.obXml.getColor("BackColor");
                // The font family and size come from the "label" element, and the bold style is
                // fixed in code.
                this.lblNombre.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblNombre.ForeColor = this.obXml.getColor("ForeColor");

                this.lblActivo.BackColor = this.obXml.getColor("BackColor");
                this.lblActivo.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblActivo.ForeColor = this.obXml.getColor("ForeColor");

                this.lblPerfil.BackColor = this.obXml.getColor("BackColor");
                this.lblPerfil.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblPerfil.ForeColor = this.obXml.getColor("ForeColor");

                this.lblNombre.BackColor = this.obXml.getColor("BackColor");
                this.lblNombre.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblNombre.ForeColor = this.obXml.getColor("ForeColor");

                this.lblContrasena.BackColor = this.obXml.getColor("BackColor");
                this.lblContrasena.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblContrasena.ForeColor = this.obXml.getColor("ForeColor");

                this.lblSiret.BackColor = this.obXml.getColor("BackColor");
                this.lblSiret.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblSiret.ForeColor = this.obXml.getColor("ForeColor");

                this.lblMail.BackColor = this.obXml.getColor("BackColor");
                this.lblMail.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblMail.ForeColor = this.obXml.getColor("ForeColor");

                this.lblApellidos.BackColor = this.obXml.getColor("BackColor");
                this.lblApellidos.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblApellidos.ForeColor = this.obXml.getColor("ForeColor");

                this.lblIdioma.BackColor = this.obXml.getColor("BackColor");
                this.lblIdioma.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblIdioma.ForeColor = this.obXml.getColor("ForeColor");

                //FONDO
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
                #endregion
                #region "Textbox Ventana"
                obXml.getElemento("textbox");
                // The text boxes, the shop tree and both combos share the values of the "textbox"
                // element.
                this.txtNombre.BackColor = this.obXml.getColor("BackColor");
                this.txtNombre.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtNombre.ForeColor = this.obXml.getColor("ForeColor");

                this.txtContrasena.BackColor = this.obXml.getColor("BackColor");
                this.txtContrasena.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtContrasena.ForeColor = this.obXml.getColor("ForeColor");

                this.trvMultitienda.BackColor = this.obXml.getColor("BackColor");
                this.trvMultitienda.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.trvMultitienda.ForeColor = this.obXml.getColor("ForeColor");

                this.txtEmail.BackColor = this.obXml.getColor("BackColor");
                this.txtEmail.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtEmail.ForeColor = this.obXml.getColor("ForeColor");

                this.txtApellidos.BackColor = this.obXml.getColor("BackColor");
                this.txtApellidos.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtApellidos.ForeColor = this.obXml.getColor("ForeColor");

                this.cmbPerfil.BackColor = this.obXml.getColor("BackColor");
                this.cmbPerfil.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.cmbPerfil.ForeColor = this.obXml.getColor("ForeColor");

                this.cmbIdioma.BackColor = this.obXml.getColor("BackColor");
                this.cmbIdioma.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.cmbIdioma.ForeColor = this.obXml.getColor("ForeColor");
                #endregion
                #region "Panel Textbox"
                obXml.getElemento("panelTextBox");
                // Every input panel loads the same image path from the "panelTextBox" element;
                // each call to FromFile opens the file again.
                this.pnlNombre.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlIdioma.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlContrasena.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlMail.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlApellidos.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlPerfil.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                #endregion
                #region "Panel Numerico"
                obXml.getElemento("panelNumerico");

                #endregion
                #region "Button Ventana"
                obXml.getElemento("button");
                // The save button is styled from the "button" element.
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Picking a profile whose value is not "0" checks every top-level tree node whose Tag
        /// equals that profile value. Nodes that do not match are left as they were, and nothing is
        /// ever unchecked.
        /// </summary>
        private void cmbDefaultGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPerfil.SelectedValue.ToString()!= "0")
            {
                foreach (TreeNode trnPadre in this.trvMultitienda.Nodes)
                {
                    if (trnPadre.Tag.ToString() == cmbPerfil.SelectedValue.ToString()) trnPadre.Checked = true;
                }
            }
        }
        /// <summary>
        /// Turns the tree's check state into lstEmployeeShopDTO, with one DTO per shop id taken
        /// from a child node's Tag. The list is replaced with a new empty one on every call.
        /// </summary>
        private void CrearObjetosMultitienda()
        {
            // Becomes true once the top-level node tagged "0" has been processed as checked; it
            // suppresses the groups visited after it.
            bool blTodasTiendas = false;
            obEmpleado.lstEmployeeShopDTO = new List<Model.Object.ps_employee_shopDTO>();
            foreach (TreeNode trnPadre in trvMultitienda.Nodes) {

                if (trnPadre.Checked)
                {
                    //Si es el elemento Multitienda
                    if (trnPadre.Tag.ToString()== "0")
                    {
                        foreach (var trnGeneric in trvMultitienda.Nodes)
                        {
                            foreach (TreeNode trnNodo in ((TreeNode)trnGeneric).Nodes)
                            {
                                Model.Object.ps_employee_shopDTO obEmpShpDto = new Model.Object.ps_employee_shopDTO();
                                obEmpShpDto.Id_shop = trnNodo.Tag.ToString();
                                obEmpleado.lstEmployeeShopDTO.Add(obEmpShpDto);
                            }
                        }

                        blTodasTiendas = true;
                    }
                    else if (!blTodasTiendas)
                    {
                        foreach (TreeNode trnNodo in trnPadre.Nodes)
                        {
                            Model.Object.ps_employee_shopDTO obEmpShpDto = new Model.Object.ps_employee_shopDTO();
                            obEmpShpDto.Id_shop = trnNodo.Tag.ToString();
                            obEmpleado.lstEmployeeShopDTO.Add(obEmpShpDto);
                        }
                    }
                }
                else if (!blTodasTiendas)
                {
                    foreach (TreeNode trnNodoHijo in trnPadre.Nodes)
                    {
                        if (trnNodoHijo.Checked)
                        {
                            Model.Object.ps_employee_shopDTO obEmpShpDto = new Model.Object.ps_employee_shopDTO();
                            obEmpShpDto.Id_shop = trnNodoHijo.Tag.ToString();
                            obEmpleado.lstEmployeeShopDTO.Add(obEmpShpDto);
                        }
                    }
                    }
            }
        }
        /// <summary>
        /// DataSource is assigned before DisplayMember and ValueMember on both combos;
        /// SelectedValue is later read as id_lang and id_profile.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            this.cmbIdioma.DataSource = obLanguaje.getLangsDataTable();
            this.cmbIdioma.DisplayMember = "name";
            this.cmbIdioma.ValueMember = "id_lang";

            this.cmbPerfil.DataSource = obEmpleado.CargarPerfiles();
            this.cmbPerfil.DisplayMember = "name";
            this.cmbPerfil.ValueMember = "id_profile";

            this.swcActivo.Value = true;
            
            // The tree must exist before the edit branch below, because that branch checks nodes
            // by matching their Tag against the loaded shop list.
            cargarMultitienda();

            if (this.blUpdate) {

                // Walks each top-level node and checks every child whose Tag matches an Id_shop in
                // the employee's stored shop list.
                foreach (TreeNode trnNodo in this.trvMultitienda.Nodes)
                {
                    if (trnNodo.Nodes == null && trnNodo.Nodes.Count == 0 && trnNodo.Tag.ToString() != "0")
                    {
                        Model.Object.ps_employee_shopDTO obEmplShopDto = obEmpleado.lstEmployeeShopDTO.Find(i => i.Id_shop == trnNodo.Tag.ToString());
                        if (obEmplShopDto != null) trnNodo.Checked = true;
                    }
                    else
                    {
                        foreach (TreeNode trnNodoHijo in trnNodo.Nodes)
                        {
                            Model.Object.ps_employee_shopDTO obEmplShopDto = obEmpleado.lstEmployeeShopDTO.Find(i => i.Id_shop == trnNodoHijo.Tag.ToString());
                            if (obEmplShopDto != null) trnNodoHijo.Checked = true;
                        }
                    }
                }
                
                // Tools.seleccionarValor receives the stored language id and profile id for each
                // combo.
                Tools.seleccionarValor(this.cmbIdioma, obEmpleado.obEmployeeDTO.Id_lang);
                Tools.seleccionarValor(this.cmbPerfil, obEmpleado.obEmployeeDTO.Id_profile);
                this.txtApellidos.Text = obEmpleado.obEmployeeDTO.Lastname;
                this.txtNombre.Text = obEmpleado.obEmployeeDTO.Firstname;
                this.txtEmail.Text = obEmpleado.obEmployeeDTO.Email;
                // The stored Active value counts as active when it is "1" or "True"; any other
                // value, null included, turns the switch off.
                if (obEmpleado.obEmployeeDTO.Active == "1" || obEmpleado.obEmployeeDTO.Active == "True")
                {
                    this.swcActivo.Value = true;
                }
                else
                {
                    this.swcActivo.Value = false;
                }
            }
        }
        /// <summary>
        /// Copies every control into obEmpleado.obEmployeeDTO and ends by rebuilding the shop list.
        /// The combos must have a selection, since SelectedValue.ToString() is called on both.
        /// </summary>
        private void rellenarDTOs()
        {
            obEmpleado.obEmployeeDTO.Id_lang = this.cmbIdioma.SelectedValue.ToString();
            obEmpleado.obEmployeeDTO.Id_profile = this.cmbPerfil.SelectedValue.ToString();
            obEmpleado.obEmployeeDTO.Lastname =this.txtApellidos.Text;
            obEmpleado.obEmployeeDTO.Firstname = this.txtNombre.Text;
            obEmpleado.obEmployeeDTO.Email = this.txtEmail.Text;
            if (!this.blUpdate)
            {
                // The stored password is the MD5 of the strCookieId setting followed by the typed
                // text; the time of generation is also recorded with CTime.timestamp.
                obEmpleado.obEmployeeDTO.Passwd = CCrypto.MD5(Properties.Settings.Default.strCookieId + this.txtContrasena.Text);
                obEmpleado.obEmployeeDTO.Last_passwd_gen = CTime.timestamp().ToString();
            }
            else
            {
                // In edit mode a new hash and timestamp are written only when a new password was
                // typed.
                if (!string.IsNullOrEmpty(this.txtContrasena.Text))
                {
                    obEmpleado.obEmployeeDTO.Passwd = CCrypto.MD5(Properties.Settings.Default.strCookieId + this.txtContrasena.Text);
                    obEmpleado.obEmployeeDTO.Last_passwd_gen = CTime.timestamp().ToString();
                }
            }
            // Active is saved as "1" or "0"; Load accepts both this form and "True".
            if(this.swcActivo.Value)
            {
                obEmpleado.obEmployeeDTO.Active = "1";
            }
            else
            {
                obEmpleado.obEmployeeDTO.Active = "0";
            }
            CrearObjetosMultitienda();
        }
        #endregion
    }
}
