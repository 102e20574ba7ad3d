/*
 * Shows discount vouchers (ps_cart_rule rows) in a grid, filtered by a date range and optionally
 * by one customer, with their total amount in a tool strip label. The constructor adds two date
 * pickers to tspMenu2, applies colours and images from the XML template, translates the form and
 * applies the user's permission. Loading waits for the Shown event, which also swaps the Activo
 * column to an image editor. Reload, picker changes and customer selection all query the same two
 * DAO methods with the shared state of the pickers and id_customer. A picker whose CustomFormat is
 * a single space counts as unset, so its bound becomes DateTime.MinValue or DateTime.MaxValue.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Resources;
using ValvaVan.View.Tpv;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View.Clientes;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Productos;
using System.Drawing;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using System.Collections.Generic;
using System.ComponentModel;
using DevComponents.DotNetBar.SuperGrid;

namespace ValvaVan.View.Clientes
{
    public partial class frmGeneralValesDescuento : FormBase
    {
        //Accede a la base de datos a la tabla ps_cart_rule
        private ps_cart_ruleDAO obCartRuleDAO;
        private CAtributos obAtributosYValores;
        private CValoresAtributos obValores;
        //Instanciamos un objeto de la clase que lee ficheros XML
        private CXml obXml;
        //Diferentes pickers de fecha
        private DateTimePicker picker1;
        private DateTimePicker picker2;
        /// <summary>
        /// Hosts that let the two DateTimePickers sit inside tspMenu2, which can only hold
        /// ToolStripItems.
        /// </summary>
        ToolStripControlHost dtmInicio;
        ToolStripControlHost dtmFin;
        /// <summary>
        /// Labels placed before each picker in tspMenu2 and styled by cargarPlantilla.
        /// </summary>
        ToolStripLabel lblInicio;
        ToolStripLabel lblFin;
        //Id del cliente cuyos vales queremos añadir
        private string id_customer;
        //Lista para guardar lo que tenemos pendiente de actualizar en la base de datos
        List<GridRow> lstActualizables = new List<GridRow>();
        //El siguiente booleano controla si debemos o no aplicar las restricciones de la localizacion.
        bool tpv;
        //Objeto para trabajar con las direcciones
        CDirecciones obDirecciones = new CDirecciones();
        //Nombre del cliente
        private string customer_name = "Todos";
        /// <summary>
        /// TPV is stored in tpv and passed on to price formatting, to the user picker and, negated,
        /// to the voucher generator. When vendedorSeleccionado is null, the id stays "", which
        /// every query treats as all customers.
        /// </summary>
        public frmGeneralValesDescuento(bool TPV = true, ps_sellerDTO vendedorSeleccionado = null)
        {
            //Miramos en primer lugar si existe o no un vendedor clave.
            ps_sellerDTO obVendedor = new ps_sellerDTO();
            // Forcing idCustomer to "" here lets later code compare against "" without a null
            // check.
            if (vendedorSeleccionado == null)
            {
                obVendedor.idCustomer = "";
            }
            else
            {
                obVendedor = vendedorSeleccionado;
            }
            // The id is kept in a local so that it can seed id_customer after InitializeComponent
            // and also decide whether to show the seller's customer name.
            string id_customer_time = obVendedor.idCustomer;

            // Must run before the pickers are added, because tspMenu2 and the other controls are
            // created inside it.
            InitializeComponent();
            DoubleBuffered = true;

            id_customer = id_customer_time; //Por defecto no hay que filtrar por cliente/usuario
            this.tpv = TPV;
            lblInicio = new ToolStripLabel();
            lblInicio.Name = "lblInicio";
            lblInicio.Size = new System.Drawing.Size(171, 21);
            lblInicio.Text = "Desde: ";
            tspMenu2.Items.Add(lblInicio);
            picker1 = new DateTimePicker();
            picker1.Format = DateTimePickerFormat.Custom;
            picker1.CustomFormat = " "; //Poner en vez de una fecha un espacio en blanco (hace la función de vacío)
            // Starts one month back, but the blank CustomFormat hides it and makes cargar ignore
            // it until the user picks a date.
            picker1.Value = DateTime.Now.AddMonths(-1);
            picker1.Size = new System.Drawing.Size(100, 20);
            // The handler is attached after Value is set, so the initial value does not fire a
            // query before the DAO exists.
            picker1.ValueChanged += new EventHandler(dateTimePicker1_ValueChanged);
            picker1.Name = "picker1";
            picker1.Margin = new Padding(8, 2, 8, 0);
            dtmInicio = new ToolStripControlHost(picker1);
            tspMenu2.Items.Add(dtmInicio);
            lblFin = new ToolStripLabel();
            lblFin.Name = "lblFin";
            lblFin.Size = new System.Drawing.Size(171, 21);
            lblFin.Text = "Hasta: ";
            tspMenu2.Items.Add(lblFin);
            picker2 = new DateTimePicker();
            picker2.Format = DateTimePickerFormat.Custom;
            picker2.CustomFormat = " "; //Poner en vez de una fecha un espacio en blanco (hace la función de vacío)
            // Same as picker1: it holds the current time but counts as unset while its format is
            // blank.
            picker2.Value = DateTime.Now;
            picker2.Size = new System.Drawing.Size(100, 20);
            picker2.ValueChanged += new EventHandler(dateTimePicker2_ValueChanged);
            picker2.Name = "picker2";
            picker2.Margin = new Padding(8, 2, 8, 0);          
            dtmFin = new ToolStripControlHost(picker2);
            tspMenu2.Items.Add(dtmFin);
            // Created before any query runs; the first query comes from the Shown handler, not
            // from the constructor.
            obCartRuleDAO = new ps_cart_ruleDAO();
            
            /******************OBJETOS*******************/
            //objeto que obliga al menú a aplicar el renderer utilizado por el programa
            this.tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();
            // Both tool strips get the program's shared renderer.
            this.tspMenu2.Renderer = new ValvaVan.View.Tpv.img.stripRendered();

            //Crea un objeto de la clase CAtributos de la capa controladora (esta, inicia un objeto del Modelo DAO y DTO)
            obAtributosYValores = new CAtributos();
            obValores = new CValoresAtributos();
            obXml = new CXml();

            /*******************************************/
            //cargar los datos del cliente seleccionado
            if (id_customer_time != "")
            {
                // vendedorSeleccionado is non-null here, since a null seller leaves the id empty
                // and skips this branch.
                tslCliente.Text = vendedorSeleccionado.nombreCliente;
            }

            /*************************** CARGAR COLORES DEL XML *************************/
            cargarPlantilla();
            /******************************** RECURSOS DE TRADUCCIÓN CACHÉ ***************************/
            TranslateForm(this, TranslationType.TPV);

            //
            //Una vez cargada la información en la plantilla programada, modificamos el aspecto de los controles restantes
            //
            ModificarInterfaz();
            
        }

        #region Eventos del Formulario

        /// <summary>
        /// Wired to Shown in the designer, so the grid is filled only once the form is visible and
        /// after the constructor has created the DAO and pickers.
        /// </summary>
        private void frmGeneralValesDescuento_load(object sender, EventArgs e)
        {
            // Columns are looked up by Name, and "Activo" is the Name of the Active column. This
            // replaces its designer checkbox editor with an image editor.
            this.dgvValesDescuento.PrimaryGrid.Columns["Activo"].EditorType = typeof(MyGridImageEditControl);
            // The order of the array matches MyGridImageEditControl's constructor. ImageList1
            // holds two keyed images, "btn_cerrar_16.png" at 0 and "active.png" at 1.
            this.dgvValesDescuento.PrimaryGrid.Columns["Activo"].EditorParams = new object[] { this.ImageList1, ImageSizeMode.StretchImage };

            //Cargamos los datos en la tabla
            cargar();
            this.Refresh();
        
        }

        #region CarcarPlantilla
        /// <summary>
        /// Carga todos los colores, imágenes, iconos de la plantilla seleccionada
        /// </summary>
        private void cargarPlantilla()
        {
            // A single try covers the whole template. The first failure, such as a missing XML
            // file or image, shows its message and skips every later step, so the remaining
            // controls keep their designer look.
            try
            {
                // Each getElemento call below is followed by the reads for that section, so the
                // reads are grouped per element and their order matters.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                
                //Cargar los componentes en el XML
                //Start Forms properties
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;
                //End Forms properties


                //Start Panel properties
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Leaves a 3-pixel border of form BackColor on every side. A 991-pixel-wide
                // borderless form gives a 985-pixel panel at Left 3. frmGeneralValores_Resize
                // repeats this.
                pnlPrincipal.Width = this.Width - 6;
                pnlPrincipal.Height = this.Height - 6;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;
                //End Panel properties


                //Start metroBar properties
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                //End metroBar properties


                /************************************************************/
                //Start label properties
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The numeric font size from the template is cast to float for the Font
                // constructor.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                lblInicio.BackColor = obXml.getColor("BackColor");
                lblInicio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInicio.ForeColor = obXml.getColor("ForeColor");

                tslImporteVales.BackColor = obXml.getColor("BackColor");
                tslImporteVales.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tslImporteVales.ForeColor = obXml.getColor("ForeColor");

                tslCliente.BackColor = obXml.getColor("BackColor");
                tslCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tslCliente.ForeColor = obXml.getColor("ForeColor");
                //End label properties

                picker1.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                picker1.ForeColor = obXml.getColor("ForeColor");

                lblFin.BackColor = obXml.getColor("BackColor");
                lblFin.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFin.ForeColor = obXml.getColor("ForeColor");

                picker2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                picker2.ForeColor = obXml.getColor("ForeColor");
                /************************************************************/


                /***************ToolStrip menu btnRecargar**********************/
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // Image paths come from the template, so a relative path resolves against the
                // process's working directory.
                tsbRecargar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                /***************************************************************/

                /***************ToolStrip menu btnAnadir****************************/
                obXml.getElemento("btnAnadir");
                tsbNuevoVale.BackColor = obXml.getColor("BackColor");
                tsbNuevoVale.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoVale.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoVale.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                /****************************************************************/

                /***************ToolStrip menu pdf**********************/
                obXml.getElemento("btnPdf");
                // The print button takes its colours and font from the btnPdf element but its
                // image from btnImprimir just below.
                tsbImprimirVale.BackColor = obXml.getColor("BackColor");
                tsbImprimirVale.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbImprimirVale.ForeColor = obXml.getColor("ForeColor");

                /***************ToolStrip menu btnImprimir**********************/
                obXml.getElemento("btnImprimir");
                tsbImprimirVale.Image = Image.FromFile(obXml.getPropiedad("Image"));
                /***************************************************************/

                /***************ToolStrip menu todos clientes**********************/
                obXml.getElemento("btnValesClientes");
                tsltodosclientes.BackColor = obXml.getColor("BackColor");
                tsltodosclientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsltodosclientes.ForeColor = obXml.getColor("ForeColor");
                tsltodosclientes.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                /***************************************************************/

                /***************ToolStrip menu Elegir Cliente*********************/
                obXml.getElemento("btnclientes");
                tslSelectClient.BackColor = obXml.getColor("BackColor");
                tslSelectClient.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tslSelectClient.ForeColor = obXml.getColor("ForeColor");
                tslSelectClient.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                /***************************************************************/


            }
            catch (Exception e)
            {
                // Errors are only shown to the user. The form still opens with whatever styling
                // was applied before the failure.
                MessageBox.Show(e.Message);
            }

        }
        #endregion

        #region Botones
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // Reload reuses the current picker bounds and customer filter.
            cargar();
        }
        #endregion
        #endregion

        #region Metodos Privados

        /// <summary>
        /// Reads both bounds from the pickers: a blank picker gives DateTime.MinValue for the start
        /// or DateTime.MaxValue for the end. On first load both are blank, so every date is queried
        /// for id_customer, where "" means all customers.
        /// </summary>
        private void cargar()
        {
            //Cargamos los datos de los clientes en el grid
            dgvValesDescuento.PrimaryGrid.AutoGenerateColumns = false;
            // AutoGenerateColumns is off, so only the designer columns appear, bound through their
            // DataPropertyName. Each call replaces the data source with a new BindingList,
            // dropping the current selection.
            dgvValesDescuento.PrimaryGrid.DataSource = new BindingList<ps_cart_ruleDTO>(obCartRuleDAO.dameVales(picker1.CustomFormat == " " ? DateTime.MinValue : picker1.Value, picker2.CustomFormat == " " ? DateTime.MaxValue : picker2.Value, id_customer));
            // The total comes from a separate DAO query using the same bounds and customer, then
            // goes through Tools.displayPrice with the tpv flag.
            tslImporteVales.Text = PerformTranslate("IMPORTES_TOTAL_VALES", TranslationType.TPV) + ": " + Tools.displayPrice(obCartRuleDAO.importeTotalVales(picker1.CustomFormat == " " ? DateTime.MinValue : picker1.Value, picker2.CustomFormat == " " ? DateTime.MaxValue : picker2.Value, id_customer), tpv, true);
            this.Refresh();
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Setting a real format both shows the date and marks picker1 as set, so cargar and the
        /// other handler now use its Value. Here picker1.Value is used directly because the user
        /// has just chosen it.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            picker1.CustomFormat = "dd/MM/yyyy";
            dgvValesDescuento.PrimaryGrid.DataSource = new BindingList<ps_cart_ruleDTO>(obCartRuleDAO.dameVales(picker1.Value, picker2.CustomFormat == " " ? DateTime.MaxValue : picker2.Value, id_customer));
            tslImporteVales.Text = PerformTranslate("IMPORTES_TOTAL_VALES", TranslationType.TPV) + ": " + Tools.displayPrice(obCartRuleDAO.importeTotalVales(picker1.Value, picker2.CustomFormat == " " ? DateTime.MaxValue : picker2.Value, id_customer), tpv, true);
            this.Refresh();
        }

        /// <summary>
        /// Mirror of the start-date handler: picker2 becomes a set bound and picker1 still counts
        /// as unset while its format is blank.
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            picker2.CustomFormat = "dd/MM/yyyy";
            dgvValesDescuento.PrimaryGrid.DataSource = new BindingList<ps_cart_ruleDTO>(obCartRuleDAO.dameVales(picker1.CustomFormat == " " ? DateTime.MinValue : picker1.Value, picker2.Value, id_customer));
            tslImporteVales.Text = PerformTranslate("IMPORTES_TOTAL_VALES", TranslationType.TPV) + ": " + Tools.displayPrice(obCartRuleDAO.importeTotalVales(picker1.CustomFormat == " " ? DateTime.MinValue : picker1.Value, picker2.Value, id_customer), tpv, true);
            this.Refresh();
        }

        #endregion

        /// <summary>
        /// Keeps the same 3-pixel margin cargarPlantilla sets, so the docked grid follows the
        /// form's size.
        /// </summary>
        private void frmGeneralValores_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 6;
            pnlPrincipal.Height = this.Height - 6;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {

        }

        private void dgvValesDescuento_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty id_customer removes the customer filter, as in the constructor default. The
        /// list is then reloaded with the current dates.
        /// </summary>
        private void tsl_todos_clientes_Click(object sender, EventArgs e)
        {
            id_customer = "";
            tslCliente.Text = "Cliente: Todos";
            cargar();
        }

        /// <summary>
        /// The grid is requeried only when the user dialog returns OK. Cancelling leaves the filter
        /// and label as they were.
        /// </summary>
        private void tslSelectClient_Click(object sender, EventArgs e)
        {
            frmModalUsuarios frmUsuarios = new frmModalUsuarios(tpv);
            frmUsuarios.StartPosition = FormStartPosition.CenterScreen;
            // The wait cursor is set before the modal opens.
            Cursor.Current = Cursors.WaitCursor;
            //Comprobamos que hemos seleccionado un cliente/usuario (sino no tiene sentido continuar)
            if (Tools.abrirModal(frmUsuarios) == DialogResult.OK)
            {
                id_customer = frmUsuarios.strIdUsuario;
                customer_name = frmUsuarios.strNombre;
                tslCliente.Text = "Cliente: " + customer_name;
                cargar();
            }
        }

        /// <summary>
        /// With no customer chosen, or with the default TPV customer, the new voucher goes to the
        /// default customer from Settings, loaded by Tools.cargarClienteTPV. This also changes
        /// id_customer and customer_name, so the next cargar filters by that customer.
        /// </summary>
        private void NuevoVale_Click(object sender, EventArgs e)
        {
            ps_sellerDTO obVendedor = new ps_sellerDTO();
            Tools.cargarClienteTPV();
            if (id_customer == "" || id_customer == ValvaVan.Properties.Settings.Default.obClienteDefectoTPV.id_customer)
            {
                id_customer = ValvaVan.Properties.Settings.Default.obClienteDefectoTPV.id_customer;
                customer_name = ValvaVan.Properties.Settings.Default.obClienteDefectoTPV.nombre;
            }
            obVendedor.idCustomer = id_customer;
            obVendedor.nombreCliente = customer_name;

            Cursor.Current = Cursors.WaitCursor;

            // The modal's result is not checked and the grid is not reloaded here. A new voucher
            // appears after the next reload.
            Tools.abrirModal(new frmModalGenerarVales(0, obVendedor, !tpv));
        }

        /// <summary>
        /// Prints one ticket per selected voucher. An empty selection is raised as
        /// ErrorSeleccionVaciaException and caught below to show a translated message instead of
        /// the raw exception text.
        /// </summary>
        private void tsbImprimirResumen_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvValesDescuento.PrimaryGrid.SelectedRowCount > 0)
                {
                    List<ps_cart_ruleDTO> lstValesSeleccionados = new List<ps_cart_ruleDTO>();
                    foreach (GridRow obGridRow in this.dgvValesDescuento.PrimaryGrid.SelectedRows)
                    {
                        // Each row's DataItem is the ps_cart_ruleDTO from the BindingList that
                        // cargar or a picker handler assigned.
                        ps_cart_ruleDTO obValeSeleccionado = (ps_cart_ruleDTO)obGridRow.DataItem;
                        lstValesSeleccionados.Add(obValeSeleccionado);
                    }
                    foreach (ps_cart_ruleDTO obValeEncontrado in lstValesSeleccionados)
                    {
                        //Objeto para la impresion de tickets
                        ValvaVan.View.TicketClass.CImprimirTicket obTicket = new ValvaVan.View.TicketClass.CImprimirTicket(true);
                        bool isPercent = false;
                        string Reduction_amount;
                        // A zero amount means the voucher is a percentage. With Reduction_amount
                        // "0" and Reduction_percent "10", the ticket gets "10" with isPercent
                        // true. With an amount of "5.00", it gets "5.00" as an amount.
                        if (Tools.ConvertToDecimal(obValeEncontrado.Reduction_amount) == 0)
                        {
                            Reduction_amount = obValeEncontrado.Reduction_percent;
                            isPercent = true;
                        }
                        else
                        {
                            Reduction_amount = obValeEncontrado.Reduction_amount;
                        }
                        obTicket.ImprimirValeDevolucion(Reduction_amount, obValeEncontrado.Date_from, obValeEncontrado.Date_to, obValeEncontrado.Code, false, isPercent);
                    }
                }
                else
                {
                    throw new AppResources.Exceptions.ErrorSeleccionVaciaException();
                }
            }
            catch (AppResources.Exceptions.ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.TPV), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Restores what buttons_MouseEnter saved in Tag. ForeColor goes back to white, not to the
        /// template's ForeColor. Labels with no saved image are left as they are.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel obBoton = (ToolStripLabel)sender;
            if (obBoton.Tag != null)
            {
                obBoton.ForeColor = Color.White;
                obBoton.Image = (Image)obBoton.Tag;
            }
        }

        /// <summary>
        /// Only labels with an image get the hover effect. The original image is stored in Tag so
        /// buttons_MouseLeave can put it back, and the orange matches the grid's selection colour.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel obBoton = (ToolStripLabel)sender;

            if (obBoton.Image != null)
            {
                obBoton.Tag = obBoton.Image;                    //Guardamos la imagen
                obBoton.ForeColor = Color.FromArgb(255, 128, 0);    //Cogemos el color naranja
                obBoton.Image = AppResources.Validations.CParser.cambiarColorImagen(obBoton.Image);
            }
        }

        private void ModificarInterfaz()
        {
            // Without the voucher permission, only the new-voucher button is disabled. Listing,
            // printing and filtering stay available.
            if (!Tools.TienePermiso("--Vales de descuento", true, true, true))
            {
                this.tsbNuevoVale.Enabled = false;
            }
        }

        /// <summary>
        /// Subclass whose two-argument constructor takes the ImageList and size mode in the same
        /// order as the EditorParams array set in frmGeneralValesDescuento_load.
        /// </summary>
        private class MyGridImageEditControl : GridImageEditControl
        {
            public MyGridImageEditControl(ImageList imageList, ImageSizeMode sizeMode)
            {
                ImageList = imageList;
                ImageSizeMode = sizeMode;
            }
        }
    }
}
