using System;
using System.Windows.Forms;
using ValvaVan.Controller.Productos;
using ValvaVan.Properties;

namespace ValvaVan.View.Catalogo
{
    /// <summary>
    /// Edits one combination of the product being edited (reference, codes, cost, price and
    /// weight impact, default mark). The caller redraws its grid and reads blDefaultOn and the
    /// three "apply to all shops" marks.
    /// </summary>
    public partial class frmModalCrearCombinacion : FormBase
    {
        public bool blDefaultOn;
        public bool chPrecioMayor;
        public bool chImpactoPrecio;
        public bool chImpactoPeso;

        private CCombinacion obCombinacion;
        private decimal dblTax;
        private decimal dblPrecioProducto;
        private bool blCalculando;

        public frmModalCrearCombinacion(CCombinacion combinacion, decimal tax, decimal precio, bool allShops, bool precioMayor, bool impactoPrecio, bool impactoPeso, decimal precioTienda)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = combinacion.strDescripcion;
            obCombinacion = combinacion;
            dblTax = tax;
            dblPrecioProducto = precio;
            chkPrecioMayor.Checked = chPrecioMayor = precioMayor;
            chkImpactoPrecio.Checked = chImpactoPrecio = impactoPrecio;
            chkImpactoPeso.Checked = chImpactoPeso = impactoPeso;
            chkPrecioMayor.Visible = chkImpactoPrecio.Visible = chkImpactoPeso.Visible = allShops;
            lblImpactoPrecioTienda.Visible = nudImpactoPrecioTienda.Visible = precioTienda != 0 || combinacion.ObIdxProductAttributeShopDTO.price != 0;
        }

        private static decimal limitar(NumericUpDown nud, decimal valor) { return Math.Max(nud.Minimum, Math.Min(nud.Maximum, valor)); }

        private void frmModalCrearCombinacion_Load(object sender, EventArgs e)
        {
            var a = obCombinacion.obProductAttributeDTO;
            txtReferencia.Text = a.Reference;
            txtEan13.Text = a.Ean13;
            txtUpc.Text = a.Upc;
            nudPrecioCoste.Value = limitar(nudPrecioCoste, a.Wholesale_price);
            nudImpactoPrecio.Value = limitar(nudImpactoPrecio, a.Price);
            nudImpactoPeso.Value = limitar(nudImpactoPeso, a.Weight);
            nudImpactoPrecioTienda.Value = limitar(nudImpactoPrecioTienda, obCombinacion.ObIdxProductAttributeShopDTO.price);
            chkPorDefecto.Checked = a.Default_on == "1" || a.Default_on == "True";
            nudImpactoPrecio_ValueChanged(null, null);
        }

        private void nudImpactoPrecio_ValueChanged(object sender, EventArgs e)
        {
            if (blCalculando) return;
            blCalculando = true;
            nudImpactoPrecioIva.Value = limitar(nudImpactoPrecioIva, Math.Round(nudImpactoPrecio.Value * (1 + dblTax / 100), 6));
            blCalculando = false;
        }

        private void nudImpactoPrecioIva_ValueChanged(object sender, EventArgs e)
        {
            if (blCalculando) return;
            blCalculando = true;
            nudImpactoPrecio.Value = limitar(nudImpactoPrecio, Math.Round(nudImpactoPrecioIva.Value / (1 + dblTax / 100), 6));
            blCalculando = false;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (dblPrecioProducto + nudImpactoPrecio.Value < 0)
            {
                MessageBox.Show(PerformTranslate("CAT_PRECIO_NEGATIVO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var a = obCombinacion.obProductAttributeDTO;
            a.Reference = txtReferencia.Text;
            a.Ean13 = txtEan13.Text;
            a.Upc = txtUpc.Text;
            a.Wholesale_price = nudPrecioCoste.Value;
            a.Price = nudImpactoPrecio.Value;
            a.Weight = nudImpactoPeso.Value;
            obCombinacion.ObIdxProductAttributeShopDTO.price = nudImpactoPrecioTienda.Value;
            blDefaultOn = chkPorDefecto.Checked;
            if (!blDefaultOn && (a.Default_on == "1" || a.Default_on == "True")) a.Default_on = "0";
            chPrecioMayor = chkPrecioMayor.Checked;
            chImpactoPrecio = chkImpactoPrecio.Checked;
            chImpactoPeso = chkImpactoPeso.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
