/*
 * Backs a modal form that creates a seller or edits an existing one, together with the customers
 * and child sellers linked to it and each link's tax flag and percentage. The constructor styles
 * the controls from an XML template, binds the country list and, when given an id, loads the
 * seller into obVendedores and fills the text boxes and both grids. The grids are the only working
 * copy of the links: the associate and delete buttons change rows, and btnGuardar_Click rebuilds
 * obVendedores' two lists from those rows before it calls actulizar or guardar. The country and
 * state combos are put on the stored values only once the form is shown, through the Shown
 * handler. blUpdate, set at the end of loading, decides both that selection and which save call is
 * made.
 */
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Vendendores;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.View.Vendedores
{
    public partial class frmCrearVendedor : ValvaVan.View.FormBase
    {
        /// <summary>
        /// Loads the state list for whichever country id is placed on its obStateDTO.
        /// </summary>
        CStates obEstados = new CStates();
        CCountry obPaises = new CCountry();
        /// <summary>
        /// Holds the seller being created or edited and its link lists; every save goes through
        /// this instance.
        /// </summary>
        CVendedores obVendedores = new CVendedores();
        /// <summary>
        /// Template reader with a current element; cargarPlantilla depends on the order in which it
        /// selects elements.
        /// </summary>
        ValvaVan.AppResources.Operations.CXml obXml = new ValvaVan.AppResources.Operations.CXml();

        /// <summary>
        /// Becomes true only after an existing seller has been loaded. It makes the save call
        /// actulizar instead of guardar, and lets the Shown handler select the stored country and
        /// state.
        /// </summary>
        private bool blUpdate = false;
        /// <summary>
        /// Whether the chosen country shows the state list, as cmbPais_SelectedIndexChanged sets it.
        /// Visible is not used: it is false while the list's tab page is not the selected one.
        /// </summary>
        private bool blEstados = false;
        /// <summary>
        /// Scratch controller, created only in edit mode, used to look up the name and email of
        /// each child seller while the grid is filled.
        /// </summary>
        private CVendedores obVendedoresUpdate;

        /// <summary>
        /// A null strId opens an empty form for a new seller. Any other value loads that seller,
        /// and saving then updates it.
        /// </summary>
        public frmCrearVendedor(string strId=null)
        {
            InitializeComponent();
            DoubleBuffered = true;

            // Styling runs before translation and before the combos are bound. If the template
            // fails, a message box is shown and construction goes on with the designer defaults.
            cargarPlantilla();

            TranslateForm(this, SharedServices.Core.Classes.TranslationType.FullTranslation);

            // DataSource is assigned before ValueMember, so SelectedIndexChanged can fire while
            // SelectedValue is still a whole row. The handler's numeric check skips that, so it
            // is called by hand once ValueMember is set.
            cmbPais.DataSource = obPaises.cargarNombre();
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            cmbPais_SelectedIndexChanged(null, null);

            // Edit mode only. The rest of the constructor leaves every field empty and blUpdate
            // false.
            if(strId != null)
            {
                obVendedoresUpdate = new CVendedores();
                // Validation rules are attached only here, so controlsList receives its entries
                // only when an existing seller is edited.
                InitializeValidations();

                // After this call, the constructor reads the seller fields and both link lists
                // from obVendedores.
                obVendedores.cargarIdToDTO(strId);
                // Sets id_seller to the requested id, whatever the load left in it, so the DTO
                // that is later saved carries that id.
                obVendedores.obSellerDTO.id_seller = strId;

                txtNombre.Text = obVendedores.obSellerDTO.nombre;
                txtApellidos.Text = obVendedores.obSellerDTO.apellidos;
                txtCif.Text = obVendedores.obSellerDTO._CIF;
                txtMail.Text = obVendedores.obSellerDTO.email;
                txtDireccion1.Text = obVendedores.obSellerDTO.direccion1;
                txtDireccion2.Text = obVendedores.obSellerDTO.direccion2;
                txtCiudad.Text = obVendedores.obSellerDTO.ciudad;
                txtCodPos.Text = obVendedores.obSellerDTO.cp;
                txtTelefono.Text = obVendedores.obSellerDTO.telefono;

                // One customer controller is reused for every link; each pass overwrites its
                // obCustomerDTO.
                Controller.Clientes.CClientes obCli = new Controller.Clientes.CClientes(true);

                foreach(Model.Object.ps_seller_customersDTO obScc in obVendedores.lstSellersCustomersDTO)
                {
                    // The lookup key goes into the DTO before cargarIdToDTO is called, so the
                    // customer loaded is the one for this link.
                    obCli.obCustomerDTO.Id_customer = obScc.Id_customer;
                    obCli.cargarIdToDTO("");
                    bool isTax = false;
                    // Only the exact string "1" checks the box; "0", any other text and null all
                    // give false.
                    if (obScc.Is_tax_include == "1")
                        isTax = true;
                    // Column order is id, "First Last" name, email, tax flag, percentage.
                    // btnGuardar_Click reads cells 0, 3 and 4 by position, so the order must stay
                    // in step with it.
                    dgvClientes.Rows.Add(obScc.Id_customer, obCli.obCustomerDTO.Firstname + " " + obCli.obCustomerDTO.Lastname, obCli.obCustomerDTO.Email, isTax, obScc.Percentage);
                }

                foreach (Model.Object.ps_seller_child_sellersDTO obScs in obVendedores.lstSellersChildSellersDTO)
                {
                    // Each call overwrites obSellerDTO on the scratch controller, so its fields
                    // must be read before the next row is loaded.
                    obVendedoresUpdate.cargarIdToDTO(obScs.Id_child_seller);

                    bool isTax = false;
                    if (obScs.Is_tax_include == "1")
                        isTax = true;
                    dgvVendedores.Rows.Add(obScs.Id_child_seller, obVendedoresUpdate.obSellerDTO.nombre + " " + obVendedoresUpdate.obSellerDTO.apellidos, obVendedoresUpdate.obSellerDTO.email, isTax, obScs.Percentage);
                }

                // Set last, once both grids are filled, so a failure while loading leaves the form
                // in create mode.
                blUpdate = true;

            }
            
        }

        /// <summary>
        /// Adds the customer picked in a modal list as a new link, with tax included and a
        /// percentage of 0. If that customer is already in the grid, nothing is added.
        /// </summary>
        private void btnAsociarCliente_Click(object sender, EventArgs e)
        {
            Tpv.frmModalUsuarios formClientes = new Tpv.frmModalUsuarios(false,null,0,0);
            // Shows the wait cursor while the modal is built and opened.
            Cursor.Current = Cursors.WaitCursor;
            
            // Any result other than OK, such as the user closing the picker, leaves the grid
            // unchanged.
            if (Tools.abrirModal(formClientes) == DialogResult.OK)
            {
                Controller.Clientes.CClientes obCli = new Controller.Clientes.CClientes(true);
                obCli.obCustomerDTO.Id_customer = formClientes.strIdUsuario;
                obCli.cargarIdToDTO("");

                foreach (DataGridViewRow fila in dgvClientes.Rows)
                {
                    // Compares the id in column 0 of each row with the id just loaded. On a match
                    // the method returns without any message, so a customer appears at most once
                    // through this button.
                    if (fila.Cells[0].Value.Equals(obCli.obCustomerDTO.Id_customer))
                    {
                        return;
                    }
                }

                // The tax flag is the integer 1 rather than true. The save loop accepts both
                // "True" and "1", so either form is saved as "1".
                dgvClientes.Rows.Add(obCli.obCustomerDTO.Id_customer, obCli.obCustomerDTO.Firstname + " " + obCli.obCustomerDTO.Lastname, obCli.obCustomerDTO.Email, 1, 0);
            }
        }

        /// <summary>
        /// Adds the seller picked in a modal list as a child link, with tax included and a
        /// percentage of 0.
        /// </summary>
        private void btnAsociarVendedor_Click(object sender, EventArgs e)
        {
            frmModalVendedores formVendedores = new frmModalVendedores();
            Cursor.Current = Cursors.WaitCursor;
            
            if (Tools.abrirModal(formVendedores)==DialogResult.OK)
            {
                CVendedores obVen = new CVendedores();
                // The row is built from the loaded DTO, so its id comes from the lookup rather
                // than from the modal itself.
                obVen.cargarIdToDTO(formVendedores.strIdUsuario);

                // No existing row is checked before this one is added, so the same seller can end
                // up in the grid more than once.
                dgvVendedores.Rows.Add(obVen.obSellerDTO.id_seller, obVen.obSellerDTO.nombre + " " + obVen.obSellerDTO.apellidos, obVen.obSellerDTO.email, 1, 0);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult. A form shown modally then returns Cancel, and
            // nothing entered is saved.
            Close();
        }

        /// <summary>
        /// Removes the first selected child-seller row, or does nothing when no row is selected.
        /// The change is only in the grid until save rebuilds the lists.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvVendedores.SelectedRows.Count > 0)
            {
                dgvVendedores.Rows.RemoveAt(dgvVendedores.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Removes the first selected customer row, or does nothing when no row is selected. Like
        /// the seller grid, it takes effect on the next save.
        /// </summary>
        private void btnEliminarCliente_Click(object sender, EventArgs e)
        {
            if (dgvClientes.SelectedRows.Count > 0)
            {
                dgvClientes.Rows.RemoveAt(dgvClientes.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Copies the form into obVendedores, rebuilds both link lists from the grid rows, and then
        /// updates or inserts the seller.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Stops the save when the base form's validation over controlsList fails.
            if (!PerformValidation())
            {
                return;
            }

            // The lists loaded in the constructor are replaced by new ones, so any row deleted
            // from a grid is missing from what is saved.
            obVendedores.lstSellersCustomersDTO = new List<Model.Object.ps_seller_customersDTO>();
            obVendedores.lstSellersChildSellersDTO = new List<Model.Object.ps_seller_child_sellersDTO>();

            obVendedores.obSellerDTO.nombre = txtNombre.Text;
            obVendedores.obSellerDTO.apellidos = txtApellidos.Text;
            obVendedores.obSellerDTO._CIF = txtCif.Text;
            obVendedores.obSellerDTO.email = txtMail.Text;
            obVendedores.obSellerDTO.direccion1 = txtDireccion1.Text;
            obVendedores.obSellerDTO.direccion2 = txtDireccion2.Text;
            obVendedores.obSellerDTO.ciudad = txtCiudad.Text;
            obVendedores.obSellerDTO.cp = txtCodPos.Text;
            // When no country is selected, id_country keeps whatever value the DTO already held.
            if (cmbPais.SelectedValue != null)
            {
                obVendedores.obSellerDTO.id_country = cmbPais.SelectedValue.ToString();
            }
            // The state combo is hidden for countries without states, and may still hold another
            // country's states; then id_state is "0".
            if (blEstados && cmbEstados.SelectedValue != null) 
            {
                obVendedores.obSellerDTO.id_state = cmbEstados.SelectedValue.ToString();
            }
            else obVendedores.obSellerDTO.id_state = "0";
            obVendedores.obSellerDTO.telefono = txtTelefono.Text;
            // Every saved seller, and every link below, is written with delete set to "0".
            obVendedores.obSellerDTO.delete = "0";            

            foreach (DataGridViewRow fila in dgvClientes.Rows)
            {
                // A new DTO is created on each pass. Reusing one instance would fill the list with
                // the same object many times, every entry holding the last row's values.
                obVendedores.obSellerCustomersDTO = new Model.Object.ps_seller_customersDTO();
                obVendedores.obSellerCustomersDTO.Id_customer = fila.Cells[0].Value.ToString();
                // For example, a loaded row holding false gives "False" and is saved as "0", while
                // a row added with the integer 1 gives "1" and is saved as "1".
                if (fila.Cells[3].Value.ToString() == "True" || fila.Cells[3].Value.ToString() == "1")
                    obVendedores.obSellerCustomersDTO.Is_tax_include = "1";
                else
                    obVendedores.obSellerCustomersDTO.Is_tax_include = "0";
                // This is the cell's text form. Rows added through the associate buttons hold 0,
                // which is saved as "0".
                obVendedores.obSellerCustomersDTO.Percentage = fila.Cells[4].Value.ToString();
                obVendedores.obSellerCustomersDTO.Delete = "0";
                obVendedores.lstSellersCustomersDTO.Add(obVendedores.obSellerCustomersDTO);
            }

            foreach (DataGridViewRow fila in dgvVendedores.Rows)
            {
                obVendedores.obSellerChildSellersDTO= new Model.Object.ps_seller_child_sellersDTO();
                obVendedores.obSellerChildSellersDTO.Id_child_seller = fila.Cells[0].Value.ToString();
                // Same tax rule as for customers: only "True" or "1" are saved as "1".
                if (fila.Cells[3].Value.ToString() == "True" || fila.Cells[3].Value.ToString() == "1")
                    obVendedores.obSellerChildSellersDTO.Is_tax_include = "1";
                else
                    obVendedores.obSellerChildSellersDTO.Is_tax_include = "0";
                obVendedores.obSellerChildSellersDTO.Percentage = fila.Cells[4].Value.ToString();
                obVendedores.obSellerChildSellersDTO.Delete = "0";
                obVendedores.lstSellersChildSellersDTO.Add(obVendedores.obSellerChildSellersDTO);
            }

            // Chooses between updating the seller loaded in the constructor and inserting a new
            // one.
            if (blUpdate)
            {
                obVendedores.actulizar();
            }
            else
                obVendedores.guardar();
            
            // The form closes with OK right after saving, so the caller reloads its list.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Applies colours, fonts and images from the XML template. Each getElemento call changes
        /// the section that the getColor and getPropiedad calls after it read from.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // A relative path, so it is resolved against the process's working directory.
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");
                //Formulario General
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                ntcPestanas.Palette.Highlight = obXml.getColor("BackColor");
                ntcPestanas.Palette.HighlightDark = obXml.getColor("BackColor");
                ntcPestanas.Palette.HighlightLight = obXml.getColor("BackColor");

                //Metro Bar
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // The tab control's Control colours come from "panelPrincipal" and replace the
                // colours set in the designer.
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                ntcPestanas.Palette.Control = obXml.getColor("BackColor");
                ntcPestanas.Palette.ControlDark = obXml.getColor("BackColor");
                ntcPestanas.Palette.ControlLight = obXml.getColor("BackColor");

                // The group box, every label and the title bar label take their colours and fonts
                // from the "label" section.
                obXml.getElemento("label");
                gbxDatosVendedor.BackColor = obXml.getColor("BackColor");
                gbxDatosVendedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxDatosVendedor.Palette.ControlText = obXml.getColor("ForeColor");

                // Tab text is always white, whatever the template says.
                ntcPestanas.Palette.ControlText = Color.White;
                ntcPestanas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                ntcPestanas.SelectedIndex = 0;

                //Etiquetas
                lblCiudad.BackColor = obXml.getColor("BackColor");
                lblCiudad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCiudad.ForeColor = obXml.getColor("ForeColor");

                lblPais.BackColor = obXml.getColor("BackColor");
                lblPais.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPais.ForeColor = obXml.getColor("ForeColor");

                lblEstado.BackColor = obXml.getColor("BackColor");
                lblEstado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEstado.ForeColor = obXml.getColor("ForeColor");

                lblTelefono.BackColor = obXml.getColor("BackColor");
                lblTelefono.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTelefono.ForeColor = obXml.getColor("ForeColor");

                lblDireccion.BackColor = obXml.getColor("BackColor");
                lblDireccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccion.ForeColor = obXml.getColor("ForeColor");

                lblCIF.BackColor = obXml.getColor("BackColor");
                lblCIF.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCIF.ForeColor = obXml.getColor("ForeColor");

                lblApellidos.BackColor = obXml.getColor("BackColor");
                lblApellidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblApellidos.ForeColor = obXml.getColor("ForeColor");

                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblMail.BackColor = obXml.getColor("BackColor");
                lblMail.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMail.ForeColor = obXml.getColor("ForeColor");

                lblCodPos.BackColor = obXml.getColor("BackColor");
                lblCodPos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCodPos.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // Text boxes, both combos and the grid fonts are styled from the "textbox"
                // section.
                obXml.getElemento("textbox");
                txtMail.BackColor = obXml.getColor("BackColor");
                txtMail.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtMail.ForeColor = obXml.getColor("ForeColor");

                txtDireccion1.BackColor = obXml.getColor("BackColor");
                txtDireccion1.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion1.ForeColor = obXml.getColor("ForeColor");

                txtCif.BackColor = obXml.getColor("BackColor");
                txtCif.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCif.ForeColor = obXml.getColor("ForeColor");

                txtApellidos.BackColor = obXml.getColor("BackColor");
                txtApellidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtApellidos.ForeColor = obXml.getColor("ForeColor");

                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                txtCodPos.BackColor = obXml.getColor("BackColor");
                txtCodPos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCodPos.ForeColor = obXml.getColor("ForeColor");

                txtDireccion2.BackColor = obXml.getColor("BackColor");
                txtDireccion2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion2.ForeColor = obXml.getColor("ForeColor");

                txtCiudad.BackColor = obXml.getColor("BackColor");
                txtCiudad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCiudad.ForeColor = obXml.getColor("ForeColor");

                txtTelefono.BackColor = obXml.getColor("BackColor");
                txtTelefono.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTelefono.ForeColor = obXml.getColor("ForeColor");

                //ComboBox
                cmbPais.BackColor = obXml.getColor("BackColor");
                cmbPais.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbPais.ForeColor = obXml.getColor("ForeColor");

                cmbEstados.BackColor = obXml.getColor("BackColor");
                cmbEstados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbEstados.ForeColor = obXml.getColor("ForeColor");

                //GridView
                dgvClientes.DefaultCellStyle.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                dgvClientes.DefaultCellStyle.ForeColor = Color.Black;

                dgvVendedores.DefaultCellStyle.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                dgvVendedores.DefaultCellStyle.ForeColor = Color.Black;

                //Panel TextBox
                obXml.getElemento("panelTextBox");
                // Each Image.FromFile call loads a separate image from the path the template
                // gives. GDI+ keeps that file open for as long as the image exists.
                pnlDireccion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDni.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMail.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlApellidos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCodPos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCiudad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTelefono.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEstados.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPais.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Panel Direccion
                obXml.getElemento("panelDireccion");
                // This replaces the image pnlDireccion received from "panelTextBox" a few lines
                // above. The order matters: the "panelDireccion" image wins for that panel.
                pnlDireccion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDireccion2.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Botones
                obXml.getElemento("button");
                // Of the buttons, only the four that associate or delete get an image; Guardar and
                // Cancelar get colours and fonts only.
                btnEliminar.BackColor = obXml.getColor("BackColor");
                btnEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEliminar.ForeColor = obXml.getColor("ForeColor");
                btnEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

                btnAsociarCliente.BackColor = obXml.getColor("BackColor");
                btnAsociarCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAsociarCliente.ForeColor = obXml.getColor("ForeColor");
                btnAsociarCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                btnAsociarVendedor.BackColor = obXml.getColor("BackColor");
                btnAsociarVendedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAsociarVendedor.ForeColor = obXml.getColor("ForeColor");
                btnAsociarVendedor.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnEliminarCliente.BackColor = obXml.getColor("BackColor");
                btnEliminarCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEliminarCliente.ForeColor = obXml.getColor("ForeColor");
                btnEliminarCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelDireccion");
            }
            catch (Exception ex)
            {
                // A failure at any step shows its message, and every control after that step keeps
                // its designer styling.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the state controls and loads the states when the selected value is a numeric
        /// country id with at least one state; otherwise it hides them. blEstados is set to match
        /// the visible state.
        /// </summary>
        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedValue throws here, and the empty catch then leaves visibility and
                // blEstados as they were.
                if (AppResources.Validations.CValidations.isDecimal(cmbPais.SelectedValue.ToString()))
                {
                    lblEstado.Visible = true;
                    cmbEstados.Visible = true;
                    pnlEstados.Visible = true;
                    blEstados = true;
                    // The states are looked up by the country id placed on the DTO just before the
                    // call.
                    obEstados.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                    DataTable dtbEstados = obEstados.cargarNombre();

                    // A null or empty result hides the state controls. cmbEstados keeps any
                    // earlier DataSource, though btnGuardar_Click only reads it when blEstados is set.
                    if (dtbEstados != null && dtbEstados.Rows.Count > 0) 
                    { 
                        // DataSource is set before DisplayMember and ValueMember here as well, as
                        // it is for the country combo.
                        cmbEstados.DataSource = dtbEstados;
                        cmbEstados.DisplayMember = "name";
                        cmbEstados.ValueMember = "id_state";
                    } else
                    {
                        lblEstado.Visible = false;
                        cmbEstados.Visible = false;
                        pnlEstados.Visible = false;
                        blEstados = false;
                    }
                } else
                {
                    lblEstado.Visible = false;
                    cmbEstados.Visible = false;
                    pnlEstados.Visible = false;
                    blEstados = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Wired to the form's Shown event. In edit mode it moves both combos to the stored
        /// seller's values.
        /// </summary>
        private void frmCrearVendedor_Load(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                // If this changes the country index, SelectedIndexChanged reloads cmbEstados for
                // that country before the state is chosen below.
                Tools.seleccionarValor(cmbPais, obVendedores.obSellerDTO.id_country);
                // When the state list is empty, the state is not selected and the combo keeps
                // whatever it holds.
                if (cmbEstados.Items.Count > 0) 
                { 
                    Tools.seleccionarValor(cmbEstados, obVendedores.obSellerDTO.id_state);
                }
            }
        }

        /// <summary>
        /// Attaches validation rules to fields through their Tag and registers those fields in
        /// controlsList. For example, Nombre and Telefono are required, Telefono must be a phone
        /// number, and Apellidos may be left empty.
        /// </summary>
        private void InitializeValidations()
        {
            txtNombre.Tag = new SharedServices.Core.Classes.ValidationOperations()
            {
                IsRequired = true,
                OperationToRealize = SharedServices.Core.Classes.ValidationTask.NormalText,
                ViewFieldName = "Nombre"
            };
            controlsList.Add(txtNombre);

            txtApellidos.Tag = new SharedServices.Core.Classes.ValidationOperations()
            {
                IsRequired = false,
                OperationToRealize = SharedServices.Core.Classes.ValidationTask.NormalText,
                ViewFieldName = "Apellidos"
            };
            controlsList.Add(txtApellidos);

            txtTelefono.Tag = new SharedServices.Core.Classes.ValidationOperations()
            {
                IsRequired = true,
                OperationToRealize = SharedServices.Core.Classes.ValidationTask.isPhone,
                ViewFieldName = "Telefono"
            };
            controlsList.Add(txtTelefono);
        }
    }
}
