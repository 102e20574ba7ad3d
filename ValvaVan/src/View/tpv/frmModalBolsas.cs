/*
 * Lets the user assign a product line to each of four bag slots, shown as the ALT + 1 to ALT + 4
 * panels, and keeps the choices in application settings. The constructor styles the controls from
 * an XML template and translates them. It then reads the stored bolsasDTO from
 * Settings.Default.serBolsas, or starts a new one, and fills the read-only boxes. Each ASIGNAR
 * button goes through newBag, which opens frmNuevaLineaManual on that slot and copies back the
 * product and image when it returns OK. The click handler then refreshes that slot's boxes and
 * saves. The bolsas field is the one piece of state that the handlers, loadData and save all read
 * and write.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalBolsas : FormBase
    {
        
        ps_productDAO controller = new ps_productDAO();
        CValoresAtributos obValoresAtributos = new CValoresAtributos();
        CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();

        CXml obXml;
        CAtributos obAtributos = new CAtributos();
        CAlmacenes obAlmacenes;
        CMultitienda obMultitienda;
        CCategorias obCategorias;

        string default_language_id = Settings.Default.strIdLang;
        string id_warehouse = "";
        string id_shop = "";
        string default_country_id = Settings.Default.strIdCountry;
        string ps_ = Settings.Default.strBDPrefix;

        string consultaBase = "", filtros = "", eleccion = "", orden2 = "", filtroStock = "";
        private string strCategorias;

        /// <summary>
        /// Holds the four slots; assigned in the constructor and written back whole to
        /// Settings.Default.serBolsas by save.
        /// </summary>
        bolsasDTO bolsas;

        public frmModalBolsas()
        {
            // Must run first, because the template, translation and loadData steps below all set
            // properties on the designer's controls.
            InitializeComponent();
            DoubleBuffered = true;

            // Created before cargarPlantilla, which uses obXml on its first line.
            obXml = new CXml();
            cargarPlantilla();
            // Translation runs after styling, so it only changes text, not the colours and fonts
            // just set from the template.
            TranslateForm(this, TranslationType.Tpv);

            // Set after TranslateForm, so this title is the one left on the bar.
            mshFormulario.lblForm.Text = PerformTranslate("INFORMES_VENTAS_DIARIO", TranslationType.Tpv, 0);

            // On a first run nothing is stored and the value is null; a new bolsasDTO replaces it
            // so later code can read its slot properties.
            bolsas = Settings.Default.serBolsas;
            if (bolsas == null)
            {
                bolsas = new bolsasDTO();
            }

            // Runs only once bolsas is non-null, since loadData reads its four slots.
            loadData();
        }

        /// <summary>
        /// Each block calls getElemento for one template section and then reads BackColor, Font,
        /// FontSize and ForeColor for the controls listed under it. A new control must be styled
        /// inside the block for the section it should take from.
        /// </summary>
        void cargarPlantilla()
        {
            // Any failure shows its message and stops styling at that point, so later controls
            // keep their designer values while the constructor goes on.
            try
            {
                //CARGAR PLANTILLA
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                //FORMULARIO
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                //ICON
                Icon = Resources.logo_form;

                //PANEL PRINCIPAL
                obXml.getElemento("panelPrincipal");
                // Fixed colours rather than template values; panel5 is the only slot panel given
                // one here.
                pnlPrincipal.BackColor = ColorTranslator.FromHtml("#292929");
                panel5.BackColor = ColorTranslator.FromHtml("#292929");

                //PANEL METROSHELL
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //PANEL LABEL
                obXml.getElemento("label");
                lblAlt1.BackColor = obXml.getColor("BackColor");
                lblAlt1.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt1.ForeColor = obXml.getColor("ForeColor");
                lblAlt1Name.BackColor = obXml.getColor("BackColor");
                lblAlt1Name.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt1Name.ForeColor = obXml.getColor("ForeColor");
                lblAlt1Price.BackColor = obXml.getColor("BackColor");
                lblAlt1Price.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt1Price.ForeColor = obXml.getColor("ForeColor");
                lblAlt2.BackColor = obXml.getColor("BackColor");
                lblAlt2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt2.ForeColor = obXml.getColor("ForeColor");
                lblAlt2Name.BackColor = obXml.getColor("BackColor");
                lblAlt2Name.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt2Name.ForeColor = obXml.getColor("ForeColor");
                lblAlt2Price.BackColor = obXml.getColor("BackColor");
                lblAlt2Price.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt2Price.ForeColor = obXml.getColor("ForeColor");
                lblAlt3.BackColor = obXml.getColor("BackColor");
                lblAlt3.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt3.ForeColor = obXml.getColor("ForeColor");
                lblAlt3Name.BackColor = obXml.getColor("BackColor");
                lblAlt3Name.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt3Name.ForeColor = obXml.getColor("ForeColor");
                lblAlt3Price.BackColor = obXml.getColor("BackColor");
                lblAlt3Price.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt3Price.ForeColor = obXml.getColor("ForeColor");
                lblAlt4.BackColor = obXml.getColor("BackColor");
                lblAlt4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt4.ForeColor = obXml.getColor("ForeColor");
                lblAlt4Name.BackColor = obXml.getColor("BackColor");
                lblAlt4Name.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt4Name.ForeColor = obXml.getColor("ForeColor");
                lblAlt4Price.BackColor = obXml.getColor("BackColor");
                lblAlt4Price.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlt4Price.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Uses the template font name at a fixed size of 9 rather than the template's
                // FontSize.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), 9, FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //PANEL TEXTBOX
                obXml.getElemento("textbox");
                tbAlt1Name.BackColor = obXml.getColor("BackColor");
                tbAlt1Name.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                tbAlt1Name.ForeColor = obXml.getColor("ForeColor");
                tbAlt1Price.BackColor = obXml.getColor("BackColor");
                tbAlt1Price.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                tbAlt1Price.ForeColor = obXml.getColor("ForeColor");
                tbAlt2Name.BackColor = obXml.getColor("BackColor");
                tbAlt2Name.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                tbAlt2Name.ForeColor = obXml.getColor("ForeColor");
                tbAlt2Price.BackColor = obXml.getColor("BackColor");
                tbAlt2Price.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                tbAlt2Price.ForeColor = obXml.getColor("ForeColor");
                tbAlt3Name.BackColor = obXml.getColor("BackColor");
                tbAlt3Name.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                tbAlt3Name.ForeColor = obXml.getColor("ForeColor");
                tbAlt3Price.BackColor = obXml.getColor("BackColor");
                tbAlt3Price.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                tbAlt3Price.ForeColor = obXml.getColor("ForeColor");
                // The slot-4 boxes get only back colour and font here, so their ForeColor stays as
                // set in the designer.
                tbAlt4Name.BackColor = obXml.getColor("BackColor");
                tbAlt4Name.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                tbAlt4Price.BackColor = obXml.getColor("BackColor");
                tbAlt4Price.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);

                // Button section, applied to the four ASIGNAR buttons only; btnOk keeps its
                // designer look.
                obXml.getElemento("button");
                btnAsig1.BackColor = obXml.getColor("BackColor");
                btnAsig1.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAsig1.ForeColor = obXml.getColor("ForeColor");
                btnAsig2.BackColor = obXml.getColor("BackColor");
                btnAsig2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAsig2.ForeColor = obXml.getColor("ForeColor");
                btnAsig3.BackColor = obXml.getColor("BackColor");
                btnAsig3.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAsig3.ForeColor = obXml.getColor("ForeColor");
                btnAsig4.BackColor = obXml.getColor("BackColor");
                btnAsig4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAsig4.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the boxes slot by slot inside one try. If a slot or its detalles is null, the
        /// exception ends the method. For example, with slot 2 unset and slots 3 and 4 set, only
        /// slot 1 is shown and the boxes for slots 2 to 4 stay blank.
        /// </summary>
        private void loadData()
        {
            try
            {
                tbAlt1Name.Text = bolsas.bolsa1.detalles.product_name;
                tbAlt1Price.Text = Tools.decimalFormatToString(bolsas.bolsa1.detalles.unit_price_tax_incl);

                tbAlt2Name.Text = bolsas.bolsa2.detalles.product_name;
                tbAlt2Price.Text = Tools.decimalFormatToString(bolsas.bolsa2.detalles.unit_price_tax_incl);

                tbAlt3Name.Text = bolsas.bolsa3.detalles.product_name;
                tbAlt3Price.Text = Tools.decimalFormatToString(bolsas.bolsa3.detalles.unit_price_tax_incl);

                tbAlt4Name.Text = bolsas.bolsa4.detalles.product_name;
                tbAlt4Price.Text = Tools.decimalFormatToString(bolsas.bolsa4.detalles.unit_price_tax_incl);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Casts sender to NumericUpDown, so attaching it to any other control type throws
        /// InvalidCastException. It rewrites the text with a comma in place of a dot.
        /// </summary>
        void numericUp_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nUp = (NumericUpDown)sender;
            nUp.Text = nUp.Text.Replace('.', ',');
        }

        /// <summary>
        /// Stores the whole bolsas object in user settings and writes them to disk. The assign
        /// handlers call it after each slot, and guardar calls it once more.
        /// </summary>
        void save()
        {
            Settings.Default.serBolsas = bolsas;
            Settings.Default.Save();
        }

        /// <summary>
        /// Saves before setting DialogResult, so the caller sees OK only after the settings are
        /// written.
        /// </summary>
        void guardar(object sender, EventArgs e)
        {
            save();
            
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns the same articulo it was given. It is updated only when the editor returns OK.
        /// On cancel it comes back unchanged, so a slot that was never assigned still has a null
        /// detalles.
        /// </summary>
        bolsaDTO newBag(bolsaDTO articulo)
        {
            frmNuevaLineaManual formNueva;

            try
            {
                // The first argument path reads the default TPV customer from settings. If that
                // read or the form constructor throws, the catch below builds the editor with a
                // customer looked up by a fixed email.
                formNueva = new frmNuevaLineaManual(true, ValvaVan.Properties.Settings.Default.obClienteDefectoTPV.id_customer, true, articulo);
            }
            catch
            {
                // The table name is the configured prefix plus "customer", with limit 1 taking a
                // single row. If the query finds no row and returns null, reading Id_customer on
                // the next line throws outside any try.
                ps_customerDTO customer = Tools.ejecutaConsultaGenericoObjeto<ps_customerDTO>("SELECT `id_customer`,`firstname`,`lastname`,`email`,`id_default_group` from " + Settings.Default.strBDPrefix + "customer" + " WHERE email = 'valvavan@tpv.com' limit 1;");

                formNueva = new frmNuevaLineaManual(true, customer.Id_customer, true, articulo);
            }

            // Shows the wait cursor while the modal is being opened.
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(formNueva) == DialogResult.OK)
            {
                // articulo is used here without a null check, so a null slot that reaches an OK
                // result throws. Only detalles and the image are replaced; any other slot data is
                // kept.
                articulo.detalles = formNueva.producto;
                articulo.imagen = formNueva.mybag.imagen;
            }

            return articulo;
        }

        /// <summary>
        /// Each assign button edits one slot, refreshes its two boxes and saves straight away, so a
        /// choice persists even if the dialog is closed without pressing OK. If the slot's detalles
        /// is still null after the editor, the handler returns without refreshing or saving.
        /// </summary>
        private void numAlt1chg_Click(object sender, EventArgs e)
        {
            bolsas.bolsa1 = newBag(bolsas.bolsa1);
            // Cancelling on a never-assigned slot leaves detalles null and ends here. On a slot
            // assigned before, detalles keeps its old value, so the boxes are rewritten unchanged
            // and the settings are saved again.
            if (bolsas.bolsa1.detalles == null)
                return;

            tbAlt1Name.Text = bolsas.bolsa1.detalles.product_name;
            tbAlt1Price.Text = Tools.decimalFormatToString(bolsas.bolsa1.detalles.unit_price_tax_incl);
            save();
        }

        private void numAlt2chg_Click(object sender, EventArgs e)
        {
            // Same flow as slot 1, for bolsa2 and the slot-2 boxes.
            bolsas.bolsa2 = newBag(bolsas.bolsa2);
            if (bolsas.bolsa2.detalles == null)
                return;

            tbAlt2Name.Text = bolsas.bolsa2.detalles.product_name;
            tbAlt2Price.Text = Tools.decimalFormatToString(bolsas.bolsa2.detalles.unit_price_tax_incl);
            save();
        }

        private void numAlt3chg_Click(object sender, EventArgs e)
        {
            // Same flow as slot 1, for bolsa3 and the slot-3 boxes.
            bolsas.bolsa3 = newBag(bolsas.bolsa3);
            if (bolsas.bolsa3.detalles == null)
                return;

            tbAlt3Name.Text = bolsas.bolsa3.detalles.product_name;
            tbAlt3Price.Text = Tools.decimalFormatToString(bolsas.bolsa3.detalles.unit_price_tax_incl);
            save();
        }

        private void numAlt4chg_Click(object sender, EventArgs e)
        {
            // Same flow as slot 1, for bolsa4 and the slot-4 boxes.
            bolsas.bolsa4 = newBag(bolsas.bolsa4);
            if (bolsas.bolsa4.detalles == null)
                return;

            tbAlt4Name.Text = bolsas.bolsa4.detalles.product_name;
            tbAlt4Price.Text = Tools.decimalFormatToString(bolsas.bolsa4.detalles.unit_price_tax_incl);
            save();
        }
    }
}
