/*
 * Lets the user choose which order states are stored under the configuration key
 * PS_DELUXE_INVOICE_BLOCK_ORDER_STATES. The constructor styles the form from an XML template and
 * opens the connection. It then loads the non-deleted states, with names in the configured
 * language, into the checked list and checks those already in the stored comma-separated value.
 * Saving writes the checked ids back in the same format and closes the dialog with OK.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.View.Facturacion
{
    public partial class frmModalSeleccionaEstados : FormBase
    {

        private CXml obXml;
        /// <summary>
        /// Ids parsed from the stored setting. They are compared to Id_order_state as exact
        /// strings. The list stays empty when the setting is null or empty, so nothing starts
        /// checked.
        /// </summary>
        private List<string> id_orders_preselected = new List<string>();
        private CConfiguration obConfiguration = new CConfiguration();

        public frmModalSeleccionaEstados()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this);
            Tools.AbrirConexion();

            string estados_preseleccionados = obConfiguration.getValue("PS_DELUXE_INVOICE_BLOCK_ORDER_STATES");

            // Only states with deleted = 0 that have a row for strIdLang are returned, so a state
            // with no name in that language is not listed. A null language id is escaped as an
            // empty string.
            List<ps_order_stateDTO> states = Tools.ejecutaConsultaGenericoTabla<ps_order_stateDTO>("Select os.*,osl.name FROM " + Settings.Default.strBDPrefix + "order_state as os INNER JOIN " + Settings.Default.strBDPrefix + "order_state_lang as osl on (os.id_order_state = osl.id_order_state and osl.id_lang = '" + MySqlHelper.EscapeString(Settings.Default.strIdLang ?? "") + "') where os.deleted = 0;");

            // Binding through DataSource makes every item a ps_order_stateDTO, which the checking
            // and saving loops cast back to.
            clbEstados.DataSource = new BindingList<ps_order_stateDTO>(states);
            clbEstados.DisplayMember = "name";
            clbEstados.ValueMember = "id_order_state";

            if (!String.IsNullOrEmpty(estados_preseleccionados))
            {
                id_orders_preselected = estados_preseleccionados.Split(',').ToList();
            }

            // This must run after DataSource is set; before that the list has no items to match.
            marca_preseleccionados();
        }

        /// <summary>
        /// Walks all items and checks those whose id is in id_orders_preselected. It only sets
        /// checks and never clears them.
        /// </summary>
        private void marca_preseleccionados()
        {
            for (int i = 0; i < clbEstados.Items.Count; i++)
            {
                ps_order_stateDTO estado = (ps_order_stateDTO)clbEstados.Items[i];

                if (id_orders_preselected.Contains(estado.Id_order_state))
                {
                    clbEstados.SetItemChecked(i, true);
                }
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {

            string estados_preseleccionados = "";

            // Example: checked ids 2 and 5 build "2,5,", and TrimEnd turns it into "2,5". With
            // nothing checked, an empty string is saved.
            for (int i = 0; i < clbEstados.CheckedItems.Count; i++)
            {
                ps_order_stateDTO estado = (ps_order_stateDTO)clbEstados.CheckedItems[i];

                estados_preseleccionados += estado.Id_order_state + ",";
            }

            estados_preseleccionados = estados_preseleccionados.TrimEnd(',');

            obConfiguration.setValue("PS_DELUXE_INVOICE_BLOCK_ORDER_STATES", estados_preseleccionados);

            DialogResult = DialogResult.OK;
            Close();
        }



        /// <summary>
        /// Each getElemento call is followed by the reads for that section. If any step throws, the
        /// message is shown and later steps are skipped, so the remaining controls keep their
        /// designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");

                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("textbox");

                this.obXml.getElemento("panelTextBox");

                this.obXml.getElemento("panelNumerico");

                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

       



    }
}
