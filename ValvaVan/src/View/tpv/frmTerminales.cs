/*
 * Lists the shop's sales terminals from the database and drives their lifecycle: create, edit,
 * configure, open a cash session, close it and view its history. Secondary tabs manage loyalty
 * campaigns, offers and terminal deletion. The constructor ensures tables exist, translates the
 * form, applies permissions, styles it from an XML theme, and then hides actions based on the
 * licence string. Load fills the grids. The open, close and history handlers each look up the
 * terminal's configuration for this machine, then write ids, the configuration and a decimal
 * pattern into Properties.Settings.Default, which is the shared state handed to the modal or sales
 * form they open next. Instance() keeps one cached form, and Dispose clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Avanzado;
using ValvaVan.View.Generics;
using ValvaVan.View.Herramientas;

namespace ValvaVan.View.Tpv
{
    public partial class frmTerminales : FormBase
    {
        /// <summary>
        /// Cached form returned by Instance(); Dispose sets it back to null so the next Instance()
        /// call builds a new form.
        /// </summary>
        private static frmTerminales instancia;
        /// <summary>
        /// Set to true when the form is shown and to false just before this form hides itself to
        /// open the sales form in tsmConectar_Click.
        /// </summary>
        public bool blOpen = true;
        /// <summary>
        /// Used to read the currency sign and the per-shop PS_ROUND_TYPE value while a terminal's
        /// configuration is prepared.
        /// </summary>
        private CConfiguration obConfiguration;
        /// <summary>
        /// Terminal controller whose obTpvConnectionsDTO and obTpvConnectionClosuresDTO are filled
        /// by this form before crearConexion and CrearCierre are called, so it carries state
        /// between those calls.
        /// </summary>
        private CTerminales obTerminales;
        /// <summary>
        /// Theme reader with a current element: getElemento selects an element, and the
        /// getColor/getPropiedad calls that follow read from it, so every read must come after the
        /// matching select.
        /// </summary>
        private CXml obXml;
        private ps_in_permissionsDAO permisosDAO = new ps_in_permissionsDAO();

        #region Constructor, Instancia y Liberación de Recursos

        /// <summary>
        /// The order matters: controls must exist before anything touches them, obXml must exist
        /// before cargarPlantilla, and the licence block runs after modificarinterfaz so it can
        /// hide items that permissions had made visible.
        /// </summary>
        public frmTerminales()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obTerminales = new CTerminales();
            obConfiguration = new CConfiguration();
            // Runs table and column checks against the database on every construction, so the
            // first Instance() call needs a working connection.
            crearTablas();
            traducciones();
            // Must be created before cargarPlantilla below and before any MouseEnter/MouseLeave
            // handler fires, since both read the theme through it.
            obXml = new CXml();
            modificarinterfaz();
            cargarPlantilla();

            // When the licence setting is empty, lic stays empty and contains neither marker
            // checked below, so the restricted branch runs.
            string lic = "";
            if (Properties.Settings.Default.strLicencia != "")
            {
                lic = Properties.Settings.Default.strLicencia;
            }
            // A licence string containing SUITE or TPV keeps the terminal actions. One containing
            // only, say, ERP hides open, close, new, edit, configure and the advanced tab.
            if (!lic.Contains("SUITE") && !lic.Contains("TPV"))
            {
                this.btnNuevo.Visible = false;
                this.btnEditar.Visible = false;
                this.btnConectar.Visible = false;
                this.btnCierre.Visible = false;
                // This overrides modificarinterfaz, which may have set the advanced tab visible
                // when the user holds the delete permission.
                this.pstAvanzado.Visible = false;
                // Hiding this button also changes the terminal list: CargarTerminales passes
                // !btnConfigurar.Visible to cargarTerminales, so a restricted licence loads the
                // list in the other mode.
                this.btnConfigurar.Visible = false;

            }
            // Only the main strip gets this custom renderer; the campaign, offer and advanced
            // strips keep the Professional render mode set in the designer.
            this.tspMenu.Renderer = new img.stripRendered();

            // Evaluated independently of the block above: the permissions button appears only for
            // super users whose licence does not contain ERP.
            this.btnPermisos.Visible = Properties.Settings.Default.blSuperUser && !Properties.Settings.Default.strLicencia.ToString().Contains("ERP");
        }

        /// <summary>
        /// Devuelve una única instancia de la clase frmTerminales.
        /// </summary>
        public static frmTerminales Instance()
        {
            // The form is built on the first call, or again after Dispose has cleared instancia;
            // later calls return the same hidden or visible form.
            if (instancia == null)
            {
                instancia = new frmTerminales();
                instancia.StartPosition = FormStartPosition.CenterScreen;
            }
            return instancia;
        }

        /// <summary>
        /// Hands the whole form to the base TranslateForm with the Message translation type;
        /// designer texts such as TPV_TERM_NUEVO are keys, not display text.
        /// </summary>
        public void traducciones()
        {
            this.TranslateForm(this, TranslationType.Message);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Deletes the selected loyalty campaign after confirmation, then reloads the campaign
        /// grid.
        /// </summary>
        private void btnDeleteCampaing_Click(object sender, EventArgs e)
        {
            // Because of short-circuit evaluation, the confirmation box appears only when a row is
            // active; answering No leaves the data untouched.
            if (this.spgCampaingList.PrimaryGrid.ActiveRow == null || MessageBox.Show("¿Seguro de eliminar la campaña?", "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
            // Cell 0 is the campaingId column bound to id_loyalty_campaing, so this depends on
            // that column staying first in the designer.
            string id = this.spgCampaingList.PrimaryGrid.GetCell(this.spgCampaingList.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
            CConsultasManuales obConsulta = new CConsultasManuales();
            // The id is passed as the :p0 parameter; the table name is built from the configured
            // prefix.
            obConsulta.consultar("DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_loyalty_campaings` WHERE `id_loyalty_campaing` = :p0", id);
            // The campaign's offer-relation rows are removed in a second, separate call after the
            // campaign row itself.
            obConsulta.consultar("DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_loyalty_offer_relation` WHERE `id_loyalty_campaing` = :p0", id);
            // Re-queries the whole table so the deleted row disappears from the grid.
            this.CargarCampaings();
        }

        /// <summary>
        /// Deletes the selected offer and its campaign relations after confirmation, then reloads
        /// the offer grid.
        /// </summary>
        private void btnDeleteOffer_Click(object sender, EventArgs e)
        {
            if (this.spgOffersList.PrimaryGrid.ActiveRow == null || MessageBox.Show("¿Seguro de eliminar la oferta?", "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
            // Cell 0 is offerId, bound to id_loyalty_offer.
            string id = this.spgOffersList.PrimaryGrid.GetCell(this.spgOffersList.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
            CConsultasManuales obConsulta = new CConsultasManuales();
            obConsulta.consultar("DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_loyalty_offers` WHERE `id_loyalty_offer` = :p0", id);
            // Relations are matched on id_loyalty_offer here, whereas the campaign handler matches
            // them on id_loyalty_campaing.
            obConsulta.consultar("DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_loyalty_offer_relation` WHERE `id_loyalty_offer` = :p0", id);
            this.CargarOffers();
        }

        /// <summary>
        /// Deletes a terminal only for employees whose profile name is SuperAdmin or MegaAdmin. The
        /// profile is read fresh from the database for the logged-in employee id in the configured
        /// language.
        /// </summary>
        private void btnDeleteTerminal_Click(object sender, EventArgs e)
        {
            DataTable dtPermisos = new ps_productDAO().ejecutarMainSQL("SELECT a.*,b.* FROM " + Properties.Settings.Default.strBDPrefix +
                                               "employee a inner join " + Properties.Settings.Default.strBDPrefix +
                                               "profile_lang b on a.id_profile = b.id_profile and b.id_lang = " + Properties.Settings.Default.strIdLang + " WHERE a.id_employee = " + Properties.Settings.Default.strIdEmpleado);
            // No row means the employee/profile join found nothing, so an error is shown and the
            // method returns without reloading the grids.
            if (dtPermisos.Rows.Count > 0)
            {
                // Only the first row's name column is checked, and it is compared as an exact,
                // case-sensitive string.
                string perfil = dtPermisos.Rows[0]["name"].ToString();
                if (perfil == "SuperAdmin" || perfil == "MegaAdmin")
                {
                    // The permission check happens before this, so a privileged user with no
                    // active row simply gets no feedback.
                    if (this.dgvTerminalesABorrar.PrimaryGrid.ActiveRow == null)
                        return;

                    if (MessageBox.Show("¿Seguro de eliminar un terminal?. Esto no implica el borrado de los pedidos realizados por el terminal. Solo se elimina de la base de datos, hazlo si ya este terminal no se va a utlizar más. También se borrarán las configuraciones para dicho terminal", "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;

                    // Cell 0 is the idTerminal column bound to id_tpv.
                    string id_tpv = this.dgvTerminalesABorrar.PrimaryGrid.GetCell(this.dgvTerminalesABorrar.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();

                    // The terminal row goes first, then its specific configuration rows for every
                    // machine, because the second statement filters only on id_tpv.
                    new ps_productDAO().ejecutarMainSQL("DELETE FROM " + Properties.Settings.Default.strBDPrefix + "tpv where id_tpv = " + id_tpv);
                    new ps_productDAO().ejecutarMainSQL("DELETE FROM " + Properties.Settings.Default.strBDPrefix + "tpv_specific_config_shop where id_tpv = " + id_tpv);

                    MessageBox.Show("Terminal eliminado con éxito", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("No tienes suficientes privilegios para ejecutar esta acción, para eliminar terminales, debes ser 'SuperAdmin' o 'MegaAdmin', podrás asignar estos perfiles en Prestashop", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Error en la obtención de los permisos del usuario conectado. Contacte con el administrador de la tienda o con nuestro soporte técnico", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached after a successful delete and after a privilege refusal, but not on the
            // early returns; it refreshes both grids, which share one table.
            CargarTerminales();
        }

        /// <summary>
        /// builds the campaing form in Update Mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditCampaing_Click(object sender, EventArgs e)
        {
            // Nothing happens without an active row.
            if (this.spgCampaingList.PrimaryGrid.ActiveRow == null)
                return;

            // The campaign id from cell 0 is passed as a string; btnNewCampaing_Click passes "0"
            // to the same form for a new campaign.
            frmModalLoyaltyCreateCamp modalCreateCamps = new frmModalLoyaltyCreateCamp(this.spgCampaingList.PrimaryGrid.GetCell(this.spgCampaingList.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString());

            modalCreateCamps.ShowDialog();

            // The grid is reloaded whatever the dialog result, so a cancelled edit still triggers
            // a re-query.
            this.CargarCampaings();
        }

        /// <summary>
        /// Build the offer form in Update Mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditOffer_Click(object sender, EventArgs e)
        {
            if (this.spgOffersList.PrimaryGrid.ActiveRow == null)
                return;

            // Same pattern as campaigns: the id from cell 0 opens the offer form for that record.
            frmModalLoyaltyCreateOffer modalCreateOffer = new frmModalLoyaltyCreateOffer(this.spgOffersList.PrimaryGrid.GetCell(this.spgOffersList.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString());

            modalCreateOffer.ShowDialog();

            // Reloads whatever the dialog returned.
            this.CargarOffers();
        }

        private void btnNewCampaing_Click(object sender, EventArgs e)
        {
            // "0" as the id is what distinguishes create from edit for this form.
            frmModalLoyaltyCreateCamp modalCreateCamps = new frmModalLoyaltyCreateCamp("0");

            modalCreateCamps.ShowDialog();

            // Reloads so a newly saved campaign appears.
            this.CargarCampaings();
        }

        /// <summary>
        /// Build the offer modal form in create mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewOffer_Click(object sender, EventArgs e)
        {
            // The string "0" is the create-mode marker, as with campaigns.
            frmModalLoyaltyCreateOffer modalCreateOffer = new frmModalLoyaltyCreateOffer("0");

            modalCreateOffer.ShowDialog();

            this.CargarOffers();
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Aplica las propiedades de los botones de la ventana de opciones relacionada con XML
        /// </summary>
        /// <param name="label">Label que llevará dichas propiedades</param>
        private void cargarBotones(ToolStripLabel label)
        {
            // Restores a toolbar label's normal style by looking up an XML element with the same
            // name as the label, so every hover-enabled label needs a matching element.
            try
            {
                // The document is reopened on every call, which also resets the current element
                // before the select below.
                this.obXml.abrirDocumento("View/Tpv/defaultTerminales.xml", "ventana");
                this.obXml.getElemento(label.Name);
                label.BackColor = this.obXml.getColor("BackColor");
                // The style is always bold; only the family and the size come from the theme.
                label.Font = new Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                label.ForeColor = this.obXml.getColor("ForeColor");
                label.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception exc)
            {
                // Any failure, such as a missing element or image file, is reported in a message
                // box every time the mouse leaves the label.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Aplica las propiedades de los botones de la ventana de opciones relacionada con XML (en Hover)
        /// </summary>
        /// <param name="label">Label que llevará dichas propiedades</param>
        private void cargarBotonesHover(ToolStripLabel label)
        {
            // Hover counterpart of cargarBotones: the element name is the label name plus Hover,
            // so btnNuevo reads btnNuevoHover.
            try
            {
                this.obXml.abrirDocumento("View/Tpv/defaultTerminales.xml", "ventana");
                this.obXml.getElemento(label.Name + "Hover");
                label.BackColor = this.obXml.getColor("BackColor");
                label.Font = new Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                label.ForeColor = this.obXml.getColor("ForeColor");
                label.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception exc)
            {
                // Failures appear on every mouse enter, because this runs from the hover handler.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Fills the campaign grid from the prefixed loyalty campaigns table.
        /// </summary>
        private void CargarCampaings()
        {
            // With auto-generation off, only the three designer columns show, matched by
            // DataPropertyName to the selected fields.
            this.spgCampaingList.PrimaryGrid.AutoGenerateColumns = false;
            // The query selects exactly the three bound columns; each call replaces the data
            // source with a fresh table.
            this.spgCampaingList.PrimaryGrid.DataSource = new ps_productDAO().ejecutarMainSQL("SELECT `id_loyalty_campaing`, `description`, `campaing_code` FROM `" + Properties.Settings.Default.strBDPrefix + "in_loyalty_campaings`");
        }

        /// <summary>
        /// Fills the offer grid; only the id and description columns are bound.
        /// </summary>
        private void CargarOffers()
        {
            this.spgOffersList.PrimaryGrid.AutoGenerateColumns = false;
            // Selects the two fields the designer columns bind to, id_loyalty_offer and
            // description.
            this.spgOffersList.PrimaryGrid.DataSource = new ps_productDAO().ejecutarMainSQL("SELECT `id_loyalty_offer`, `description` FROM `" + Properties.Settings.Default.strBDPrefix + "in_loyalty_offers`");
        }

        /// <summary>
        /// Aplica las propiedades de la ventana de opciones relacionada con XML
        /// </summary>
        private void cargarPlantilla()
        {
            // Applies the theme in one pass. Each getElemento switches the element that the
            // following reads use, and everything sits in a single try, so the first failure skips
            // all the styling after it.
            try
            {
                this.obXml.abrirDocumento("View/Tpv/defaultTerminales.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                // The icon comes from embedded resources, overriding the one loaded by the
                // designer.
                this.Icon = Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                // The four menu strips reuse the panelPrincipal element, because no other element
                // is selected between these reads.
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");
                this.tspMenuAvanzado.BackColor = this.obXml.getColor("BackColor");

                this.tspMenuFidelizacion.BackColor = this.obXml.getColor("BackColor");
                this.tspMenuOfertas.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                // The terminal grid background takes the metroShell colour, since that element is
                // still selected.
                this.dgvTerminales.BackgroundColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                // Only this font size is cast to float explicitly; the button fonts pass the
                // numeric value directly.
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                

                // Each button reads the element with its own name, the same element cargarBotones
                // reads on mouse leave, so leaving a button restores exactly this style.
                this.obXml.getElemento("btnNuevo");
                this.btnNuevo.BackColor = this.obXml.getColor("BackColor");
                this.btnNuevo.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnNuevo.ForeColor = this.obXml.getColor("ForeColor");
                this.btnNuevo.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));


                this.obXml.getElemento("btnEditar");
                this.btnEditar.BackColor = this.obXml.getColor("BackColor");
                this.btnEditar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEditar.ForeColor = this.obXml.getColor("ForeColor");
                this.btnEditar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // The advanced-tab delete button is styled here as well, even when a restricted
                // licence hides its tab.
                this.obXml.getElemento("btnDeleteTerminal");
                this.btnDeleteTerminal.BackColor = this.obXml.getColor("BackColor");
                this.btnDeleteTerminal.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDeleteTerminal.ForeColor = this.obXml.getColor("ForeColor");
                this.btnDeleteTerminal.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnNewCampaing");
                this.btnNewCampaing.BackColor = this.obXml.getColor("BackColor");
                this.btnNewCampaing.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnNewCampaing.ForeColor = this.obXml.getColor("ForeColor");
                this.btnNewCampaing.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnEditCampaing");
                this.btnEditCampaing.BackColor = this.obXml.getColor("BackColor");
                this.btnEditCampaing.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEditCampaing.ForeColor = this.obXml.getColor("ForeColor");
                this.btnEditCampaing.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnDeleteCampaing");
                this.btnDeleteCampaing.BackColor = this.obXml.getColor("BackColor");
                this.btnDeleteCampaing.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDeleteCampaing.ForeColor = this.obXml.getColor("ForeColor");
                this.btnDeleteCampaing.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnNewOffer");
                this.btnNewOffer.BackColor = this.obXml.getColor("BackColor");
                this.btnNewOffer.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnNewOffer.ForeColor = this.obXml.getColor("ForeColor");
                this.btnNewOffer.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnEditOffer");
                this.btnEditOffer.BackColor = this.obXml.getColor("BackColor");
                this.btnEditOffer.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEditOffer.ForeColor = this.obXml.getColor("ForeColor");
                this.btnEditOffer.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnDeleteOffer");
                this.btnDeleteOffer.BackColor = this.obXml.getColor("BackColor");
                this.btnDeleteOffer.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDeleteOffer.ForeColor = this.obXml.getColor("ForeColor");
                this.btnDeleteOffer.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnConectar");
                this.btnConectar.BackColor = this.obXml.getColor("BackColor");
                this.btnConectar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnConectar.ForeColor = this.obXml.getColor("ForeColor");
                this.btnConectar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnConfigurar");
                this.btnConfigurar.BackColor = this.obXml.getColor("BackColor");
                this.btnConfigurar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnConfigurar.ForeColor = this.obXml.getColor("ForeColor");
                this.btnConfigurar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnCierre");
                this.btnCierre.BackColor = this.obXml.getColor("BackColor");
                this.btnCierre.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCierre.ForeColor = this.obXml.getColor("ForeColor");
                this.btnCierre.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // The history and permissions buttons come last, so an error in any earlier
                // element leaves them with their designer style.
                this.obXml.getElemento("btnHistorico");
                this.btnHistorico.BackColor = this.obXml.getColor("BackColor");
                this.btnHistorico.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnHistorico.ForeColor = this.obXml.getColor("ForeColor");
                this.btnHistorico.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnPermisos");
                this.btnPermisos.BackColor = this.obXml.getColor("BackColor");
                this.btnPermisos.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnPermisos.ForeColor = this.obXml.getColor("ForeColor");
                this.btnPermisos.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Carga la lista de los terminales de la tienda
        /// </summary>
        private void CargarTerminales()
        {
            // One table feeds both grids, so the deletion list always shows the same terminals as
            // the main list. The flag is true when the licence block hid the configure button.
            DataTable obTerminalesData = this.obTerminales.cargarTerminales(!this.btnConfigurar.Visible);
            this.dgvTerminales.DataSource = obTerminalesData;

            // Auto-generation is turned off only on the deletion grid, so it shows just its id and
            // name columns.
            dgvTerminalesABorrar.PrimaryGrid.AutoGenerateColumns = false;
            dgvTerminalesABorrar.PrimaryGrid.DataSource = obTerminalesData;
        }

        private void cbxIdioma_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MessageBox.Show(this.PerformTranslate("MSG_REQUERIR_REINICIO", TranslationType.Message), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                switch (this.cbxIdioma.SelectedItem as string)
                {
                    case "Español":
                        Properties.Settings.Default.strLanguaje = "ES";
                        break;
                    case "English":
                        Properties.Settings.Default.strLanguaje = "EN";
                        break;
                    case "Français":
                        Properties.Settings.Default.strLanguaje = "FR";
                        break;
                    case "Português":
                        Properties.Settings.Default.strLanguaje = "PT";
                        break;
                    case "Dansk":
                        Properties.Settings.Default.strLanguaje = "DN";
                        break;
                }
                Properties.Settings.Default.Save();
                Application.Restart();
            }
        }

        /// <summary>
        /// Creamos las tablas para las ofertas y los descuentos
        /// </summary>
        private void crearTablas()
        {
            // Ensures the rate, e-invoice and EAN tables exist by asking each DAO whether its
            // table exists and creating it if not. It then adds any missing columns to the
            // terminal configuration table.
            ps_innova_rates_priceDAO obrsp = new ps_innova_rates_priceDAO();
            if (!obrsp.exists())
            {
                obrsp.create();
            }

            ps_innova_rates_descriptionDAO obrsd = new ps_innova_rates_descriptionDAO();
            if (!obrsd.exists())
            {
                obrsd.create();
            }

            ps_innova_rates_groupDAO obrsg = new ps_innova_rates_groupDAO();
            if (!obrsg.exists())
            {
                obrsg.create();
            }

            // Both DAOs are built before either check; each table is created independently of the
            // other.
            ps_einvoiceDAO obeinvd = new ps_einvoiceDAO();
            ps_eanDAO obean = new ps_eanDAO();
            if (!obeinvd.exists())
            {
                obeinvd.create();
            }
            if (!obean.exists())
            {
                obean.create();
            }

            // 2.4.9 Asegurarnos de que exisste las tabla tpv_config_shop, si existe nos aseguramos que tiene las columnas necesarias
            DataTable obTablaTPVConfigShop = new ps_productDAO().ejecutarMainSQL("SHOW COLUMNS FROM `" + Properties.Settings.Default.strBDPrefix + "tpv_specific_config_shop`");
            // Each flag records whether one required column was found during the scan.
            bool blColumnaIdCurrency = false;
            bool blColumnaIdCountry = false;
            bool blColumnaUdsDec = false;
            // When no rows come back, no ALTER is attempted at all.
            if (obTablaTPVConfigShop.Rows.Count > 0)
            {
                for (int i = 0; i < obTablaTPVConfigShop.Rows.Count; i++)
                {
                    // Column names are compared exactly, so a column with a different case would
                    // not count as present.
                    if (obTablaTPVConfigShop.Rows[i][0].ToString() == "id_currency")
                    {
                        blColumnaIdCurrency = true;
                    }
                    if (obTablaTPVConfigShop.Rows[i][0].ToString() == "id_country")
                    {
                        blColumnaIdCountry = true;
                    }
                    if (obTablaTPVConfigShop.Rows[i][0].ToString() == "uds_decimales")
                    {
                        blColumnaUdsDec = true;
                    }
                    
                }
                // Missing columns are added one at a time, with defaults so existing rows get a
                // value.
                if (!blColumnaIdCurrency)
                {
                    new ps_productDAO().ejecutarMainSQL("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_specific_config_shop ADD id_currency INT (11) DEFAULT '0'");
                }
                if (!blColumnaIdCountry)
                {
                    new ps_productDAO().ejecutarMainSQL("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_specific_config_shop ADD id_country INT (11) DEFAULT '0'");
                }
                if (!blColumnaUdsDec)
                {
                    // A default of 2 for uds_decimales gives the decimal pattern "0.00" when a
                    // terminal is opened, closed or viewed.
                    new ps_productDAO().ejecutarMainSQL("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_specific_config_shop ADD uds_decimales INT (11) DEFAULT '2'");
                }
            }
        }

        /// <summary>
        /// Makes a click on any cell select the whole row, so the toolbar handlers that read
        /// SelectedCells[0].RowIndex act on the clicked terminal.
        /// </summary>
        private void dgvTerminales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                //selecciona la fila en la posicion seleccionada
                this.dgvTerminales.Rows[e.RowIndex].Selected = true;
            }
        }

        private void frmTerminales_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With an ERP or SUITE licence, closing only disposes this form and clears the cached
        /// instance; otherwise closing it ends the application.
        /// </summary>
        private void frmTerminales_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.TieneLicenciaERP())
            {
                this.Dispose();
            }
            else
            {
                try
                {
                    // The loop walks backwards because each Close removes an entry from OpenForms
                    // and shifts the indexes after it.
                    for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    {
                        // Forms are compared by Name, so this form, and any other form carrying
                        // the same Name, is skipped.
                        if (Application.OpenForms[i].Name != this.Name)
                        {
                            Application.OpenForms[i].Close();
                        }
                    }
                    // If closing some form throws, the catch below still exits the thread and the
                    // application.
                    Application.ExitThread();
                    Application.Exit();
                }
                catch
                {
                    Application.ExitThread();
                    Application.Exit();
                }
                
            }
        }

        /// <summary>
        /// Optionally runs the table checks, adjusts the layout for tablet mode, loads all three
        /// grids, and hides the waiting screen.
        /// </summary>
        private void frmTerminales_Load(object sender, EventArgs e)
        {
            cIniArray obIni = new cIniArray();
            // The ini file sits on the root of the current directory's drive. For example, if the
            // current directory is D:\Apps\bin, the path is D:\ValvaVan\advancedConfiguration.ini.
            String ruta = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\advancedConfiguration.ini";
            // A missing file or key returns "false", so the checks run by default.
            string tablesSkip = obIni.IniGet(ruta, "global_options", "skip_table_comprobations", "false");
            // Only the exact string false runs the checks; any other value, such as true, skips
            // both the controller tables and the loyalty tables.
            if (tablesSkip == "false")
            {

                this.obTerminales.crearTablas();
                new ps_loyaltyDAO().crear_loyalty_velvavan();
            }

            // Tablet mode gives taller rows and a taller strip, and moves the grid down to make
            // room; this is set before the data loads.
            if (Properties.Settings.Default.blModoTableta)
            {
                this.dgvTerminales.RowTemplate.Height = 40;
                this.dgvTerminales.Location = new System.Drawing.Point(0, 69);
                this.dgvTerminales.Height = 388;
                this.tspMenu.AutoSize = false;
                this.tspMenu.Height = 43;
            }
            CargarTerminales();
            CargarCampaings();
            CargarOffers();
            // The waiting screen is hidden only after all three grids are filled;
            // tsmConectar_Click shows it again before opening the sales form.
            frmWaiting.ocultar();

        }

        private void frmTerminales_Shown(object sender, EventArgs e)
        {
            blOpen = true;
        }


        /// <summary>
        /// The cast assumes a ToolStripLabel; every item the designer wires to this handler is one.
        /// For btnDeleteCampaing the designer wires it to MouseHover, so that label changes after
        /// the hover delay.
        /// </summary>
        private void mouseEnter(object sender, EventArgs e)
        {
            this.cargarBotonesHover((ToolStripLabel)sender);
        }

        /// <summary>
        /// Restores the normal style from the XML element with the label's own name.
        /// </summary>
        private void mouseLeave(object sender, EventArgs e)
        {
            this.cargarBotones((ToolStripLabel)sender);
        }

        /// <summary>
        /// True when the licence contains ERP or SUITE; this decides whether closing the form
        /// disposes it or exits the application.
        /// </summary>
        private bool TieneLicenciaERP()
        {
            string licencia = Properties.Settings.Default.strLicencia.ToString();
            if (licencia.Contains("ERP") || licencia.Contains("SUITE"))
                return true;
            return false;
        }

        /// <summary>
        /// Prepares the selected terminal's session data and opens the closure modal. It stops
        /// early when this machine has no open connection for the terminal.
        /// </summary>
        private void tsmCierre_Click(object sender, EventArgs e)
        {
            if (this.dgvTerminales.SelectedCells.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cell 0 holds id_tpv; cell 1, read below, holds the terminal name.
                String iIdTpv = this.dgvTerminales.Rows[this.dgvTerminales.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                String iIdEquipo = this.obTerminales.getEquipo();
                // A connection id of "0" means no open session for this machine and terminal.
                String iIdConexion = this.obTerminales.getConexion(iIdEquipo, iIdTpv);
                if (iIdConexion == "0")
                {
                    MessageBox.Show(this.PerformTranslate("TPV_NINGUNA_SESION_ABIERTA", TranslationType.Message), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // These ids go into settings in memory, but they are saved only inside the
                // configuration branch below.
                Properties.Settings.Default.strIdEquipo = iIdEquipo;
                Properties.Settings.Default.strIdConexion = iIdConexion;
                Properties.Settings.Default.strIdTPV = iIdTpv;

                ps_tpv_specific_configDAO obConfTpv = new ps_tpv_specific_configDAO();

                ps_tpv_specific_configDTO obTpvData = obConfTpv.GetConfigByTPVId(iIdTpv, iIdEquipo);
                // With no configuration for this machine, the modal still opens, using the ids set
                // above and whatever other settings were saved earlier.
                if (obTpvData != null)
                {
                    obTpvData.Name = this.dgvTerminales.Rows[this.dgvTerminales.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                    ps_shopDTO obShopData = Tools.ejecutaConsultaGenericoObjeto<ps_shopDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "shop WHERE id_shop = '" + obTpvData.Id_shop + "'");
                    // Copies the shop group from the terminal's shop onto the configuration before
                    // it is stored in settings.
                    obTpvData.Id_shop_group = obShopData.Id_shop_group;

                    // A terminal without a currency cannot be closed here; the message is shown
                    // and the modal never opens.
                    if (String.IsNullOrEmpty(obTpvData.Id_currency) || obTpvData.Id_currency == "0")
                    {
                        MessageBox.Show(this.PerformTranslate("TPV_CARGA_MONEDA", TranslationType.Message), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    obTpvData.SimboloMoneda = obConfiguration.getCurrencySign(obTpvData.Id_currency);

                    ps_currencyDTO obCurrency = Tools.ejecutaConsultaGenericoObjeto<ps_currencyDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "currency WHERE id_currency = '" + obTpvData.Id_currency + "'");

                    // An id that matches no currency row is treated like a missing currency.
                    if (Object.Equals(obCurrency, null))
                    {
                        MessageBox.Show(this.PerformTranslate("TPV_CARGA_MONEDA", TranslationType.Message), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    Tools.cargar_FORMAT_CURRENCY(obCurrency, true);


                    Properties.Settings.Default.obTPV = obTpvData;

                    // The number of decimal units becomes a format pattern. For 0 the pattern
                    // stays "0", for 1 it is "0.0", and for 3 it is "0.000"; the first pass adds
                    // the point and one zero, and each later pass adds one zero.
                    int intUdsdecimales = Tools.ConvertToInt32(obTpvData.Uds_decimales);

                    String strDecPattern = "0";
                    for (int i = 0; i < intUdsdecimales; i++)
                    {
                        if (i == 0)
                        {
                            strDecPattern = strDecPattern + ".0";
                        }
                        else
                        {
                            strDecPattern = strDecPattern + "0";
                        }
                    }
                    Properties.Settings.Default.strDecimalPattern = strDecPattern;
                    Properties.Settings.Default.Save();
                }
                // Opened whether or not the configuration branch ran.
                Tools.abrirModal(new frmModalCierre());
            }
            else
            {
                MessageBox.Show(this.PerformTranslate("TPV_LINEA_NO_SELECCIONADA", TranslationType.Message));
            }
          
        }

        /// <summary>
        /// Opens a cash session on the selected terminal. It validates the configuration, warns
        /// about warehouse and cross-machine mismatches, creates or resumes a connection, records
        /// the initial cash, and then hides this form behind the sales form. Any exception is shown
        /// and logged.
        /// </summary>
        private void tsmConectar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvTerminales.SelectedCells.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Convert.ToString turns a null cell value into an empty string instead of
                    // throwing.
                    String iIdTpv = System.Convert.ToString(this.dgvTerminales.Rows[this.dgvTerminales.SelectedCells[0].RowIndex].Cells[0].Value);
                    String iIdEquipo = this.obTerminales.getEquipo();
                    String iIdConexion = this.obTerminales.getConexion(iIdEquipo, iIdTpv);
                    // The join adds the terminal name as name; the row is limited to this machine,
                    // so a null result means this machine has no configuration for the terminal.
                    ps_tpv_specific_configDTO obConfTpv = Tools.ejecutaConsultaGenericoObjeto<ps_tpv_specific_configDTO>("SELECT tscs.*, tpv_name as name FROM "
                                                                                                        + Properties.Settings.Default.strBDPrefix
                                                                                                        + "tpv_specific_config_shop as tscs INNER JOIN "
                                                                                                        + Properties.Settings.Default.strBDPrefix
                                                                                                        + "tpv as tpv on (tscs.id_tpv = tpv.id_tpv) WHERE tscs.id_tpv = " 
                                                                                                        + iIdTpv + " AND id_equipo_tpv = " + iIdEquipo);
                    // Without a configuration the currency, rounding and warehouse checks are
                    // skipped and the flow goes straight to the consistency check.
                    if (obConfTpv != null)
                    {
                        obConfTpv.Name = this.dgvTerminales.Rows[this.dgvTerminales.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                        ps_shopDTO obShopData = Tools.ejecutaConsultaGenericoObjeto<ps_shopDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "shop WHERE id_shop = '" + obConfTpv.Id_shop + "'");
                        obConfTpv.Id_shop_group = obShopData.Id_shop_group;
                        // The shop's rounding type defaults to "0"; a non-numeric value makes
                        // Int32.Parse throw, which ends in the catch below.
                        Properties.Settings.Default.intRoundType = Int32.Parse(obConfiguration.getValuePorTienda("PS_ROUND_TYPE", obConfTpv.Id_shop, "0"));
                        // A missing or zero currency stops the opening before any connection is
                        // created.
                        if (String.IsNullOrEmpty(obConfTpv.Id_currency) || obConfTpv.Id_currency == "0")
                        {
                            MessageBox.Show(this.PerformTranslate("TPV_CARGA_MONEDA", TranslationType.Message), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        obConfTpv.SimboloMoneda = obConfiguration.getCurrencySign(obConfTpv.Id_currency);

                        ps_currencyDTO obCurrency = Tools.ejecutaConsultaGenericoObjeto<ps_currencyDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "currency WHERE id_currency = '" + obConfTpv.Id_currency + "'");
                        if (Object.Equals(obCurrency, null))
                        {
                            MessageBox.Show(this.PerformTranslate("TPV_CARGA_MONEDA", TranslationType.Message), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        Tools.cargar_FORMAT_CURRENCY(obCurrency, true);


                        Properties.Settings.Default.obTPV = obConfTpv;

                        int intUdsdecimales = Tools.ConvertToInt32(obConfTpv.Uds_decimales);

                        String strDecPattern = "0";
                        for (int i = 0; i < intUdsdecimales; i++)
                        {
                            if (i == 0)
                            {
                                strDecPattern = strDecPattern + ".0";
                            }
                            else
                            {
                                strDecPattern = strDecPattern + "0";
                            }
                        }
                        Properties.Settings.Default.strDecimalPattern = strDecPattern;

                        // The country is read back from the configuration just stored, so this
                        // must follow the assignment to obTPV.
                        Properties.Settings.Default.strIdCountry = Properties.Settings.Default.obTPV.Id_country;
                        Properties.Settings.Default.Save();

                        // The warning only applies when the terminal has no warehouse and the
                        // Tools version check returns false; it lists non-deleted warehouses
                        // linked to the terminal's shop.
                        if (obConfTpv.Id_warehouse == "0" && !Tools.Prestashop17oSuperior())
                        {
                            List<ps_warehouseDTO> obWarehouses = Tools.ejecutaConsultaGenericoTabla<ps_warehouseDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "warehouse w INNER JOIN " + Properties.Settings.Default.strBDPrefix + "warehouse_shop ws ON (w.id_warehouse = ws.id_warehouse and id_shop = " + obConfTpv.Id_shop + ") where deleted = '0';");
                            if (obWarehouses != null && obWarehouses.Count > 0)
                            {
                                DialogResult res = MessageBox.Show("Valvavan ha detectado que el TPV que está intentando abrir no tiene almacén asociado, sin embargo, en el sistema hay presentes más almacenes. Tenga en cuenta que las configuraciones de los TPV se guardan por equipo, si este TPV en otra ubicación tiene asignado un almacén, pero en este equipo no lo lo tiene y vende con él, puede provocar descuadres en el STOCK. Sugerimos que asigne un almacén a este TPV en este equipo antes de continuar. ¿Continuar de todas formas sin asignar ningún almacén?", "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                // Answering No aborts before any connection is touched.
                                if (res == DialogResult.No || res == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                        }

                    }


                    //Se debe controlar si hay múltiples equipos con diferente configuración para el mismo TPV
                    List<ps_tpv_specific_configDTO> obConfTpvAll = Tools.ejecutaConsultaGenericoTabla<ps_tpv_specific_configDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "tpv_specific_config_shop WHERE id_tpv = " + iIdTpv + " GROUP BY id_warehouse, id_shop");
                    if (obConfTpvAll != null && obConfTpvAll.Count > 1)
                    {
                        DialogResult res = MessageBox.Show("Valvavan ha detectado que este TPV no tiene la misma configuración en todos los equipos en los que se utiliza, esto puede provocar serios descuadres de STOCK en el sistema. Velvavan declina toda responsabilidad por fallos causados por nuestra aplicación en el sistema de stock de Prestasop al hacer caso omiso a esta advertencia. ¿Deseas continuar así?", "AVISO MUY IMPORTANTE", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (res == DialogResult.No || res == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                    // The defaults mean a terminal with no existing connection opens without
                    // asking; dracionan becomes Yes only when the user takes over a connection
                    // still being opened.
                    DialogResult result = DialogResult.Yes;
                    DialogResult dracionan = DialogResult.No;

                    // An existing connection is either still being opened (abriendo is "1") or
                    // already open, and each case asks a different question.
                    if (iIdConexion != "0")
                    {
                        string abriendo = Tools.ejecutaConsultaGenericoCampo<string>("select abriendo from " + Properties.Settings.Default.strBDPrefix + "tpv_connections where id_tpv_connection=" + iIdConexion);
                        if (abriendo == "1")
                        {
                            // The default button is the second one, No, so pressing Enter does not
                            // take over the opening connection.
                            dracionan = MessageBox.Show(this.PerformTranslate("TPV_ABRIENDO_CONEXION", TranslationType.Message), this.PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Message), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dracionan == DialogResult.No)
                            {
                                return;
                            }
                        }
                        else
                        {
                            result = MessageBox.Show(this.PerformTranslate("TPV_SESION_ABIERTA", TranslationType.Message), this.PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Message), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }
                    }
                    // Declining the open-session prompt switches to closing that session instead.
                    if (result == DialogResult.No)
                    {
                        //Si ya había una conexión abierta, en el modo tableta no se ha retirado el highlight de la fila.
                        try
                        {
                            // The row is reselected so that tsmCierre_Click, run through
                            // PerformClick, reads the same terminal from SelectedCells.
                            if (dgvTerminales.SelectedCells != null && dgvTerminales.SelectedCells.Count > 0)
                                dgvTerminales.Rows[dgvTerminales.SelectedCells[0].RowIndex].Selected = true;
                        }
                        catch (Exception) { /*no hacemos nada, no hay problema*/ }
                        // Raises this label's Click event, which runs tsmCierre_Click.
                        this.btnCierre.PerformClick();
                    }
                    else if (result == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // A new connection or a taken-over one goes through the initial cash
                        // modal; accepting an already open session skips straight to storing the
                        // ids.
                        if (iIdConexion == "0" || dracionan == DialogResult.Yes)
                        {
                            if (dracionan == DialogResult.Yes)
                            {
                                // When taking over, the existing connection id is reused instead
                                // of creating one.
                                this.obTerminales.obTpvConnectionsDTO.Id_tpv_connection = iIdConexion;
                            }
                            else
                            {
                                this.obTerminales.obTpvConnectionsDTO.Id_tpv_connection = "";
                                // The DTO id is cleared first, then a new connection is created
                                // and its id replaces the "0" in iIdConexion.
                                iIdConexion = this.obTerminales.crearConexion(iIdEquipo, iIdTpv, false);
                            }
                            Cursor.Current = Cursors.WaitCursor;
                            // The last argument tells the modal whether it is resuming an opening
                            // started elsewhere.
                            frmModalEfectivoInicial frmInicialAmount = new frmModalEfectivoInicial(iIdTpv, iIdEquipo, dracionan == DialogResult.Yes);
                            DialogResult resultado = Tools.abrirModal(frmInicialAmount);

                            ps_tpv_connection_closuresDAO obClosuresDAO = new ps_tpv_connection_closuresDAO();
                            if (resultado == DialogResult.OK)
                            {
                                // The zeroed closure record is created only when none exists yet
                                // for this connection; otherwise another user already entered the
                                // initial cash, and it is shown instead.
                                if (obClosuresDAO.getClosuresByIdTpvConnection(iIdConexion).Rows.Count == 0)
                                {
                                    this.obTerminales.terminarApertura(iIdConexion);
                                    //cierre de la conexion
                                    this.obTerminales.obTpvConnectionClosuresDTO = new ps_tpv_connection_closuresDTO();
                                    this.obTerminales.obTpvConnectionClosuresDTO.Id_tpv_connection = iIdConexion;
                                    this.obTerminales.obTpvConnectionClosuresDTO.Ingresos = "0";
                                    this.obTerminales.obTpvConnectionClosuresDTO.Retiradas = "0";
                                    // The initial cash comes from the modal; every other total
                                    // starts at "0".
                                    this.obTerminales.obTpvConnectionClosuresDTO.Saldo_inicial = frmInicialAmount.strEfectivoInicial;
                                    this.obTerminales.obTpvConnectionClosuresDTO.Tickets_generados = "0";
                                    this.obTerminales.obTpvConnectionClosuresDTO.Total_efectivo = "0";
                                    this.obTerminales.obTpvConnectionClosuresDTO.Total_otros_pagos = "0";
                                    this.obTerminales.obTpvConnectionClosuresDTO.Total_tarjetas = "0";
                                    this.obTerminales.obTpvConnectionClosuresDTO.Total_ventas = "0";
                                    this.obTerminales.obTpvConnectionClosuresDTO.cambio = "0";
                                    this.obTerminales.CrearCierre(iIdConexion);
                                }
                                else
                                {
                                    // Reads saldo_inicial from the first closure row of this
                                    // connection to show the value already entered.
                                    string SaldoInicial = this.obTerminales.GetClosuresById(iIdConexion).Rows[0]["saldo_inicial"].ToString();
                                    MessageBox.Show(this.PerformTranslate("TPV_COMPANERO_ASIGNO_INICIAL", TranslationType.Message) + "\n " + SaldoInicial, this.PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Message), MessageBoxButtons.OK, MessageBoxIcon.Question);
                                }
                            }
                            else
                            {
                                // On cancel, the connection is deleted only if it is still opening
                                // and was opened by the machine id stored in settings, a value
                                // this method writes only further down.
                                ps_tpv_connectionsDTO obConnData = this.obTerminales.getConexionData(iIdConexion);
                                if (obConnData != null && obConnData.abriendo == 1)
                                {
                                    if (obConnData.equipo_apertura.ToString() == Properties.Settings.Default.strIdEquipo)
                                    {
                                        this.obTerminales.borrarConexion(iIdConexion, iIdEquipo, iIdTpv);
                                    }
                                }
                                // Returns on cancel whether or not anything was deleted, so the
                                // sales form is not opened.
                                return;
                            }
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        // The ids are saved before the machine configuration is loaded and the
                        // sales form is created.
                        Properties.Settings.Default.strIdEquipo = iIdEquipo;
                        Properties.Settings.Default.strIdConexion = iIdConexion;
                        Properties.Settings.Default.strIdTPV = iIdTpv;
                        Properties.Settings.Default.Save();
                        this.obTerminales.getConfiguracionEquipoTpv(iIdTpv, iIdEquipo);

                        // Tablet mode opens the tablet sales form; otherwise the desktop one
                        // opens. In both cases this form is only hidden, so its closing handlers
                        // do not run.
                        if (Properties.Settings.Default.blModoTableta)
                        {
                            this.Hide();
                            frmWaiting.mostrar();
                            frmCydeNixTableta frmTpvTableta = new frmCydeNixTableta();
                            blOpen = false;
                            frmTpvTableta.Show();
                        }
                        else
                        {
                            this.Hide();
                            frmWaiting.mostrar();
                            frmCydeNix frmtpv = new frmCydeNix();
                            blOpen = false;
                            frmtpv.Show();
                        }
                    }//if (result == DialogResult.Yes)
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("TPV_LINEA_NO_SELECCIONADA", TranslationType.Message));
                }

            }
            catch (Exception ex)
            {
                // Frame 0 is where the exception was thrown; its line number is 0 when no debug
                // symbols are available.
                StackFrame s = new StackTrace(ex, true).GetFrame(0);
                int codeLine = s.GetFileLineNumber();
                MessageBox.Show("No se pudo completar la operación solicitada, inténtalo de nuevo, si el error persiste, ponte en contacto con el soporte técnico. Gracias. " + Environment.NewLine + "Mensaje de error:"+ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                string strMessage = ex.Message;
                if (ex.StackTrace.Contains("\\"))
                {
                    string[] arLine = ex.StackTrace.Split('\\');
                    strMessage += " ---> Error provocado en: " + arLine[arLine.Length - 1] + codeLine;
                }
                else
                {
                    strMessage += " ---> Error provocado en: " + ex.StackTrace + codeLine;
                }
                // The composed message is written to the application log with both flags set to
                // true.
                CAppLogAndDebug.writeLine("Error al abrir el TPV:" + strMessage, true, true);
            }

        }

        /// <summary>
        /// Opens the appearance/configuration modal for the selected terminal on this machine and
        /// saves its result to the database on OK.
        /// </summary>
        private void tsmConfigurar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // This flag is set and saved on every click, even when no row is selected.
            Properties.Settings.Default.boolUpdate136Warning = true;
            Properties.Settings.Default.Save();


            if (this.dgvTerminales.SelectedCells.Count > 0)
            {
                String iIdTpv = this.dgvTerminales.Rows[this.dgvTerminales.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                String iIdEquipo = this.obTerminales.getEquipo();
                // The current machine configuration is loaded before the modal is built, for the
                // modal to start from.
                this.obTerminales.getConfiguracionEquipoTpv(iIdTpv, iIdEquipo);
                frmModalOpcionesApariencia frmConfigTpv = new frmModalOpcionesApariencia(iIdTpv);
                DialogResult dagree = Tools.abrirModal(frmConfigTpv);
                if (dagree == DialogResult.OK)
                {
                    // Only an OK result writes the modal's configuration DTO back for this
                    // terminal.
                    obTerminales.settingsToBd(iIdTpv, frmConfigTpv.obTpvSpecificConfigDTO);
                }

            }
            else
            {
                MessageBox.Show(this.PerformTranslate("TPV_LINEA_NO_SELECCIONADA", TranslationType.Message));
            }
        }

        /// <summary>
        /// Opens the terminal form with the selected id for editing; the list reloads only when
        /// that form ends with OK.
        /// </summary>
        private void tsmEditar_Click(object sender, EventArgs e)
        {
            if (this.dgvTerminales.SelectedCells.Count != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                frmTerminalNuevo frmNuevo = new frmTerminalNuevo(this.dgvTerminales.Rows[this.dgvTerminales.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                Tools.abrirModal(frmNuevo);
                // Checks the form's own DialogResult rather than the value returned by abrirModal.
                if (frmNuevo.DialogResult == DialogResult.OK)
                {
                    CargarTerminales();
                }
            }
            else
            {
                MessageBox.Show(this.PerformTranslate("TPV_LINEA_NO_SELECCIONADA", TranslationType.Message));
            }
        }

        /// <summary>
        /// Prepares the selected terminal's settings, like the close handler does, and opens its
        /// history.
        /// </summary>
        private void tsmHistorico_Click(object sender, EventArgs e)
        {
            if (this.dgvTerminales.SelectedCells.Count > 0)
            {
                Accesobd obConn = new Accesobd();
                // The database connection is reset before the queries below run.
                obConn.resetConnection();
                Cursor.Current = Cursors.WaitCursor;
                String iIdTpv = this.dgvTerminales.Rows[this.dgvTerminales.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                String iIdEquipo = this.obTerminales.getEquipo();
                String iIdConexion = this.obTerminales.getConexion(iIdEquipo, iIdTpv);
                Properties.Settings.Default.strIdEquipo = iIdEquipo;
                Properties.Settings.Default.strIdConexion = iIdConexion;
                Properties.Settings.Default.strIdTPV = iIdTpv;


                // Unlike the open handler, this query has no join, so the name is taken from grid
                // cell 1 below.
                ps_tpv_specific_configDTO obConfTpv = Tools.ejecutaConsultaGenericoObjeto<ps_tpv_specific_configDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "tpv_specific_config_shop WHERE id_tpv = " + iIdTpv + " AND id_equipo_tpv = " + iIdEquipo);
                if (obConfTpv != null)
                {
                    obConfTpv.Name = this.dgvTerminales.Rows[this.dgvTerminales.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                    ps_shopDTO obShopData = Tools.ejecutaConsultaGenericoObjeto<ps_shopDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "shop WHERE id_shop = '" + obConfTpv.Id_shop + "'");
                    obConfTpv.Id_shop_group = obShopData.Id_shop_group;

                    // A missing or zero currency stops here, before the history form opens.
                    if (String.IsNullOrEmpty(obConfTpv.Id_currency) || obConfTpv.Id_currency == "0")
                    {
                        MessageBox.Show(this.PerformTranslate("TPV_CARGA_MONEDA", TranslationType.Message), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    obConfTpv.SimboloMoneda = obConfiguration.getCurrencySign(obConfTpv.Id_currency);

                    ps_currencyDTO obCurrency = Tools.ejecutaConsultaGenericoObjeto<ps_currencyDTO>("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "currency WHERE id_currency = '" + obConfTpv.Id_currency + "'");

                    if (Object.Equals(obCurrency, null))
                    {
                        MessageBox.Show(this.PerformTranslate("TPV_CARGA_MONEDA", TranslationType.Message), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    Tools.cargar_FORMAT_CURRENCY(obCurrency, true);

                    Properties.Settings.Default.obTPV = obConfTpv;

                    int intUdsdecimales = Tools.ConvertToInt32(obConfTpv.Uds_decimales);

                    // Same pattern rule as the other handlers; for example, 2 decimal units give
                    // "0.00".
                    String strDecPattern = "0";
                    for (int i = 0; i < intUdsdecimales; i++)
                    {
                        if (i == 0)
                        {
                            strDecPattern = strDecPattern + ".0";
                        }
                        else
                        {
                            strDecPattern = strDecPattern + "0";
                        }
                    }
                    Properties.Settings.Default.strDecimalPattern = strDecPattern;
                    Properties.Settings.Default.Save();
                }
                // History opens with the ids set above even when no configuration row exists for
                // this machine.
                Tools.abrirModal(new frmHistorico(iIdTpv));
            }
            else
            {
                MessageBox.Show(this.PerformTranslate("TPV_LINEA_NO_SELECCIONADA", TranslationType.Message));
            }
        }

        /// <summary>
        /// Opens the terminal form with no id for a new terminal and reloads the list only on OK.
        /// </summary>
        private void tsmNuevo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            frmTerminalNuevo frmNuevo = new frmTerminalNuevo();
            Tools.abrirModal(frmNuevo);
            if (frmNuevo.DialogResult == DialogResult.OK)
            {
                CargarTerminales();
            }

        }

        /// <summary>
        /// Passes the closing event arguments to the shared helper, so that helper decides what
        /// happens on close.
        /// </summary>
        private void frmTerminales_FormClosing(object sender, FormClosingEventArgs e)
        {
            Tools.aviso_cierre_OFFLINE(e);
        }

        private void tspMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        ///  Borramos o bloqueamos desde la interfaz lo estipulado en los permisos del TPV
        /// </summary>
        private void modificarinterfaz()
        {
            if (!Tools.TienePermiso("-Borrar TPV", true))
            {
                // The licence check in the constructor runs after this, so it can still hide the
                // tab for restricted licences.
                this.pstAvanzado.Visible = false;
            }
            else
            {
                this.pstAvanzado.Visible = true;
            }

            if (!Tools.TienePermiso("-Nuevo TPV", true))
            {
                this.btnNuevo.Enabled = false;
            }
            else
            {
                this.btnNuevo.Enabled = true;
            }

            if (!Tools.TienePermiso("-Editar TPV", true))
            {
                this.btnEditar.Enabled = false;
            }
            else
            {
                this.btnEditar.Enabled = true;
            }

            // Both flag values are tried, so holding the permission in either form enables
            // opening.
            if (!Tools.TienePermiso("-Abrir TPV", true) && !Tools.TienePermiso("-Abrir TPV", false))
            {
                this.btnConectar.Enabled = false;
            }
            else
            {
                this.btnConectar.Enabled = true;
            }

            if (!Tools.TienePermiso("-Configurar TPV", true))
            {
                this.btnConfigurar.Enabled = false;
            }
            else
            {
                this.btnConfigurar.Enabled = true;
            }

            // Closing uses the same either-form rule as opening.
            if (!Tools.TienePermiso("-Cerrar TPV", true) && !Tools.TienePermiso("-Cerrar TPV", false))
            {
                this.btnCierre.Enabled = false;
            }
            else
            {
                this.btnCierre.Enabled = true;
            }

            if (!Tools.TienePermiso("-Consultar Histórico", true) && !Tools.TienePermiso("-Consultar Histórico", false))
            {
                this.btnHistorico.Enabled = false;
            }
            else
            {
                this.btnHistorico.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the profile/permissions editor as a modal; this button is visible only to super
        /// users without an ERP licence.
        /// </summary>
        private void BtnPermisos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            frmGeneralPerfil perfilesOpciones = new frmGeneralPerfil();

            Tools.abrirModal(perfilesOpciones); // Abrimos la ventana modal
        }

        #endregion Metodos Privados

        #region -- Liberar recursos --

        /// <summary>
        /// Libera los recursos que ha estado utilizando el Formulario.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben liberar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components, then clears the cached instance after the base dispose
            // so Instance() builds a new form next time.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            instancia = null;
        }
        #endregion
    }
}
