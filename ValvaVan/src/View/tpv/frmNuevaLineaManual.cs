/*
 * A dialog for entering one hand-typed ticket line: units, product name, cost, a net price and a
 * price with tax, plus a tax rule chosen from a combo box, with an on-screen numeric keypad that
 * writes into whichever numeric field was last clicked. Choosing a rule loads the tax rate, the
 * surcharge rate and their ids into fields, and the two price boxes keep each other in step
 * through those rates, with blPrecio recording which one the user edited last. When the dialog
 * opens as a bag, the units box is locked and an image can be picked, copied next to the drive
 * root and shown. Saving fills producto from the boxes, the rates and a new product id, then
 * closes with DialogResult.OK so the caller can read producto and mybag. Closing by any route
 * writes the current tax rule group id to the settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ValvaVan.Controller;
using ValvaVan.Model;
using System.Globalization;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.DAO;
using ValvaVan.Controller.Clientes;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.View.Tpv
{
    public partial class frmNuevaLineaManual : FormBase
    {
        /// <summary>
        /// The line built by btnGuardar_Click. It stays null until Save is pressed, so a caller
        /// should read it only after a DialogResult.OK.
        /// </summary>
        public ps_order_detailDTONew producto;
        /// <summary>
        /// Replaced by the bag passed to the constructor when one is given. btnAddImage_Click and
        /// btnGuardar_Click write the chosen image path into it.
        /// </summary>
        public bolsaDTO mybag = new bolsaDTO();
        /// <summary>
        /// Used only at save time, to ask incrementId for the shop given in the settings.
        /// </summary>
        private ps_productDAO obProductDAO = new ps_productDAO();

        private CReglasImpuestos obTaxRules;
        private CXml obXml;

        private ps_addressDTO current_address = new ps_addressDTO();
        /// <summary>
        /// Set to true after the net price is edited and to false after the price with tax is
        /// edited. When the tax rule changes, cbxReglaImpuesto_SelectedIndexChanged keeps the side
        /// the user typed and recomputes the other one.
        /// </summary>
        private bool blPrecio;
        /// <summary>
        /// Keypad buffer, built one character at a time by the digit, comma and back buttons. Each
        /// field-click handler clears it, so typing restarts on the newly chosen field. It starts
        /// out null, and C# concatenation treats null as empty, so the first press gives "7" rather
        /// than failing.
        /// </summary>
        private string strValor;
        /// <summary>
        /// Tax rate of the selected rule, as a percentage such as 21 rather than 0.21. It becomes 0
        /// when the shop and address combination removes tax.
        /// </summary>
        private decimal dblTax;
        /// <summary>
        /// Surcharge rate returned for the current rate, client and rule group, also as a
        /// percentage. It is added on top of dblTax for nudPrecioReq and for the price with tax
        /// that is saved.
        /// </summary>
        private decimal dblProcentajeReq;
        /// <summary>
        /// The inner NumericUpDown that procesarKeypad writes to. It starts on the units box and
        /// moves when a numeric field is clicked.
        /// </summary>
        private NumericUpDown nudSelected;
        private bool conIva;
        ps_surchage_eqDAO surchargeDAO = new ps_surchage_eqDAO();
        ps_surchage_eqDAO consultar;
        String strIdCliente;
        /// <summary>
        /// These three ids come from the selected rule and its surcharge lookup. They are copied
        /// into producto only when chkIvaIncluido is checked; otherwise "0" is saved in their
        /// place.
        /// </summary>
        String id_tax;
        String id_tax_rules_group;
        String id_surchage;
        /// <summary>
        /// Path of the image shown on btnShowImage. It starts as the default that a new bolsaDTO
        /// carries, and cargarPlantilla falls back to that same default when this file cannot be
        /// loaded.
        /// </summary>
        String imagen;

        /// <summary>
        /// Constructor for a known address: the tax rules offered and the tax-removal check both
        /// depend on the CDirecciones passed in. obDirecciones must be a CDirecciones, or the cast
        /// throws before the form is built.
        /// </summary>
        public frmNuevaLineaManual(Object obDirecciones, bool conIvaIncluido = true, String idCliente = "", bool esBolsa = false, bolsaDTO bolsa = null)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obTaxRules = new CReglasImpuestos();
            consultar = new ps_surchage_eqDAO();
            strIdCliente = idCliente;
            // Must be set before the rule handler runs below, because that handler uses the
            // address id to decide whether tax is removed.
            current_address = ((CDirecciones)obDirecciones).obAddressDTO;

            // The table must have id_tax_rules_group, name, rate and id_tax columns, since the
            // rule handler reads all four from the selected row.
            DataTable table = obTaxRules.cargarResumen((CDirecciones)obDirecciones);
            cbxReglaImpuesto.DataSource = table;
            cbxReglaImpuesto.ValueMember = "id_tax_rules_group";
            cbxReglaImpuesto.DisplayMember = "name";

            // Selects the row whose group id equals the intPorcentajeImpuesto setting. If several
            // rows match, the last one wins. If none matches, the selection stays wherever binding
            // the data source left it.
            int intIndice = 0;
            foreach (DataRow row in table.Rows)
            {
                if (row["id_tax_rules_group"].ToString() == Properties.Settings.Default.intPorcentajeImpuesto.ToString())
                {
                    cbxReglaImpuesto.SelectedIndex = intIndice;
                }
                intIndice++;
            }

            // Called explicitly so that dblTax, the ids and the surcharge are loaded even when no
            // selection change fired during binding, or when it fired while SelectedValue was not
            // yet numeric.
            cbxReglaImpuesto_SelectedIndexChanged(cbxReglaImpuesto, null);

            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Javascript);

            blPrecio = false;

            // The keypad targets the units box until another field is clicked.
            nudSelected = nudUnidades.nudValor;
            imagen = new bolsaDTO().imagen;
            // In bag mode the units box is locked and both image buttons are shown. A null bag
            // keeps the fresh mybag and the default image.
            if (esBolsa)
            {
                if(bolsa != null)
                {
                    mybag = bolsa;                        
                }
                if (bolsa != null && bolsa.imagen != null)
                {
                    imagen = bolsa.imagen;                        
                }
                nudUnidades.Enabled = false;
                btnAddImage.Visible = true;
                btnShowImage.Visible = true;
            } else
            {
                nudUnidades.Enabled = true;
                btnAddImage.Visible = false;
                btnShowImage.Visible = false;
            }

            if (conIvaIncluido == false)
            {
                conIva = false;
            }
            else
            {
                conIva = true;
            }
            // Runs last because it loads imagen onto btnShowImage, so the bag's image must already
            // be set at this point.
            cargarPlantilla();
        }

        /// <summary>
        /// Constructor used when there is no address. It builds the rule list from cargarResumen()
        /// with no argument, and current_address keeps its fresh DTO, so the tax-removal check
        /// receives the id "0" through the ?? fallback. Apart from that, it follows the same steps
        /// as the other constructor and also hooks KeyDown on the units box.
        /// </summary>
        public frmNuevaLineaManual(bool conIvaIncluido = true, String idCliente = "", bool esBolsa = false, bolsaDTO bolsa = null)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obTaxRules = new CReglasImpuestos();
            consultar = new ps_surchage_eqDAO();
            strIdCliente = idCliente;

            DataTable table = obTaxRules.cargarResumen();
            cbxReglaImpuesto.DataSource = table;
            cbxReglaImpuesto.ValueMember = "id_tax_rules_group";
            cbxReglaImpuesto.DisplayMember = "name";

            int intIndice = 0;
            foreach (DataRow row in table.Rows)
            {
                if (row["id_tax_rules_group"].ToString() == Properties.Settings.Default.intPorcentajeImpuesto.ToString())
                {
                    cbxReglaImpuesto.SelectedIndex = intIndice;
                }
                intIndice++;
            }

            cbxReglaImpuesto_SelectedIndexChanged(cbxReglaImpuesto, null);

            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Javascript);

            blPrecio = false;

            nudSelected = nudUnidades.nudValor;
            // Attaches NudSelected_KeyDown to the inner units control.
            nudSelected.KeyDown += new KeyEventHandler(NudSelected_KeyDown);
            imagen = new bolsaDTO().imagen;
            if (esBolsa)
            {
                if (bolsa != null)
                {
                    mybag = bolsa;
                }
                if (bolsa != null && bolsa.imagen != null)
                {
                    imagen = bolsa.imagen;
                }
                nudUnidades.Enabled = false;
                btnAddImage.Visible = true;
                btnShowImage.Visible = true;
            }
            else
            {
                nudUnidades.Enabled = true;
                btnAddImage.Visible = false;
                btnShowImage.Visible = false;
            }

            if (conIvaIncluido == false)
            {
                conIva = false;
            }
            else
            {
                conIva = true;
            }
            cargarPlantilla();
        }

        private void NudSelected_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Builds producto from the boxes and the rule fields, closes the dialog with OK and leaves
        /// the caller to read producto and mybag. The units, name, net price and cost are read
        /// straight from the controls. The price with tax is computed here and is not read from
        /// nudPrecioIva.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            producto = new ps_order_detailDTONew();

            producto.product_quantity = nudUnidades.Value;
            producto.product_name = txtProducto.Text.ToString();
            producto.unit_price_tax_excl = nudPrecio.Value;
            producto.purchase_supplier_price = nudCoste.Value;
            producto.original_wholesale_price = nudCoste.Value;

            // An unchecked box saves the line as untaxed, with both rates at 0 and both ids at
            // "0". The rule group id is kept either way.
            if (chkIvaIncluido.Checked == true)
            {
                producto.id_tax = id_tax;
                producto.id_surchage = id_surchage;
                producto.tax_rate = dblTax;
                producto.req_rate = dblProcentajeReq;
            }
            else
            {
                producto.id_tax = "0";
                producto.id_surchage = "0";
                producto.tax_rate = 0;
                producto.req_rate = 0;
            }            
            producto.id_tax_rules_group = id_tax_rules_group;
            // Example with a net price of 10, a tax of 21 and a surcharge of 5.2: the tax amount
            // is 2.1, the surcharge amount is 0.52, and the price with tax is 10 + 10 × 26.2 / 100
            // = 12.62. With the box unchecked, both amounts are 0 and the price with tax is 10.
            producto.unit_tax_amount = (producto.unit_price_tax_excl * (producto.tax_rate / 100));
            producto.unit_req_amount = (producto.unit_price_tax_excl * (producto.req_rate / 100));
            producto.unit_price_tax_incl = producto.unit_price_tax_excl + (producto.unit_price_tax_excl * ((producto.tax_rate+producto.req_rate) / 100));

            
            // Runs after every amount has been filled in, so whatever it changes applies to the
            // finished values.
            Tools.redondea_por_linea(producto);
            producto.discount_quantity_applied = 0;
            producto.product_quantity_in_stock = 0;
            producto.id_shop = Properties.Settings.Default.intIdShop.ToString();

            // A new product id is taken on each save for the shop in the settings, and an 8-digit
            // seed from CCrypto is used as the attribute id.
            Int64 product_id = obProductDAO.incrementId(Properties.Settings.Default.intIdShop);
            producto.product_id = product_id.ToString();

            producto.product_attribute_id =  CCrypto.generateNumericSeed(8);

            // Copied even when the form is not in bag mode. In that case imagen still holds the
            // default path.
            mybag.imagen = imagen;

            // Setting DialogResult before Close lets a ShowDialog caller see OK. FormClosing then
            // stores the rule group as the new default.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Styles the form from XML theme files. Each getElemento call comes before the reads that
        /// follow it, and one element serves several controls. A failure anywhere shows its message
        /// and skips the rest, including the surcharge-field visibility at the end.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                obXml.getElemento("btnNuevaLinea");
                this.btnAddImage.BackColor = obXml.getColor("BackColor");
                this.btnAddImage.Image = Image.FromFile(obXml.getPropiedad("Image"));
                this.btnAddImage.FlatAppearance.BorderSize = 0;

                // The document and element are opened again before the show-image button is
                // styled.
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                obXml.getElemento("btnNuevaLinea");
                this.btnShowImage.BackColor = obXml.getColor("BackColor");
                // If the bag's image cannot be loaded, the default bag image is shown instead, so
                // a missing file does not stop the rest of the styling.
                try
                {
                    this.btnShowImage.BackgroundImage = Image.FromFile(imagen);
                }
                catch
                {
                    this.btnShowImage.BackgroundImage = Image.FromFile(new bolsaDTO().imagen);
                }
                this.btnShowImage.BackgroundImageLayout = ImageLayout.Stretch;

                // From here on, values come from the general form layout document.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                // The same label element styles every label, the IVA check box and the title bar's
                // label.
                obXml.getElemento("label");
                this.lblProducto.BackColor = obXml.getColor("BackColor");
                this.lblProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblProducto.ForeColor = obXml.getColor("ForeColor");

                this.lblPrecio.BackColor = obXml.getColor("BackColor");
                this.lblPrecio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblPrecio.ForeColor = obXml.getColor("ForeColor");

                this.lblPrecioIva.BackColor = obXml.getColor("BackColor");
                this.lblPrecioIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblPrecioIva.ForeColor = obXml.getColor("ForeColor");

                this.lblPrecioReq.BackColor = obXml.getColor("BackColor");
                this.lblPrecioReq.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblPrecioReq.ForeColor = obXml.getColor("ForeColor");

                this.lblUnidades.BackColor = obXml.getColor("BackColor");
                this.lblUnidades.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblUnidades.ForeColor = obXml.getColor("ForeColor");

                this.lblCoste.BackColor = obXml.getColor("BackColor");
                this.lblCoste.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblCoste.ForeColor = obXml.getColor("ForeColor");

                this.chkIvaIncluido.BackColor = obXml.getColor("BackColor");
                this.chkIvaIncluido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.chkIvaIncluido.ForeColor = obXml.getColor("ForeColor");

                this.lblImpuesto.BackColor = obXml.getColor("BackColor");
                this.lblImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblImpuesto.ForeColor = obXml.getColor("ForeColor");

                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // The textbox element styles the inner value controls of the numeric fields, the
                // product text box and the rule combo box.
                obXml.getElemento("textbox");
                this.nudUnidades.nudValor.BackColor = obXml.getColor("BackColor");
                this.nudUnidades.nudValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.nudUnidades.nudValor.ForeColor = obXml.getColor("ForeColor");

                this.txtProducto.BackColor = obXml.getColor("BackColor");
                this.txtProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.txtProducto.ForeColor = obXml.getColor("ForeColor");

                this.nudPrecio.nudValor.BackColor = obXml.getColor("BackColor");
                this.nudPrecio.nudValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.nudPrecio.nudValor.ForeColor = obXml.getColor("ForeColor");

                this.nudPrecioIva.nudValor.BackColor = obXml.getColor("BackColor");
                this.nudPrecioIva.nudValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.nudPrecioIva.nudValor.ForeColor = obXml.getColor("ForeColor");

                this.nudPrecioReq.nudValor.BackColor = obXml.getColor("BackColor");
                this.nudPrecioReq.nudValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.nudPrecioReq.nudValor.ForeColor = obXml.getColor("ForeColor");

                this.nudCoste.nudValor.BackColor = obXml.getColor("BackColor");
                this.nudCoste.nudValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.nudCoste.nudValor.ForeColor = obXml.getColor("ForeColor");

                this.cbxReglaImpuesto.BackColor = obXml.getColor("BackColor");
                this.cbxReglaImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.cbxReglaImpuesto.ForeColor = obXml.getColor("ForeColor");

                // The panelNumerico element sets the back panel image on four of the numeric
                // fields.
                obXml.getElemento("panelTextBox");
                this.pnlProducto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.pnlReglaImpuesto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                this.nudUnidades.backPanel.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.nudPrecioIva.backPanel.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.nudPrecioReq.backPanel.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.nudCoste.backPanel.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                this.btnGuardar.BackColor = obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = obXml.getColor("ForeColor");

                // The plus and minus buttons use the element's font family and colours but a fixed
                // size of 13 and the regular style. Their hover and pressed colours are
                // hard-coded.
                this.nudUnidades.btnMenos.BackColor = obXml.getColor("BackColor");
                this.nudUnidades.btnMenos.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudUnidades.btnMenos.ForeColor = obXml.getColor("ForeColor");
                this.nudUnidades.btnMenos.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudUnidades.btnMenos.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudUnidades.btnMas.BackColor = obXml.getColor("BackColor");
                this.nudUnidades.btnMas.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudUnidades.btnMas.ForeColor = obXml.getColor("ForeColor");
                this.nudUnidades.btnMas.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudUnidades.btnMas.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecio.btnMenos.BackColor = obXml.getColor("BackColor");
                this.nudPrecio.btnMenos.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudPrecio.btnMenos.ForeColor = obXml.getColor("ForeColor");
                this.nudPrecio.btnMenos.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecio.btnMenos.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecio.btnMas.BackColor = obXml.getColor("BackColor");
                this.nudPrecio.btnMas.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudPrecio.btnMas.ForeColor = obXml.getColor("ForeColor");
                this.nudPrecio.btnMas.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecio.btnMas.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecioIva.btnMenos.BackColor = obXml.getColor("BackColor");
                this.nudPrecioIva.btnMenos.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudPrecioIva.btnMenos.ForeColor = obXml.getColor("ForeColor");
                this.nudPrecioIva.btnMenos.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecioIva.btnMenos.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecioIva.btnMas.BackColor = obXml.getColor("BackColor");
                this.nudPrecioIva.btnMas.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudPrecioIva.btnMas.ForeColor = obXml.getColor("ForeColor");
                this.nudPrecioIva.btnMas.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecioIva.btnMas.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecioReq.btnMenos.BackColor = obXml.getColor("BackColor");
                this.nudPrecioReq.btnMenos.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudPrecioReq.btnMenos.ForeColor = obXml.getColor("ForeColor");
                this.nudPrecioReq.btnMenos.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecioReq.btnMenos.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecioReq.btnMas.BackColor = obXml.getColor("BackColor");
                this.nudPrecioReq.btnMas.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudPrecioReq.btnMas.ForeColor = obXml.getColor("ForeColor");
                this.nudPrecioReq.btnMas.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecioReq.btnMas.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudCoste.btnMenos.BackColor = obXml.getColor("BackColor");
                this.nudCoste.btnMenos.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudCoste.btnMenos.ForeColor = obXml.getColor("ForeColor");
                this.nudCoste.btnMenos.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudCoste.btnMenos.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
                this.nudCoste.btnMas.BackColor = obXml.getColor("BackColor");
                this.nudCoste.btnMas.Font = new Font(obXml.getPropiedad("Font"), 13F, System.Drawing.FontStyle.Regular);
                this.nudCoste.btnMas.ForeColor = obXml.getColor("ForeColor");
                this.nudCoste.btnMas.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudCoste.btnMas.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);

                // The keypad buttons are themed from their own document, one element per button,
                // looked up by the button's Name.
                obXml.abrirDocumento("View/Tpv/defaultCantidad.xml", "ventana");
                obXml.getElemento("button");

                obXml.getElemento(btnUno.Name);
                this.btnUno.BackColor = obXml.getColor("BackColor");
                this.btnUno.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnUno.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnDos.Name);
                this.btnDos.BackColor = obXml.getColor("BackColor");
                this.btnDos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnDos.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnTres.Name);
                this.btnTres.BackColor = obXml.getColor("BackColor");
                this.btnTres.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnTres.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento(btnCuatro.Name);
                this.btnCuatro.BackColor = obXml.getColor("BackColor");
                this.btnCuatro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnCuatro.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCinco.Name);
                this.btnCinco.BackColor = obXml.getColor("BackColor");
                this.btnCinco.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnCinco.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento(btnSeis.Name);
                this.btnSeis.BackColor = obXml.getColor("BackColor");
                this.btnSeis.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnSeis.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSiete.Name);
                this.btnSiete.BackColor = obXml.getColor("BackColor");
                this.btnSiete.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnSiete.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento(btnOcho.Name);
                this.btnOcho.BackColor = obXml.getColor("BackColor");
                this.btnOcho.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnOcho.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento(btnNueve.Name);
                this.btnNueve.BackColor = obXml.getColor("BackColor");
                this.btnNueve.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnNueve.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnComa.Name);
                this.btnComa.BackColor = obXml.getColor("BackColor");
                this.btnComa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnComa.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCero.Name);
                this.btnCero.BackColor = obXml.getColor("BackColor");
                this.btnCero.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnCero.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento(btnAtras.Name);
                this.btnAtras.BackColor = obXml.getColor("BackColor");
                this.btnAtras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnAtras.ForeColor = obXml.getColor("ForeColor");

                // The keyboard button is styled from the TPV document, which must be reopened
                // because the keypad document replaced it.
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                obXml.getElemento(btnTeclado.Name);
                this.btnTeclado.BackColor = obXml.getColor("BackColor");
                this.btnTeclado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnTeclado.ForeColor = obXml.getColor("ForeColor");
                this.btnTeclado.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));

                // The surcharge price row is shown only when the blRecargoEquivalencia setting is
                // on. The designer hides it by default.
                if (!Properties.Settings.Default.blRecargoEquivalencia)
                {
                    lblPrecioReq.Visible = false;
                    nudPrecioReq.Visible = false;
                }
                else
                {
                    lblPrecioReq.Visible = true;
                    nudPrecioReq.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported through its message alone, and the form still opens,
                // partly styled.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes the other two prices from the net price. Example: a net price of 10, a tax of
        /// 21 and a surcharge of 5.2 give 10 × 1.21 = 12.10 with tax and 10 × 1.262 = 12.62 with
        /// the surcharge. nudPrecioReq is still recomputed while hidden.
        /// </summary>
        private void nudPrecio_ValueChanged(object sender, EventArgs e)
        {
            nudPrecioIva.Value = nudPrecio.Value * (1 + (dblTax / 100));
            nudPrecioReq.Value = nudPrecio.Value * (1 + ((dblTax+ dblProcentajeReq) / 100));
            // Set after the cross-update, so even if setting nudPrecioIva calls its handler, the
            // flag ends up naming the net price as the field last edited.
            blPrecio = true;
        }

        /// <summary>
        /// The reverse direction: the net price is derived by dividing the price with tax by one
        /// plus the tax rate. For example, 12.10 / 1.21 = 10, and the surcharge price is then built
        /// from that net figure.
        /// </summary>
        private void nudPrecioIva_ValueChanged(object sender, EventArgs e)
        {
            nudPrecio.Value = nudPrecioIva.Value / (1 + (dblTax / 100));
            nudPrecioReq.Value = nudPrecio.Value * (1 + ((dblTax + dblProcentajeReq) / 100));            
            blPrecio = false;
        }

        private void nudPrecioReq_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes only the side opposite to the last-edited price, using dblTax alone and not
        /// the surcharge.
        /// </summary>
        private void nudIva_ValueChanged(object sender, EventArgs e)
        {
            if (blPrecio)
            {
                nudPrecioIva.Value = nudPrecio.Value * (1 + (dblTax / 100));
            }
            else
            {
                nudPrecio.Value = nudPrecioIva.Value / (1 + (dblTax / 100));
            }
        }

        /// <summary>
        /// Each numeric field's click handler points the keypad at that field and clears the
        /// buffer, so the next digit starts a new number instead of appending to the old one.
        /// </summary>
        private void nudPrecio_Click(object sender, EventArgs e)
        {
            nudSelected = nudPrecio.nudValor;
            strValor = "";
        }

        private void nudUnidades_Click(object sender, EventArgs e)
        {
            nudSelected = nudUnidades.nudValor;
            strValor = "";
        }

        private void nudPrecioIva_Click(object sender, EventArgs e)
        {
            nudSelected = nudPrecioIva.nudValor;
            strValor = "";
        }

        /// <summary>
        /// Win32 SetForegroundWindow from user32, used once the form is shown.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        /// <summary>
        /// The designer opens the form as TopMost. Once it is shown, that flag is dropped and the
        /// window is brought to the foreground instead, so it gets focus without staying above
        /// every other window.
        /// </summary>
        private void frmNuevaLinea_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            SetForegroundWindow(this.Handle);
        }

        /// <summary>
        /// Ends every running TabTip process, starts a fresh one from the fixed path given here,
        /// and moves focus to the product name box so its typing lands there.
        /// </summary>
        private void btnTeclado_Click(object sender, EventArgs e)
        {
            foreach (System.Diagnostics.Process webarne in System.Diagnostics.Process.GetProcessesByName("TabTip"))
                webarne.Kill();
            System.Diagnostics.Process.Start(System.IO.Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            txtProducto.Focus();
        }

        /// <summary>
        /// Whichever of '.' or ',' is typed is replaced with the current culture's decimal
        /// separator. For example, under a comma culture, "3.5" is entered as "3,5".
        /// </summary>
        private void nudPrecio_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = cSep;
            }
        }

        /// <summary>
        /// Loads the selected rule's rate and ids, applies the shop and address tax removal, sets
        /// the IVA check box to match, fetches the surcharge, and refreshes the prices while
        /// keeping the side the user last edited.
        /// </summary>
        private void cbxReglaImpuesto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the update when SelectedValue is null or its text is not numeric, which can
            // happen while the data source is being bound before ValueMember is set.
            if (cbxReglaImpuesto.SelectedValue != null && CValidations.isDecimal(cbxReglaImpuesto.SelectedValue.ToString()))
            {
                try
                {
                                                            
                    dblTax = Tools.ConvertToDecimal(((DataRowView)cbxReglaImpuesto.SelectedItem)["rate"].ToString());
                    id_tax = ((DataRowView)cbxReglaImpuesto.SelectedItem)["id_tax"].ToString();
                    id_tax_rules_group = ((DataRowView)cbxReglaImpuesto.SelectedItem)["id_tax_rules_group"].ToString();
                    // When this returns true for the shop and the current address (or "0" when
                    // that address has no id), the line is treated as untaxed: the rate and both
                    // ids are forced to zero.
                    if (ModulesDAO.addressShopTaxRemove(Properties.Settings.Default.intIdShop, Int32.Parse(current_address.Id_address ?? "0")))
                    {
                        dblTax = 0;
                        id_tax = "0";
                        id_tax_rules_group = "0";
                    }
                    
                    // A group of "0" means no tax applies, so the box is unchecked and locked. Any
                    // other group re-checks it, which undoes a manual uncheck every time the rule
                    // changes.
                    if (id_tax_rules_group=="0")
                    {
                        chkIvaIncluido.Checked = false;
                        chkIvaIncluido.Enabled = false;
                    }
                    else
                    {
                        chkIvaIncluido.Checked = true;
                        chkIvaIncluido.Enabled = true;
                    }
                    // The surcharge is looked up with the rate after any tax removal, so a removed
                    // tax passes 0 as the rate.
                    ps_surchage_eqDTO rec = consultar.porcentajeRecargoPorPorcentaje(dblTax, strIdCliente, id_tax_rules_group); ;
                    dblProcentajeReq = Tools.ConvertToDecimal(rec.Rate);
                    id_surchage = rec.Id_surchage;
                    
                    // Example: if the last edit was the net price of 10 and the new rate is 10,
                    // the price with tax becomes 11.00. If the last edit was a price with tax of
                    // 12.10 and the new rate is 10, the net price becomes 11.
                    if (blPrecio)
                    {
                        nudPrecioIva.Value = nudPrecio.Value * (1 + (dblTax / 100));
                        nudPrecioReq.Value = nudPrecio.Value * (1 + ((dblTax + dblProcentajeReq) / 100));
                    }
                    else
                    {
                        nudPrecio.Value = nudPrecioIva.Value / (1 + (dblTax / 100));
                        nudPrecioReq.Value = nudPrecio.Value * (1 + ((dblTax + dblProcentajeReq) / 100));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the lookups or conversions is shown as its message, and the
                    // fields keep whatever values were set before the failing step.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Points the keypad at the cost field. Its ValueChanged handler leaves the prices
        /// untouched, so the cost is only read at save time.
        /// </summary>
        private void nudCoste_NumericBoxClick(object sender, EventArgs e)
        {
            nudSelected = nudCoste.nudValor;            
            strValor = "";
        }

        private void nudCoste_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each digit button appends its digit to strValor and pushes the whole buffer into the
        /// selected field. For example, pressing 1, 2, comma and 5 under a comma culture gives
        /// "12,5", which is sent for conversion to 12.5.
        /// </summary>
        private void btnSiete_Click(object sender, EventArgs e)
        {
            strValor = strValor + "7";
            procesarKeypad();

        }

        private void btnOcho_Click(object sender, EventArgs e)
        {
            strValor = strValor + "8";
            procesarKeypad();
        }

        private void btnNueve_Click(object sender, EventArgs e)
        {
            strValor = strValor + "9";
            procesarKeypad();

        }

        private void btnSeis_Click(object sender, EventArgs e)
        {
            strValor = strValor + "6";
            procesarKeypad();
        }

        private void btnCinco_Click(object sender, EventArgs e)
        {
            strValor = strValor + "5";
            procesarKeypad();
        }

        private void btnCuatro_Click(object sender, EventArgs e)
        {
            strValor = strValor + "4";
            procesarKeypad();
        }

        private void btnUno_Click(object sender, EventArgs e)
        {
            strValor = strValor + "1";
            procesarKeypad();
        }

        private void btnDos_Click(object sender, EventArgs e)
        {
            strValor = strValor + "2";
            procesarKeypad();
        }

        private void btnTres_Click(object sender, EventArgs e)
        {
            strValor = strValor + "3";
            procesarKeypad();
        }

        /// <summary>
        /// Removes the last character and then also removes a separator left at the end. Example:
        /// "12,5" becomes "12," and then "12". From an empty buffer nothing is removed, and
        /// procesarKeypad resets the buffer to "0".
        /// </summary>
        private void btnAtras_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strValor))
            {
                strValor = strValor.Remove(strValor.Length - 1, 1);
                if (strValor.Length > 0)
                {
                    if (strValor.Substring(strValor.Length - 1, 1) == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                    {
                        strValor = strValor.Remove(strValor.Length - 1, 1);
                    }
                }
            }
            procesarKeypad();
        }

        private void btnCero_Click(object sender, EventArgs e)
        {
            strValor = strValor + "0";
            procesarKeypad();

        }

        /// <summary>
        /// Appends the current culture's separator, so the buffer's text matches that culture when
        /// it is converted.
        /// </summary>
        private void btnComa_Click(object sender, EventArgs e)
        {
            strValor = strValor + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            procesarKeypad();
        }

        /// <summary>
        /// Writes the buffer into the selected field. An empty buffer becomes "0", so the next
        /// digit yields, for example, "07". If the conversion or the assignment throws, for
        /// instance because the value is above the units maximum, the field keeps its old value
        /// while strValor keeps the extra digits.
        /// </summary>
        private void procesarKeypad()
        {
            if (string.IsNullOrEmpty(strValor))
            {
                strValor = "0";
            }

            try
            {
                nudSelected.Value = Tools.ConvertToDecimal(strValor);
            }
            catch (Exception x)
            {
            }
        }

        /// <summary>
        /// Runs on every close, whether the line was saved or not, and stores the current rule
        /// group as an integer in intIdTaxRulesGroupDefault.
        /// </summary>
        private void frmNuevaLineaManual_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.intIdTaxRulesGroupDefault = Tools.ConvertToInt32(id_tax_rules_group);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Copies a chosen .png or .jpg to a bag-specific path and shows it. previo restores the
        /// old path if any step throws, and the error message is shown.
        /// </summary>
        private void btnAddImage_Click(object sender, EventArgs e)
        {
            string previo = imagen;
            try
            {
                OpenFileDialog dialog = Tools.loadFileDialog(false);
                string fileName = dialog.SafeFileName;
                string fileLocation = dialog.FileName;
                string extNensaje = System.IO.Path.GetExtension(fileName);
                // A plain substring test on the extension: ".PNG", ".JPG" and ".jpeg" do not
                // contain either string and are rejected, as is an empty extension.
                if (!extNensaje.Contains(".png") && !extNensaje.Contains(".jpg"))
                {
                    MessageBox.Show("INVALID_FILE");
                    return;
                }
                // The old image is disposed first because Image.FromFile keeps its file open, and
                // File.Copy with overwrite could not replace the bag's image while it is still
                // loaded.
                btnShowImage.BackgroundImage.Dispose();
                btnShowImage.BackgroundImage = null;
                // The target is built from the root of the current directory's drive plus
                // ValvaVan\bag, the bag id and the extension. For example, a root of C:\ with bag
                // 5 and a .png file gives C:\ValvaVan\bag5.png.
                imagen = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\bag" + mybag.id_bolsa + System.IO.Path.GetExtension(fileName);
                File.Copy(fileLocation, imagen, true);
                btnShowImage.BackgroundImage = Image.FromFile(imagen); ;
                mybag.imagen = imagen;
            }
            catch (Exception en)
            {
                // Only the path is restored; the button's image has already been disposed and is
                // not reloaded here.
                imagen = previo;
                MessageBox.Show(en.Message);
            }
        }

        /// <summary>
        /// When the two price fields load, every control nested inside them gets the
        /// decimal-separator mapping.
        /// </summary>
        private void nudPrecioIva_Load(object sender, EventArgs e)
        {
            Loader((Control)sender);
        }

        private void nudPrecio_Load(object sender, EventArgs e)
        {
            Loader((Control)sender);
        }

        /// <summary>
        /// Walks the control tree depth-first, so controls nested at any depth inside the given
        /// parent also get the KeyPress handler. The parent itself does not get one.
        /// </summary>
        private void Loader(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                Loader(c);
                c.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPrecio_KeyPress);
            }
        }
    }
}
