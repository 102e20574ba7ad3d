using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValvaVan.View.Generics;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Transporte;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;
using DevComponents.DotNetBar;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Drawing;

namespace ValvaVan.View.Transporte
{
    public partial class frmModalCrearTransportista : FormBase
    {
        /// <summary>
        /// Set only by the constructor when an id is passed. It chooses between actualizar() and
        /// guardar() on save and drives the field loading in the Shown handler.
        /// </summary>
        bool blUpdate;
        /// <summary>
        /// Validation flag. btnGuardar_Click sets it to true, then each custom validator handler
        /// ANDs its result into it. A single failing control keeps it false until the next save
        /// attempt.
        /// </summary>
        bool isValidated = true;
        string strIdTransportista;
        /// <summary>
        /// Id of the language whose transit time is currently shown in txtTiempoTransito.
        /// cmbLang_SelectedIndexChanged uses it to know which carrier_lang entry should get the
        /// text before the box is overwritten.
        /// </summary>
        string strLenguajeActual;
        //Controladores
        CGrupos obGrupos = new CGrupos();
        CLang<ps_carrier_langDTO> obLang = new CLang<ps_carrier_langDTO>();
        CMultitienda obMultitienda = new CMultitienda();
        CReglasImpuestos obReglaImpuestos = new CReglasImpuestos();
        CTransportistas obTransportistas = new CTransportistas();
        CXml obXml = new CXml();
        CZone obZone = new CZone();

        /// <summary>
        /// A null strId opens the form in create mode. Any other value loads that carrier and
        /// switches the form to update mode.
        /// </summary>
        public frmModalCrearTransportista(string strId = null)
        {
            InitializeComponent();
            DoubleBuffered = true;
            // The template is applied before TranslateForm, so translation works on controls that
            // already have their final fonts.
            cargarPlantilla();
            TranslateForm(this, TranslationType.TextBox);
            // Cargamos el lenguaje actual sobre el que podremos trabajar, ya que podemos cambiar en tiempo de ejecución el idioma de los registros.
            strLenguajeActual = Settings.Default.strIdLang;

            if (strId != null)
            {
                strIdTransportista = strId;
                blUpdate = true;
                // Cargamos los datos del transportista y demás controladores por si tuvieran información.
                obTransportistas.cargarIdToDTO(strId);
                obGrupos.cargarIdToDTO(strId);
                // In update mode the trees are filled from the carrier's saved shop, zone and
                // group lists, so the nodes arrive already checked.
                obMultitienda.cargarResumenToTree(trvMultitienda, obTransportistas.lstCarrierShopDTO, true);
                obZone.cargarZonasToTree(trvZonas, obTransportistas.lstCarrierZoneDTO);
                obGrupos.cargarGroupsToTree(trvGrupos, obTransportistas.lstCarrierGroupDTO);
                // Los rangos se añaden por separado luego lo recorremos aquí de nuevo para cargar los elementos.
                foreach (TreeNode trn in this.trvZonas.Nodes)
                {
                    if (trn.Checked)
                    {
                        this.dgvRangoPrecio.Rows.Add(new object[] { trn.Text });
                    }
                }
            }
            else
            {
                // Cuando cargamos por primera vez el formulario hay que enumerar todos los idiomas del transportista para poder insertarlos en la base de datos.
                obTransportistas.lstCarrierLangDTO = this.obLang.getListLang();
                // New carriers start with the free flag on. In update mode the switch is only
                // turned on when Is_free is "1", so it stays at the designer default otherwise.
                this.swcGratuito.Value = true;
                obMultitienda.cargarResumenToTree(trvMultitienda, true);
                obZone.cargarZonasToTree(trvZonas);
                obGrupos.cargarGroupsToTree(trvGrupos);
            }
        }

        /// <summary>
        /// Función que devuelve cierto si existe un check en algun nodo del TreeNode pasado por parámetro.
        /// </summary>
        /// <param name="tnnTreeNode"></param>
        /// <returns></returns>
        private bool anyNodeChecked(TreeNode tnnTreeNode)
        {
            if (tnnTreeNode.Checked)
                return true;
            //  Verificamos también los hijos aunq el padre no haya sido checkeado
            foreach (TreeNode tnn in tnnTreeNode.Nodes)
            {
                if (tnn.Checked)
                    return true;
                anyNodeChecked(tnn);
            }
            return false;
        }

        /// <summary>
        /// Función que añade una columna con el título Desde-Hasta a la tabla del formulario.
        /// También añade el titulo que introduce el usuario en el campo TXT_DESDE-TXT_HASTA
        /// El usuario sigue teniendo que pulsar modificar, aunque ya se ha añadido a la tabla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnadir_Click(object sender, EventArgs e)
        {
            // The header text is the only place the range bounds are stored. On save it is split
            // on '-' into Delimiter1 and Delimiter2, so the "Desde-Hasta" format must not change.
            // For example, 0 and 5 give "0-5", which becomes "0" and "5".
            DataGridViewColumn dgcDefectoFinal = new DataGridViewTextBoxColumn();
            dgcDefectoFinal.HeaderText = txtDesde.Text + "-" + txtHasta.Text;
            this.dgvRangoPrecio.Columns.Add(dgcDefectoFinal);
            // The next range starts where this one ended. After adding "0-5", Desde shows 5, so
            // the next range becomes "5-…".
            this.txtDesde.Text = txtHasta.Text;
        }

        /// <summary>
        /// Evento que recoge los objetos del formulario y lo guarda en los objetos de datos.
        /// Posteriormente los objetos de datos se envían a la base de datos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Mostramos la ventana de carga
            frmWaiting.mostrar();
            // The flag is reset before validation because the validator handlers only ever AND
            // into it.
            isValidated = true;
            // Moving focus through these controls raises their Validating events. The validators
            // use ValidatingEventPerControl, so this is what runs the custom validator handlers
            // and updates isValidated. The handlers must run before the check below. Focus moves
            // off txtTiempoTransito, txtUrlSeguimiento and trvMultitienda, which triggers their
            // validation; trvZonas, the last one, only receives focus.
            txtTiempoTransito.Focus();
            txtUrlSeguimiento.Focus();
            trvMultitienda.Focus();
            trvZonas.Focus();

            if (isValidated)
            {
                // Si es una actualización hay que mover la lista original porque he estado intentando eliminar de la lista que estaba recorriendo sin mucho éxito.
                if (blUpdate)
                {
                    // The language list is rebuilt as a new list holding the same items before it
                    // is changed.
                    List<ps_carrier_langDTO> lstTemporal = new List<ps_carrier_langDTO>(obTransportistas.lstCarrierLangDTO);
                    obTransportistas.lstCarrierLangDTO.Clear();
                    obTransportistas.lstCarrierLangDTO = lstTemporal;

                    // On update, both the reference id and the carrier id are set to the id that
                    // was loaded, so the save goes to the same record.
                    this.obTransportistas.obCarrierDTO.Id_reference = strIdTransportista;
                    this.obTransportistas.obCarrierDTO.Id_carrier = strIdTransportista;
                }
                // Guardamos en la base de datos.
                obTransportistas.obCarrierDTO.Name = txtNombre.Text;
                obTransportistas.obCarrierDTO.Grade = txtGrado.Text;
                obTransportistas.obCarrierDTO.Url = txtUrlSeguimiento.Text;
                // Declaramos los siguientes valores a false porque no son un módulo y no tienen que ser referenciales.
                obTransportistas.obCarrierDTO.Is_module = "0";
                obTransportistas.obCarrierDTO.Shipping_external = "0";
                obTransportistas.obCarrierDTO.Need_range = "1";
                obTransportistas.obCarrierDTO.Shipping_method = rbtRangoPeso.Checked ? "1" : "2";
                obTransportistas.obCarrierDTO.Active = "1";
                // SelectedValue is read without a null check, so a tax rule must be selected in
                // cmbReglaImp before saving.
                obTransportistas.obCarrierDTO.Id_tax_rules_group = cmbReglaImp.SelectedValue.ToString();
                obTransportistas.obCarrierDTO.Max_width = txtAnchura.Text;
                obTransportistas.obCarrierDTO.Max_height = txtAltura.Text;
                obTransportistas.obCarrierDTO.Max_depth = txtProfundidad.Text;
                obTransportistas.obCarrierDTO.Max_weight = txtPeso.Text;
                if (swcGratuito.Value)
                    obTransportistas.obCarrierDTO.Is_free = "1";
                else
                    obTransportistas.obCarrierDTO.Is_free = "0";
                // Los costes de manipulación son del transportista, la configuración global se dará en configuración de transportistas.
                if (swcCostesManip.Value)
                    obTransportistas.obCarrierDTO.Shipping_handling = "1";
                else
                    obTransportistas.obCarrierDTO.Shipping_handling = "0";

                // Los lenguajes los igualamos a el tiempo de tránsito para evitar fallos por lenguaje.
                foreach (ps_carrier_langDTO transportistaLangDTO in obTransportistas.lstCarrierLangDTO)
                {
                    transportistaLangDTO.Delay = this.txtTiempoTransito.Text;
                }
                // También guardamos en el objeto los grupos que ha elegido el cliente.
                obTransportistas.lstCarrierGroupDTO.Clear();
                foreach (TreeNode trnNodo in this.trvGrupos.Nodes)
                {
                    if (trnNodo.Checked)
                    {
                        ps_carrier_groupDTO obGruposDTO = new ps_carrier_groupDTO();
                        // The node Tag holds the id of the group, zone or shop. Every checked node
                        // must have a non-null Tag.
                        obGruposDTO.Id_group = trnNodo.Tag.ToString();
                        obTransportistas.lstCarrierGroupDTO.Add(obGruposDTO);
                    }
                }
                // También guardamos en el objeto la/s multitienda/s elegida/s por el cliente.
                CrearObjetosMultitienda();
                // Guardamos en el objeto las zonas elegidas por el cliente.
                obTransportistas.lstCarrierZoneDTO.Clear();
                foreach (TreeNode trnNodo in this.trvZonas.Nodes)
                {
                    if (trnNodo.Checked)
                    {
                        ps_carrier_zoneDTO obZonaDTO = new ps_carrier_zoneDTO();
                        obZonaDTO.Id_zone = trnNodo.Tag.ToString();
                        obTransportistas.lstCarrierZoneDTO.Add(obZonaDTO);
                    }
                }
                // Limpiamos las listas en caso de que sea una actualización.
                obTransportistas.lstRangePriceDTO.Clear();
                obTransportistas.lstRangeWeightDTO.Clear();
                // Ahora guardamos en el objeto los rangos de precio/peso que ha añadido el cliente.
                foreach (DataGridViewColumn radiante in this.dgvRangoPrecio.Columns)
                {
                    if (radiante.Index > 0)
                    {
                        // The radio button decides which list the ranges go to, and only that list
                        // is filled. The other stays empty after the Clear calls above.
                        if (rbtRangoPeso.Checked)
                        {
                            ps_range_weightDTO rwoTemporal = new ps_range_weightDTO();
                            rwoTemporal.Delimiter1 = radiante.HeaderText.Split('-')[0];
                            rwoTemporal.Delimiter2 = radiante.HeaderText.Split('-')[1];
                            // Each row adds one delivery entry to the range. The zone id comes
                            // from matching the row's column 0 text against the zone node texts. A
                            // row whose text matches no node still adds an entry, with no zone and
                            // no price.
                            foreach (DataGridViewRow Fila in this.dgvRangoPrecio.Rows)
                            {
                                ps_deliveryDTO delTemporal = new ps_deliveryDTO();
                                foreach (TreeNode ZonaTransportista in this.trvZonas.Nodes)
                                {
                                    if (ZonaTransportista.Text == Fila.Cells[0].Value.ToString())
                                    {
                                        delTemporal.Id_zone = ZonaTransportista.Tag.ToString();
                                        // An empty cell is saved as price "0".
                                        delTemporal.Price = Fila.Cells[radiante.Index].Value != null ? Fila.Cells[radiante.Index].Value.ToString() : "0";
                                    }
                                }
                                rwoTemporal.lstDeliveryDTO.Add(delTemporal);
                            }
                            obTransportistas.lstRangeWeightDTO.Add(rwoTemporal);
                        }
                        else
                        {
                            ps_range_priceDTO rpoTemporal = new ps_range_priceDTO();
                            rpoTemporal.Delimiter1 = radiante.HeaderText.Split('-')[0];
                            rpoTemporal.Delimiter2 = radiante.HeaderText.Split('-')[1];
                            // Ahora guardamos en cada objeto la zona y su precio asignado.
                            foreach (DataGridViewRow Fila in this.dgvRangoPrecio.Rows)
                            {
                                ps_deliveryDTO delTemporal = new ps_deliveryDTO();
                                foreach (TreeNode ZonaTransportista in this.trvZonas.Nodes)
                                {
                                    // Same matching as the weight branch: the zone is looked up by
                                    // display text, so zone names must be unique among the tree's
                                    // top-level nodes.
                                    if (ZonaTransportista.Text == Fila.Cells[0].Value.ToString())
                                    {
                                        delTemporal.Id_zone = ZonaTransportista.Tag.ToString();
                                        delTemporal.Price = Fila.Cells[radiante.Index].Value != null ? Fila.Cells[radiante.Index].Value.ToString() : "0";
                                    }
                                }
                                rpoTemporal.lstDeliveryDTO.Add(delTemporal);
                            }
                            obTransportistas.lstRangePriceDTO.Add(rpoTemporal);
                        }

                    }
                }

                // Finalmente creamos/actualizamos en la BD, mostrando la ventana de carga hasta que se terminen las operaciones en la base de datos.
                if (blUpdate)
                    obTransportistas.actualizar();
                else
                    obTransportistas.guardar();

                // The dialog result and Close only happen when validation passed. On failure the
                // form stays open with the validators' marks shown.
                DialogResult = DialogResult.OK;
                Close();
            }
            // The waiting window is also hidden in FormClosing, which covers the path through
            // Close above.
            frmWaiting.ocultar();
        }

        /// <summary>
        /// Función que carga la plantilla seleccionada.
        /// Añade las imagenes de fondo, carga las fuentes,
        /// también los colores de fondo y los tamaños de fuentes.
        /// </summary>
        private void cargarPlantilla()
        {
            // Any failure while reading the template, a missing image file or a bad font value is
            // shown as a message. Every control not yet styled at that point keeps its designer
            // appearance.
            try
            {
                // Parseamos el documento xml que pertenece a esta disposición de formulario.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                // Datos del formulario.
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                // Datos de los paneles.
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                // Datos de los elementos del formulario extendidos en los paneles.
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblTiempoTransito.BackColor = obXml.getColor("BackColor");
                lblTiempoTransito.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTiempoTransito.ForeColor = obXml.getColor("ForeColor");

                gbxOpcionesRango.BackColor = obXml.getColor("BackColor");
                gbxOpcionesRango.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxOpcionesRango.ForeColor = obXml.getColor("ForeColor");

                rbtRangoPrecio.BackColor = obXml.getColor("BackColor");
                rbtRangoPrecio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtRangoPrecio.ForeColor = obXml.getColor("ForeColor");

                rbtRangoPeso.BackColor = obXml.getColor("BackColor");
                rbtRangoPeso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                rbtRangoPeso.ForeColor = obXml.getColor("ForeColor");

                lblCostesManip.BackColor = obXml.getColor("BackColor");
                lblCostesManip.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCostesManip.ForeColor = obXml.getColor("ForeColor");

                lblAltura.BackColor = obXml.getColor("BackColor");
                lblAltura.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAltura.ForeColor = obXml.getColor("ForeColor");

                lblAnchura.BackColor = obXml.getColor("BackColor");
                lblAnchura.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAnchura.ForeColor = obXml.getColor("ForeColor");

                lblProfundidad.BackColor = obXml.getColor("BackColor");
                lblProfundidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProfundidad.ForeColor = obXml.getColor("ForeColor");

                lblPeso.BackColor = obXml.getColor("BackColor");
                lblPeso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPeso.ForeColor = obXml.getColor("ForeColor");

                lblGratuito.BackColor = obXml.getColor("BackColor");
                lblGratuito.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblGratuito.ForeColor = obXml.getColor("ForeColor");

                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblUrlSeguimiento.BackColor = obXml.getColor("BackColor");
                lblUrlSeguimiento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblUrlSeguimiento.ForeColor = obXml.getColor("ForeColor");

                lblHasta.BackColor = obXml.getColor("BackColor");
                lblHasta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblHasta.ForeColor = obXml.getColor("ForeColor");

                lblGradoVelocidad.BackColor = obXml.getColor("BackColor");
                lblGradoVelocidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblGradoVelocidad.ForeColor = obXml.getColor("ForeColor");

                trvGrupos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvGrupos.ForeColor = obXml.getColor("ForeColor");

                trvMultitienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvMultitienda.ForeColor = obXml.getColor("ForeColor");

                trvZonas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvZonas.ForeColor = obXml.getColor("ForeColor");

                lblDesde.BackColor = obXml.getColor("BackColor");
                lblDesde.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDesde.ForeColor = obXml.getColor("ForeColor");

                lblReglaImp.BackColor = obXml.getColor("BackColor");
                lblReglaImp.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReglaImp.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtTiempoTransito.BackColor = obXml.getColor("BackColor");
                txtTiempoTransito.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTiempoTransito.ForeColor = obXml.getColor("ForeColor");

                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                txtUrlSeguimiento.BackColor = obXml.getColor("BackColor");
                txtUrlSeguimiento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtUrlSeguimiento.ForeColor = obXml.getColor("ForeColor");

                cmbLang.BackColor = obXml.getColor("BackColor");
                // The combo boxes are given the template font without the bold style, unlike the
                // labels and text boxes.
                cmbLang.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                cmbLang.ForeColor = obXml.getColor("ForeColor");

                cmbReglaImp.BackColor = obXml.getColor("BackColor");
                cmbReglaImp.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                cmbReglaImp.ForeColor = obXml.getColor("ForeColor");

                txtGrado.BackColor = obXml.getColor("BackColor");
                txtGrado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtGrado.ForeColor = obXml.getColor("ForeColor");

                txtHasta.BackColor = obXml.getColor("BackColor");
                txtHasta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtHasta.ForeColor = obXml.getColor("ForeColor");

                txtDesde.BackColor = obXml.getColor("BackColor");
                txtDesde.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDesde.ForeColor = obXml.getColor("ForeColor");

                txtAltura.BackColor = obXml.getColor("BackColor");
                txtAltura.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtAltura.ForeColor = obXml.getColor("ForeColor");

                txtAnchura.BackColor = obXml.getColor("BackColor");
                txtAnchura.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtAnchura.ForeColor = obXml.getColor("ForeColor");

                txtPeso.BackColor = obXml.getColor("BackColor");
                txtPeso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtPeso.ForeColor = obXml.getColor("ForeColor");

                txtProfundidad.BackColor = obXml.getColor("BackColor");
                txtProfundidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProfundidad.ForeColor = obXml.getColor("ForeColor");

                // Datos de los paneles de textbox.
                obXml.getElemento("panelTextBox");
                // The image path comes from the XML and is loaded from disk on each call.
                pnlTiempoTransito.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlLang.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlZona.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlUrlSeguimiento.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                pnlGradoVelocidad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDesde.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlHasta.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlAltura.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlAnchura.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlProfundidad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPeso.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnImagen.BackColor = obXml.getColor("BackColor");
                btnImagen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnImagen.ForeColor = obXml.getColor("ForeColor");

                btnAnadir.BackColor = obXml.getColor("BackColor");
                btnAnadir.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAnadir.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Función que marca como inactivos los elementos hijos de un nodo padre.
        /// </summary>
        /// <param name="treeNode">Nodo padre que se le marcarán los inactivos</param>
        /// <param name="nodeChecked">Estado en el que quedarán los nodos hijos</param>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            // Children are set to the same state as the given node, all the way down the tree.
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                // This recursion runs through programmatic Checked changes. Their AfterCheck
                // events have Action Unknown, which trvMultitienda_AfterCheck ignores, so it does
                // not recurse again through the event.
                if (node.Nodes.Count > 0)
                {
                    // Si el nodo tiene un hijo llamamos a este mismo método recursivamente.
                    this.CheckAllChildNodes(node, nodeChecked);
                }

            }
        }
        /// <summary>
        /// Handles language switching for the transit time. The current text is stored into the
        /// language being left, then the box is loaded from the language being entered.
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the DataSource is being bound, SelectedValue can hold something other than a
            // language id. The numeric check skips those calls so the Find below does not run on a
            // non-id value.
            if (cmbLang.SelectedValue != null && CValidations.isDecimal(cmbLang.SelectedValue.ToString()))
            {
                //Guardamos en memoria el tiempo de tránsito del transportista.
                this.obTransportistas.lstCarrierLangDTO.Find(x => x.Id_lang == this.strLenguajeActual).Delay = this.txtTiempoTransito.Text;
                // Ponemos el tiempo de tránsito del lenguaje seleccionado.
                ps_carrier_langDTO obTraductorTransportista = this.obTransportistas.lstCarrierLangDTO.Find(i => i.Id_lang == cmbLang.SelectedValue.ToString());
                // A language with no transit time yet inherits the text currently shown, instead
                // of clearing the box.
                if (obTraductorTransportista.Delay == null || obTraductorTransportista.Delay.Length == 0)
                    obTraductorTransportista.Delay = this.txtTiempoTransito.Text;
                else
                    this.txtTiempoTransito.Text = obTraductorTransportista.Delay;
                strLenguajeActual = obTraductorTransportista.Id_lang;
            }
        }
        /// <summary>
        /// Función que selecciona en el arbol las multitiendas elegidas, (Padres e Hijos).
        /// </summary>
        private void CrearObjetosMultitienda()
        {
            bool blMultitienda = false;
            // Evaluamos los nodos del arbol, si esta inactivo el nodo la multitienda esta inactiva
            this.obTransportistas.lstCarrierShopDTO.Clear();
            foreach (TreeNode trnDatos in this.trvMultitienda.Nodes)
            {
                if (trnDatos.Checked)
                {
                    // Verificamos si se checkeo la multitienda "All"
                    if (trnDatos.Tag.ToString() == "0")
                    {
                        foreach (object oMultitiendaRaiz in this.trvMultitienda.Nodes)
                        {
                            foreach (TreeNode trnAlmacenes in ((TreeNode)oMultitiendaRaiz).Nodes)
                            {
                                //  Creamos el objeto y lo añadimos las lista
                                ps_carrier_shopDTO obShopDTO = new ps_carrier_shopDTO();
                                obShopDTO.Id_shop = trnAlmacenes.Tag.ToString();
                                obTransportistas.lstCarrierShopDTO.Add(obShopDTO);
                            }
                        }
                        // Once all shops have been added, later roots are skipped so their shops
                        // are not added again.
                        blMultitienda = true;
                    }
                    else if (!blMultitienda)
                    {
                        // Si la multitienda no es "All", añadiremos cada uno de sus hijos al objeto
                        foreach (TreeNode trnAlmacenes in trnDatos.Nodes)
                        {
                            //  Creamos el objeto y lo añadimos las lista
                            ps_carrier_shopDTO obShopDTO = new ps_carrier_shopDTO();
                            obShopDTO.Id_shop = trnAlmacenes.Tag.ToString();
                            obTransportistas.lstCarrierShopDTO.Add(obShopDTO);
                        }
                    }
                }
                else
                {
                    // An unchecked root can still have individually checked shops, and only those
                    // are added.
                    if (!blMultitienda)
                    {
                        // Evaluamos si la tienda esta checkeada
                        foreach (TreeNode trnAlmacenes in trnDatos.Nodes)
                        {
                            if (trnAlmacenes.Checked)
                            {
                                //  Creamos el objeto y lo añadimos las lista
                                ps_carrier_shopDTO obShopDTO = new ps_carrier_shopDTO();
                                obShopDTO.Id_shop = trnAlmacenes.Tag.ToString();
                                obTransportistas.lstCarrierShopDTO.Add(obShopDTO);
                            }
                        }
                    }
                }
            }
        }

        private void frmModalCrearTransportista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Makes sure the waiting window does not stay visible whichever way the form is
            // closed.
            frmWaiting.ocultar();
        }

        /// <summary>
        /// The Shown handler fills the combo boxes and, in update mode, copies the carrier into the
        /// controls and builds the range columns.
        /// </summary>
        private void frmModalCrearTransportista_Shown(object sender, EventArgs e)
        {
            // Ya que el método que comprueba si existen registros utiliza un MessageBox hay que comprobarlo en el Shown, si se hace en el Load cuando se abre el formulario se tapa la ventana de aviso y se le quitan los colores porque no tiene plantilla.
            // Load de los comboBox del formulario.
            cmbLang.DataSource = obLang.getLangsDataTable();
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";

            cmbReglaImp.DataSource = obReglaImpuestos.cargarResumen();
            cmbReglaImp.DisplayMember = "name";
            cmbReglaImp.ValueMember = "id_tax_rules_group";

            // Si es una actualización cargamos los datos en los UI elements.
            if (blUpdate)
            {
                // El range_behavior se cambia aquí porque se puede cambiar en tiempo de edición, con un control y se desecharían los cambios al salir exportarlos a un objeto local.
                if (obTransportistas.obCarrierDTO.Shipping_method == "2")
                {
                    rbtRangoPrecio.Checked = true;
                }
                else
                {
                    rbtRangoPeso.Checked = true;
                }
                this.txtNombre.Text = obTransportistas.obCarrierDTO.Name;
                this.txtGrado.Text = obTransportistas.obCarrierDTO.Grade;
                this.txtUrlSeguimiento.Text = obTransportistas.obCarrierDTO.Url;
                // The tax rule is selected only after cmbReglaImp.DataSource was set above, so the
                // value can be matched.
                Tools.seleccionarValor(this.cmbReglaImp, obTransportistas.obCarrierDTO.Id_tax_rules_group);
                this.txtAnchura.Text = obTransportistas.obCarrierDTO.Max_width;
                this.txtAltura.Text = obTransportistas.obCarrierDTO.Max_height;
                this.txtProfundidad.Text = obTransportistas.obCarrierDTO.Max_depth;
                this.txtPeso.Text = obTransportistas.obCarrierDTO.Max_weight;
                if (obTransportistas.obCarrierDTO.Is_free == "1")
                    this.swcGratuito.Value = true;
                if (obTransportistas.obCarrierDTO.Shipping_handling == "1")
                    this.swcCostesManip.Value = true;
                // El tiempo de tránsito lo cargamos aquí porque está en la lista de de objetos "Carrier_lang"
                ps_carrier_langDTO obTraductorTransportista = this.obTransportistas.lstCarrierLangDTO.Find(i => i.Id_lang == this.strLenguajeActual);
                if (!string.IsNullOrEmpty(obTraductorTransportista.Delay))
                    this.txtTiempoTransito.Text = obTraductorTransportista.Delay;

                // Refrescamos el formulario para que pueda cambiar el contenido del datagridView.
                this.Refresh();

                // When price ranges exist they are loaded, and the weight list is not read. The
                // weight list is only read when there are no price ranges.
                if (obTransportistas.lstRangePriceDTO.Count > 0)
                {
                    foreach (ps_range_priceDTO DTO in obTransportistas.lstRangePriceDTO)
                    {
                        // Añadimos los títulos de las columnas a la tabla.
                        DataGridViewColumn dgcDefectoFinal = new DataGridViewTextBoxColumn();
                        dgcDefectoFinal.HeaderText = DTO.Delimiter1 + "-" + DTO.Delimiter2;
                        this.dgvRangoPrecio.Columns.Add(dgcDefectoFinal);

                        // Añadimos los precios específicos.
                        foreach (DataGridViewRow dgvRow in dgvRangoPrecio.Rows)
                        {
                            // Rows are matched to zones by the text in column 0, and the price is
                            // then looked up by the zone id kept in the node Tag. Rows with no
                            // matching zone, or no delivery entry, leave the cell empty.
                            TreeNode trnNodo = null;
                            foreach (TreeNode Zona in this.trvZonas.Nodes)
                            {
                                if (dgvRow.Cells[0].Value.ToString() == Zona.Text.ToString())
                                {
                                    trnNodo = Zona;
                                    break;
                                }
                            }
                            if (trnNodo != null)
                            {
                                ps_deliveryDTO obDeliveryDTO = DTO.lstDeliveryDTO.Find(i => i.Id_zone == trnNodo.Tag.ToString());
                                if (obDeliveryDTO != null)
                                {
                                    dgvRow.Cells[dgcDefectoFinal.Index].Value = obDeliveryDTO.Price;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Añadimos los títulos de las columnas
                    foreach (ps_range_weightDTO RWODTO in obTransportistas.lstRangeWeightDTO)
                    {
                        DataGridViewColumn dgcDefectoFinal = new DataGridViewTextBoxColumn();
                        dgcDefectoFinal.HeaderText = RWODTO.Delimiter1 + "-" + RWODTO.Delimiter2;
                        this.dgvRangoPrecio.Columns.Add(dgcDefectoFinal);

                        // Cargamos los precios de cada zona.
                        foreach (DataGridViewRow dgvRow in dgvRangoPrecio.Rows)
                        {
                            TreeNode trnNodo = null;
                            foreach (TreeNode Zona in this.trvZonas.Nodes)
                            {
                                if (dgvRow.Cells[0].Value.ToString() == Zona.Text.ToString())
                                {
                                    trnNodo = Zona;
                                    break;
                                }
                            }
                            if (trnNodo != null)
                            {
                                ps_deliveryDTO obDeliveryDTO = RWODTO.lstDeliveryDTO.Find(i => i.Id_zone == trnNodo.Tag.ToString());
                                if (obDeliveryDTO != null)
                                {
                                    dgvRow.Cells[dgcDefectoFinal.Index].Value = obDeliveryDTO.Price;
                                }
                            }
                        }
                    }
                }
            }
            // Necesario para que cargue correctamente los datos del transportista.
            Tools.seleccionarValor(this.cmbLang, this.strLenguajeActual);
            // Rows are kept in zone name order after every rebuild.
            this.dgvRangoPrecio.Sort(this.dgcZona, ListSortDirection.Ascending);
            frmWaiting.ocultar();
        }
        private void superValidator1_CustomValidatorValidateValue(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            // An empty text marks the control invalid.
            if (!string.IsNullOrEmpty(e.ControlToValidate.Text))
                e.IsValid = true;
            else
                e.IsValid = false;

            this.isValidated = this.isValidated && e.IsValid;
        }

        private void superValidator1_CustomValidatorValidateValue_1(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.ControlToValidate.Text))
                e.IsValid = true;
            else
                e.IsValid = false;

            this.isValidated = this.isValidated && e.IsValid;
        }

        private void superValidator2_CustomValidatorValidateValue(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(e.ControlToValidate.Text, @"(http:\/\/|https:\/\/){1}(.+)") || string.IsNullOrEmpty(e.ControlToValidate.Text))
                e.IsValid = true;
            else
                e.IsValid = false;

            this.isValidated = this.isValidated && e.IsValid;
        }

        private void superValidator3_CustomValidatorValidateValue(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            // The control is cast to TreeView, so this handler may only be attached to tree
            // controls. It passes when at least one root or one direct child is checked.
            TreeView oTreeView = (TreeView)e.ControlToValidate;
            e.IsValid = false;
            foreach (TreeNode tnn in oTreeView.Nodes)
            {
                if (anyNodeChecked(tnn))
                {
                    e.IsValid = true;
                    break;
                }
            }

            this.isValidated = this.isValidated && e.IsValid;
        }
        private void trvMultitienda_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Desmarca como desactivados todos los checkbox del nodo padre.
            if (e.Action != TreeViewAction.Unknown && e.Node.Nodes.Count > 0)
            {
                this.CheckAllChildNodes(e.Node, e.Node.Checked);
            }
        }
        /// <summary>
        /// Función que borra el contenido de la tabla y añade las columnas pertinentes, dependiendo del radiobutton seleccionado.
        /// Precio -> Añade columnas de Importe.
        /// Peso -> Añade columnas de peso.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cambioRango_Click(object sender, EventArgs e)
        {
            // Limpiamos la tabla.
            this.dgvRangoPrecio.Rows.Clear();
            // Removes every range column from the end backwards, so indexes stay valid and column
            // 0, the zone column, is kept.
            for (int i = this.dgvRangoPrecio.Columns.Count - 1; i > 0; i--)
            {
                this.dgvRangoPrecio.Columns.RemoveAt(i);
            }
            // Volvemos a cargar las zonas en la tabla.
            foreach (TreeNode trn in this.trvZonas.Nodes)
            {
                if (trn.Checked)
                {
                    this.dgvRangoPrecio.Rows.Add(new object[] { trn.Text });
                }
            }

            // The grid is rebuilt from the lists loaded at open, not from the current cells.
            // Prices typed since the form opened are lost when switching the range type.
            if (rbtRangoPrecio.Checked)
            {
                // Añadimos los títulos de las columnas a la tabla.
                foreach (ps_range_priceDTO DTO in obTransportistas.lstRangePriceDTO)
                {
                    DataGridViewColumn dgcDefectoFinal = new DataGridViewTextBoxColumn();
                    dgcDefectoFinal.HeaderText = DTO.Delimiter1 + "-" + DTO.Delimiter2;
                    this.dgvRangoPrecio.Columns.Add(dgcDefectoFinal);

                    // Añadimos los precios específicos.
                    foreach (DataGridViewRow dgvRow in dgvRangoPrecio.Rows)
                    {
                        TreeNode trnNodo = null;
                        foreach (TreeNode Zona in this.trvZonas.Nodes)
                        {
                            if (dgvRow.Cells[0].Value.ToString() == Zona.Text.ToString())
                            {
                                trnNodo = Zona;
                                break;
                            }
                        }
                        if (trnNodo != null)
                        {
                            ps_deliveryDTO obDeliveryDTO = DTO.lstDeliveryDTO.Find(i => i.Id_zone == trnNodo.Tag.ToString());
                            if (obDeliveryDTO != null)
                            {
                                dgvRow.Cells[dgcDefectoFinal.Index].Value = obDeliveryDTO.Price;
                            }
                        }
                    }
                }
            }
            else
            {
                // Añadimos los títulos de las columnas
                foreach (ps_range_weightDTO RWODTO in obTransportistas.lstRangeWeightDTO)
                {
                    DataGridViewColumn dgcDefectoFinal = new DataGridViewTextBoxColumn();
                    dgcDefectoFinal.HeaderText = RWODTO.Delimiter1 + "-" + RWODTO.Delimiter2;
                    this.dgvRangoPrecio.Columns.Add(dgcDefectoFinal);

                    // Cargamos los precios de cada zona.
                    foreach (DataGridViewRow dgvRow in dgvRangoPrecio.Rows)
                    {
                        TreeNode trnNodo = null;
                        foreach (TreeNode Zona in this.trvZonas.Nodes)
                        {
                            if (dgvRow.Cells[0].Value.ToString() == Zona.Text.ToString())
                            {
                                trnNodo = Zona;
                                break;
                            }
                        }
                        if (trnNodo != null)
                        {
                            ps_deliveryDTO obDeliveryDTO = RWODTO.lstDeliveryDTO.Find(i => i.Id_zone == trnNodo.Tag.ToString());
                            if (obDeliveryDTO != null)
                            {
                                dgvRow.Cells[dgcDefectoFinal.Index].Value = obDeliveryDTO.Price;
                            }
                        }
                    }
                }
            }
            this.dgvRangoPrecio.Sort(this.dgcZona, ListSortDirection.Ascending);
        }
        /// <summary>
        /// Función que borra el contenido de las tablas excepto la primera columa (Zonas), después recoge las Zonas seleccionadas en Treeview añadiendo
        /// estas a la primera columna de la tabla. De este modo se puede cambiar el contenido de DataGridView mientras que se mantiene la información intacta.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvZonas_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs on AfterCheck. It keeps one grid row per checked zone: rows of unchecked zones
            // are removed, and rows are added for newly checked zones that do not have one yet.
            foreach (TreeNode ZonaNodo in this.trvZonas.Nodes)
            {
                bool blAnadir = false;
                if (ZonaNodo.Checked)
                    blAnadir = true;
                foreach (DataGridViewRow trvRow in this.dgvRangoPrecio.Rows)
                {
                    if (ZonaNodo.Text == trvRow.Cells[0].Value.ToString())
                    {
                        if (!ZonaNodo.Checked)
                        {
                            this.dgvRangoPrecio.Rows.Remove(trvRow);
                        }
                        // An existing row means the zone needs no new row, whether it was kept or
                        // just removed.
                        blAnadir = false;
                    }
                }
                if (blAnadir)
                {
                    this.dgvRangoPrecio.Rows.Add(new Object[] { ZonaNodo.Text });
                }
            }
            this.dgvRangoPrecio.Sort(this.dgcZona, ListSortDirection.Ascending);
        }
    }
}
