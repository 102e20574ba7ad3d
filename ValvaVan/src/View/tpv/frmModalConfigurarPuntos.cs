/*
 * Loads the loyalty-points settings for one shop group and shop through ps_tpv_loyalty_settingDAO,
 * binds the returned record to the form's text boxes, checkboxes and state combos, and saves it
 * back when btnGuardar is clicked. The constructor calls cargarDatos, then cargarPlantilla, then
 * TranslateForm. Changing the shop in cmbMultitiendas first fills the category tree and then calls
 * cargarDatos(true) for the new ids. The checked categories travel as a comma-separated list of
 * node tags, read by SetCheckCategorys and written by GetCheckCategorys. The onLoad flag is shared
 * by every handler and mutes them while the code sets controls itself.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalConfigurarPuntos : FormBase
    {
        ps_tpv_specific_configDTO obTPV = Settings.Default.obTPV;
        ps_tpv_loyalty_settingDAO obTpv_loyalty_settingDAO = new ps_tpv_loyalty_settingDAO();
        /// <summary>
        /// The record all bindings point at. cargarDatos replaces it with a freshly loaded instance
        /// on each call, which is why every binding there is cleared and re-added. The shop handler
        /// writes id_shop_group and id_shop into it before the reload, and cargarDatos passes those
        /// ids to the loader.
        /// </summary>
        ps_tpv_loyalty_settingDTO obTpv_loyalty_settingDTO = new ps_tpv_loyalty_settingDTO();
        ps_loyaltyDAO loyaltyDAO = new ps_loyaltyDAO();

        ps_loyalty_historyDAO loyalty_HistoryDAO = new ps_loyalty_historyDAO();
        CClientes clientesDAO = new CClientes(true);
        CCategorias obCategorias = new CCategorias();
        CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();
        CXml obXml = new CXml();
        bool existe;
        /// <summary>
        /// Starts true so that events raised during the first cargarDatos run, such as the shop
        /// combo's SelectedIndexChanged, take their load-time path. The checkbox handlers also set
        /// it around their own reverts, so the revert does not re-enter the handler and prompt
        /// again.
        /// </summary>
        bool onLoad = true;
        bool firsttime = true;

        public frmModalConfigurarPuntos()
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            // Must run before the loyalty_method switch below, because it replaces
            // obTpv_loyalty_settingDTO with the loaded record that the switch reads.
            cargarDatos(false);
            cargarPlantilla();
            TranslateForm(this, TranslationType.PageTypeConfigurations);
            // loyalty_method maps to the checkboxes as 0 = inactive, 1 = active and consuming
            // points, 2 = active without consuming points; btnGuardar_Click writes the same three
            // values back and cmbMultitiendas_SelectedIndexChanged applies them again after a shop
            // change, so these places must change together. Any other value leaves the
            // checkboxes as the designer set them.
            switch (obTpv_loyalty_settingDTO.loyalty_method)
            {
                default: break;
                case 0: chkActivar.Checked = false; break;
                case 1: chkActivar.Checked = true;
                    chkCosumirPuntos.Checked = true;
                    break;
                case 2: chkActivar.Checked = true; break;
            }
        }

        /// <summary>
        /// Refreshes the form from the database. With reload false it also fills the shop and state
        /// combos, which happens only once. Every call reloads the settings and rebinds the
        /// controls, so it is safe to call again after a shop change.
        /// </summary>
        private void cargarDatos(bool reload = false)
        {
            onLoad = true;
            try
            {
                // One list feeds both state combos. It is also searched by index further down when
                // share_settings is 1.
                List<ps_estadosDTO> lstEstados = objEstadosPedidos.cargarMasTodos2();
                if (!reload)
                {
                    // Assigning DataSource and SelectedIndex raises
                    // cmbMultitiendas_SelectedIndexChanged. Because onLoad is true, that handler
                    // only fills trvCategorias with every shop's categories, so the tree has nodes
                    // before SetCheckCategorys runs at the end of this method.
                    cmbMultitiendas.DataSource = Tools.CargarTiendas();
                    cmbMultitiendas.SelectedIndex = 0;
                    cmbMultitiendas.ValueMember = "valor";
                    cmbMultitiendas.DisplayMember = "nombre";

                    // Each combo gets its own BindingContext because they share lstEstados. With a
                    // shared context, WinForms would keep one position for the list, and picking a
                    // state in one combo would move the other.
                    cmbAwardedState.BindingContext = new BindingContext();
                    cmbAwardedState.DataSource = lstEstados;
                    cmbAwardedState.ValueMember = "id_order_state";
                    cmbAwardedState.DisplayMember = "name";

                    cmbCanceledState.BindingContext = new BindingContext();
                    cmbCanceledState.DataSource = lstEstados;
                    cmbCanceledState.ValueMember = "id_order_state";
                    cmbCanceledState.DisplayMember = "name";
                }

                // On the first call the ids are whatever a new DTO holds. After a shop change they
                // are the ids the shop handler set, or null for group "0".
                obTpv_loyalty_settingDTO = obTpv_loyalty_settingDAO.loadLoyaltySettings(obTpv_loyalty_settingDTO.id_shop_group, obTpv_loyalty_settingDTO.id_shop);

                // The old bindings still point at the discarded DTO. WinForms also throws
                // ArgumentException if a second binding is added for the same property, so each
                // Clear must stay before its Add.
                txtProporcion.DataBindings.Clear();
                txtValidez.DataBindings.Clear();
                txtNombreVale.DataBindings.Clear();
                txtPrefijo.DataBindings.Clear();
                txtPuntosMinimos.DataBindings.Clear();
                chkPuntosDecimales.DataBindings.Clear();
                chkMasDescuentos.DataBindings.Clear();
                chkAlertPoints.DataBindings.Clear();
                chkApplyTaxes.DataBindings.Clear();
                chkShareOptions.DataBindings.Clear();
                cmbAwardedState.DataBindings.Clear();
                cmbCanceledState.DataBindings.Clear();

                // Formatting is enabled with a null value of "", so a null ratio shows as an empty
                // box instead of failing to format.
                txtProporcion.DataBindings.Add("Text", obTpv_loyalty_settingDTO, "ratio", true, DataSourceUpdateMode.OnPropertyChanged, "");

                // one_point is not data-bound. Assigning Text here raises txt1punto_TextChanged
                // when the text differs, and that handler parses the value back into the DTO.
                txt1punto.Text = obTpv_loyalty_settingDTO.one_point.ToString(); ;

                txtValidez.DataBindings.Add("Text", obTpv_loyalty_settingDTO, "validity_period", false, DataSourceUpdateMode.OnPropertyChanged);
                txtNombreVale.DataBindings.Add("Text", obTpv_loyalty_settingDTO, "voucher_name", false, DataSourceUpdateMode.OnPropertyChanged);
                txtPrefijo.DataBindings.Add("Text", obTpv_loyalty_settingDTO, "voucher_prefix", false, DataSourceUpdateMode.OnPropertyChanged);
                // The display format comes from a settings value. For example,
                // intIdCantidadesDecimales = 2 gives "N2", so 10 shows as "10.00" in a culture
                // that uses a period for decimals.
                txtPuntosMinimos.DataBindings.Add("Text", obTpv_loyalty_settingDTO, "voucher_for_x_points", true, DataSourceUpdateMode.OnPropertyChanged, "", "N" + Settings.Default.intIdCantidadesDecimales.ToString());
                chkPuntosDecimales.DataBindings.Add("Checked", obTpv_loyalty_settingDTO, "decimal_points", false, DataSourceUpdateMode.OnPropertyChanged);
                chkMasDescuentos.DataBindings.Add("Checked", obTpv_loyalty_settingDTO, "points_with_sales", false, DataSourceUpdateMode.OnPropertyChanged);
                chkAlertPoints.DataBindings.Add("Checked", obTpv_loyalty_settingDTO, "alert_points", false, DataSourceUpdateMode.OnPropertyChanged);
                chkApplyTaxes.DataBindings.Add("Checked", obTpv_loyalty_settingDTO, "voucherWithTaxes", false, DataSourceUpdateMode.OnPropertyChanged);
                chkShareOptions.DataBindings.Add("Checked", obTpv_loyalty_settingDTO, "share_settings", false, DataSourceUpdateMode.OnPropertyChanged);

                cmbAwardedState.DataBindings.Add("SelectedValue", obTpv_loyalty_settingDTO, "awardedState", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbCanceledState.DataBindings.Add("SelectedValue", obTpv_loyalty_settingDTO, "canceledState", true, DataSourceUpdateMode.OnPropertyChanged);

                // While onLoad is true, setting chkCombinarLoyaltys does not run its
                // CheckedChanged prompts. Compatibility 1 also disables chkPuntosDecimales further
                // down, so decimal points can only be edited when compatibility is off.
                if (obTpv_loyalty_settingDTO.compatibility == 1)
                {
                    chkCombinarLoyaltys.Checked = true;
                }
                else
                {
                    chkCombinarLoyaltys.Checked = false;
                }

                // The text is set from the translation key on every load. This replaces the
                // designer text, whatever TranslateForm put there.
                chkCombinarLoyaltys.Text = PerformTranslate("COMPATIBLELOYALTY", TranslationType.PageTypeConfigurations);

                if (obTpv_loyalty_settingDTO.compatibility == 1)
                {
                    chkPuntosDecimales.Enabled = false;
                }
                else
                {
                    chkPuntosDecimales.Enabled = true;
                }

                int cmbAwardedSelection = 0, cmbCanceledSelection = 0;

                // The combos are positioned by hand only when share_settings is 1. Each state id
                // is compared as a string. For example, awardedState 5 matches the item whose
                // id_order_state is "5". If nothing matches, the index stays 0 and the first state
                // is selected; if several items match, the last one wins.
                if (obTpv_loyalty_settingDTO.share_settings == 1)
                {
                    for (int i = 0; i < lstEstados.Count; i++)
                    {
                        string test = obTpv_loyalty_settingDTO.awardedState.ToString();
                        if (lstEstados[i].id_order_state == obTpv_loyalty_settingDTO.awardedState.ToString())
                        {
                            cmbAwardedSelection = i;
                        }
                        if (lstEstados[i].id_order_state == obTpv_loyalty_settingDTO.canceledState.ToString())
                        {
                            cmbCanceledSelection = i;
                        }
                    }

                    cmbAwardedState.SelectedIndex = cmbAwardedSelection;
                    cmbCanceledState.SelectedIndex = cmbCanceledSelection;
                }

                // A null listaCategorias throws here. The catch below shows the message, and the
                // tree checks keep their previous state.
                string[] categorias = obTpv_loyalty_settingDTO.listaCategorias.Split(',');

                // The tree must already hold nodes for the current shop, or nothing is checked.
                SetCheckCategorys(trvCategorias.Nodes, categorias.ToList());
            }
            catch (Exception ex)
            {
                // Load failures only show a message. onLoad is reset after the try/catch in every
                // case, so the handlers come back to life even after an error.
                MessageBox.Show(ex.Message);
            }
            onLoad = false;
        }

        /// <summary>
        /// Restyles the form from the XML theme. Each getElemento call selects the section that the
        /// following getColor and getPropiedad reads come from, so the order of calls matters. The
        /// first exception stops the remaining styling and only shows its message.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                var nodo = obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                // Replaces the icon that the designer loaded from the form's resources.
                Icon = Properties.Resources.logo_form;

                //Panel principal
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //Metro
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //Labels
                obXml.getElemento("label");

                lblProporcion.BackColor = obXml.getColor("BackColor");
                lblProporcion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProporcion.ForeColor = obXml.getColor("ForeColor");

                lbl1RewardPoint.BackColor = obXml.getColor("BackColor");
                lbl1RewardPoint.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lbl1RewardPoint.ForeColor = obXml.getColor("ForeColor");

                lbl1point.BackColor = obXml.getColor("BackColor");
                lbl1point.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lbl1point.ForeColor = obXml.getColor("ForeColor");

                lblValidez.BackColor = obXml.getColor("BackColor");
                lblValidez.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblValidez.ForeColor = obXml.getColor("ForeColor");

                lblAwarded.BackColor = obXml.getColor("BackColor");
                lblAwarded.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAwarded.ForeColor = obXml.getColor("ForeColor");

                lblCanceled.BackColor = obXml.getColor("BackColor");
                lblCanceled.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCanceled.ForeColor = obXml.getColor("ForeColor");


                chkPuntosDecimales.BackColor = obXml.getColor("BackColor");
                chkPuntosDecimales.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkPuntosDecimales.ForeColor = obXml.getColor("ForeColor");

                chkApplyTaxes.BackColor = obXml.getColor("BackColor");
                chkApplyTaxes.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkApplyTaxes.ForeColor = obXml.getColor("ForeColor");

                chkMasDescuentos.BackColor = obXml.getColor("BackColor");
                chkMasDescuentos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkMasDescuentos.ForeColor = obXml.getColor("ForeColor");

                chkAlertPoints.BackColor = obXml.getColor("BackColor");
                chkAlertPoints.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkAlertPoints.ForeColor = obXml.getColor("ForeColor");


                chkActivar.BackColor = obXml.getColor("BackColor");
                chkActivar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkActivar.ForeColor = obXml.getColor("ForeColor");

                chkCombinarLoyaltys.BackColor = obXml.getColor("BackColor");
                chkCombinarLoyaltys.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkCombinarLoyaltys.ForeColor = obXml.getColor("ForeColor");

                lblExplicacion.BackColor = obXml.getColor("BackColor");
                lblExplicacion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblExplicacion.ForeColor = obXml.getColor("ForeColor");


                lblNombreVale.BackColor = obXml.getColor("BackColor");
                lblNombreVale.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombreVale.ForeColor = obXml.getColor("ForeColor");

                lblCategoryVoucherText.BackColor = obXml.getColor("BackColor");
                lblCategoryVoucherText.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCategoryVoucherText.ForeColor = obXml.getColor("ForeColor");

                lblPrefijo.BackColor = obXml.getColor("BackColor");
                lblPrefijo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPrefijo.ForeColor = obXml.getColor("ForeColor");

                lblTiendaSeleccionada.BackColor = obXml.getColor("BackColor");
                lblTiendaSeleccionada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTiendaSeleccionada.ForeColor = obXml.getColor("ForeColor");

                lblpuntos.BackColor = obXml.getColor("BackColor");
                lblpuntos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblpuntos.ForeColor = obXml.getColor("ForeColor");


                chkCosumirPuntos.BackColor = obXml.getColor("BackColor");
                chkCosumirPuntos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkCosumirPuntos.ForeColor = obXml.getColor("ForeColor");


                lblvale_cada_puntos.BackColor = obXml.getColor("BackColor");
                lblvale_cada_puntos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblvale_cada_puntos.ForeColor = obXml.getColor("ForeColor");

                // lblForm is the title label inside mshFormulario; it gets the same label styling.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //TextBox

                obXml.getElemento("textbox");
                // Text boxes use the textbox section with a regular font, while the labels and
                // checkboxes above are bold.
                txt1punto.BackColor = obXml.getColor("BackColor");
                txt1punto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txt1punto.ForeColor = obXml.getColor("ForeColor");

                txtNombreVale.BackColor = obXml.getColor("BackColor");
                txtNombreVale.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtNombreVale.ForeColor = obXml.getColor("ForeColor");

                txtPrefijo.BackColor = obXml.getColor("BackColor");
                txtPrefijo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtPrefijo.ForeColor = obXml.getColor("ForeColor");

                txtProporcion.BackColor = obXml.getColor("BackColor");
                txtProporcion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtProporcion.ForeColor = obXml.getColor("ForeColor");

                txtPuntosMinimos.BackColor = obXml.getColor("BackColor");
                txtPuntosMinimos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtPuntosMinimos.ForeColor = obXml.getColor("ForeColor");

                txtValidez.BackColor = obXml.getColor("BackColor");
                txtValidez.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtValidez.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared KeyPress filter for txtProporcion, txtValidez, txt1punto and txtPuntosMinimos. It
        /// lets through digits, control keys such as backspace, and a single decimal point. Only
        /// typed keys pass through it, not text set by code or bindings.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') and character 128 are swallowed before any other check.
            if (e.KeyChar == '\r' || e.KeyChar == (char)128) { e.Handled = true; return; }

            // The comma is rewritten before the digit test, so it passes as a point. For example,
            // typing "12" then ',' gives "12.", and a second ',' is rejected by the one-point
            // check below.
            if (e.KeyChar == ',') { e.KeyChar = '.'; }

            if (!char.IsControl(e.KeyChar)
               && !char.IsDigit(e.KeyChar)
               && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
               && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The joined tags are the same format SetCheckCategorys splits on load. For example,
            // checked tags "3" and "7" give "3,7".
            obTpv_loyalty_settingDTO.listaCategorias = string.Join(",", GetCheckCategorys(trvCategorias.Nodes));

            // Set loyalty settings.
            if (!chkActivar.Checked)
            { // If loyaltysystem is youselected as "not active"
                // Set loyaltysystem as "not active".
                obTpv_loyalty_settingDTO.loyalty_method = 0;
            }
            else if (chkCosumirPuntos.Checked)
            {
                // Else, if youare using loyalty system as payment method.
                // Set loyalty_method as payment method.
                obTpv_loyalty_settingDTO.loyalty_method = 1;
            }
            else
            { // Else, youare not using it as payment method.
                // Set loyaltymethod as loyalty system (add discounts).
                obTpv_loyalty_settingDTO.loyalty_method = 2;
            }

            // Save loyalty setting in local properties.
            Settings.Default.Save();

            // Update data (this will update in the database).
            obTpv_loyalty_settingDAO.update(obTpv_loyalty_settingDTO);

            // The dialog closes only after update returns.
            Close();
        }

        /// <summary>
        /// Changes to compatibility are written to the database at once through update, without
        /// waiting for btnGuardar. The update sends the whole DTO, so any other edits already bound
        /// into it are saved along with it.
        /// </summary>
        private void chkCombinarLoyaltys_CheckedChanged(object sender, EventArgs e)
        {
            if (onLoad) return;

            // In embedded mode the change is undone with onLoad set, so the undo does not come
            // back into this handler, and a warning is shown.
            if (Settings.Default.blIsEmbedded)
            {
                onLoad = true;
                chkCombinarLoyaltys.Checked = !chkCombinarLoyaltys.Checked;
                MessageBox.Show(PerformTranslate("ONLINE_NEED", TranslationType.PageTypeConfigurations),
                                    PerformTranslate("IMPORTANT_WARNING", TranslationType.PageTypeConfigurations),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                onLoad = false;
            }
            else
            {

                if (chkCombinarLoyaltys.Checked)
                {

                    // Answering No unchecks the box again under onLoad and saves nothing.
                    if (MessageBox.Show(PerformTranslate("COMPATIBLELOYALTY_ENABLE_WARNING", TranslationType.PageTypeConfigurations),
                                    PerformTranslate("IMPORTANT_WARNING", TranslationType.PageTypeConfigurations),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        onLoad = true;
                        chkCombinarLoyaltys.Checked = false;

                        onLoad = false;
                        return;
                    }

                    // Compatibility is stored only when compatibilityModule returns true. Turning
                    // it on also forces decimal_points to 0 in the saved record.
                    if (loyaltyDAO.compatibilityModule())
                    {
                        obTpv_loyalty_settingDTO.compatibility = 1;

                        obTpv_loyalty_settingDTO.decimal_points = 0;

                        obTpv_loyalty_settingDAO.update(obTpv_loyalty_settingDTO);
                    }
                }
                else
                {
                    // Answering No re-checks the box. Otherwise compatibility 0 is saved
                    // immediately.
                    if (MessageBox.Show(PerformTranslate("COMPATIBLELOYALTY_DISABLE_WARNING", TranslationType.PageTypeConfigurations),
                                    PerformTranslate("IMPORTANT_WARNING", TranslationType.PageTypeConfigurations),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        onLoad = true;
                        chkCombinarLoyaltys.Checked = true;

                        onLoad = false;
                        return;
                    }
                    obTpv_loyalty_settingDTO.compatibility = 0;
                    obTpv_loyalty_settingDAO.update(obTpv_loyalty_settingDTO);
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void swcTicketRegalo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Item values have the form "group|shop". For example, "1|3" loads the categories of shop
        /// 3, "1|0" loads every shop's categories and keeps group 1, and "0|x" loads every shop's
        /// categories and clears both ids to null before the reload.
        /// </summary>
        private void cmbMultitiendas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During cargarDatos the handler only fills the tree, so the first load can check the
            // saved categories.
            if (onLoad)
            {
                obCategorias.LoadCategoryTreeViewAllShops(trvCategorias);
                return;
            }
            // A value containing "System", or no selected item, shows the MULTITIENDASVACIO
            // warning and keeps the current settings loaded.
            if (cmbMultitiendas.SelectedItem != null && !cmbMultitiendas.SelectedValue.ToString().Contains("System"))
            {
                // The value must contain a '|'; without one, vector[1] throws
                // IndexOutOfRangeException.
                string[] vector = cmbMultitiendas.SelectedValue.ToString().Split('|');
                string id_shop_group = vector[0].ToString();
                string id_shop = vector[1].ToString();

                obTpv_loyalty_settingDTO.id_shop_group = id_shop_group;
                obTpv_loyalty_settingDTO.id_shop = id_shop;

                if (id_shop_group == "0")
                {
                    obCategorias.LoadCategoryTreeViewAllShops(trvCategorias);
                    obTpv_loyalty_settingDTO.id_shop_group = null;
                    obTpv_loyalty_settingDTO.id_shop = null;
                }
                else if (id_shop == "0")
                {
                    obCategorias.LoadCategoryTreeViewAllShops(trvCategorias);
                }
                else
                {
                    obCategorias.LoadCategoryTreeViewByShop(trvCategorias, id_shop, false);
                }
            }
            else
            {
                MessageBox.Show(
                   PerformTranslate("MULTITIENDASVACIO", TranslationType.PageTypeConfigurations));

                return;
            }
            // The reload runs after the tree is rebuilt, so SetCheckCategorys checks nodes of the
            // new shop's tree.
            cargarDatos(true);
            switch (obTpv_loyalty_settingDTO.loyalty_method)
            {
                default: break;
                case 0: chkActivar.Checked = false; break;
                case 1: chkActivar.Checked = true;
                    chkCosumirPuntos.Checked = true;
                    break;
                // Unlike the constructor, case 2 here also clears chkCosumirPuntos, so a box left
                // checked by the previous shop does not carry over.
                case 2: chkActivar.Checked = true;
                    chkCosumirPuntos.Checked = false;
                    break;
            }
        }
        /// <summary>
        /// Nothing is saved here. The binding writes share_settings into the DTO, and btnGuardar
        /// persists it later.
        /// </summary>
        private void chkShareOptions_CheckedChanged(object sender, EventArgs e)
        {
            if (onLoad) return;
            if (Settings.Default.blIsEmbedded)
            {
                onLoad = true;
                chkShareOptions.Checked = !chkShareOptions.Checked;
                MessageBox.Show(PerformTranslate("ONLINE_NEED", TranslationType.PageTypeConfigurations),
                                    PerformTranslate("IMPORTANT_WARNING", TranslationType.PageTypeConfigurations),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                onLoad = false;
            }
            else
            {
                // Only unchecking asks for confirmation. Cancel re-checks the box under onLoad,
                // while checking it again goes through without a prompt.
                if (!chkShareOptions.Checked)
                {
                    if (MessageBox.Show(PerformTranslate("ENABLESHAREOPTIONS", TranslationType.PageTypeConfigurations), PerformTranslate("IMPORTANT_WARNING", TranslationType.PageTypeConfigurations), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        onLoad = true;
                        chkShareOptions.Checked = true;
                        onLoad = false;
                    }

                }
            }
        }

        /// <summary>
        /// Every node at every depth is set explicitly, so checks left from a previous shop are
        /// cleared. Parents and children are checked independently, because a TreeView does not
        /// pass a parent's check down to its children. For example, with the list ["3","7"], the
        /// node tagged "3" is checked and the node tagged "5" is cleared. A Tag that is not a
        /// string counts as no match.
        /// </summary>
        private void SetCheckCategorys(TreeNodeCollection trv, List<string> lista)
        {
            foreach (TreeNode nodo in trv)
            {
                if (lista.Contains(nodo.Tag as string))
                {
                    nodo.Checked = true;
                }
                else
                {
                    nodo.Checked = false;
                }
                if (nodo.Nodes != null)
                {
                    SetCheckCategorys(nodo.Nodes, lista);
                }
            }
        }
        /// <summary>
        /// Walks the tree depth-first and adds a parent's tag before its children's. Tags that
        /// repeat are kept as duplicates. Each checked node must have a Tag, because calling
        /// ToString on a null Tag throws.
        /// </summary>
        private List<string> GetCheckCategorys(TreeNodeCollection trv)
        {
            List<string> ids = new List<string>();
            foreach (TreeNode nodo in trv)
            {
                if (nodo.Checked)
                    ids.Add(nodo.Tag.ToString());
                if (nodo.Nodes != null)
                    ids.AddRange(GetCheckCategorys(nodo.Nodes));
            }
            return ids;
        }

        /// <summary>
        /// Keeps the unbound one_point value in step with the box on every text change, including
        /// the assignment made in cargarDatos.
        /// </summary>
        private void txt1punto_TextChanged(object sender, EventArgs e)
        {
            obTpv_loyalty_settingDTO.one_point = Tools.ConvertToDecimal(txt1punto.Text);
        }
    }


}
