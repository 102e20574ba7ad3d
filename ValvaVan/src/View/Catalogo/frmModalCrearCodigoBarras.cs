using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Catalogo
{
    /// <summary>Creates a new EAN13 (random, with its check digit, not used by any product) and returns it in Barcode.</summary>
    public partial class frmModalCrearCodigoBarras : FormBase
    {
        public string Barcode;
        public bool aceptado;

        public frmModalCrearCodigoBarras()
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
        }

        /// <summary>Check digit of the first twelve digits of an EAN13.</summary>
        internal static int digitoControl(string doceDigitos)
        {
            int suma = 0;
            for (int i = 0; i < 12; i++) suma += (doceDigitos[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - suma % 10) % 10;
        }

        internal static bool esEan13Valido(string codigo)
        {
            return codigo != null && codigo.Length == 13 && codigo.All(char.IsDigit) && digitoControl(codigo) == codigo[12] - '0';
        }

        /// <summary>A random EAN13 starting with the given prefix that no product or combination uses yet.</summary>
        internal static string generarEan13(string prefijo)
        {
            prefijo = new string((prefijo ?? "").Where(char.IsDigit).Take(12).ToArray());
            Random azar = new Random();
            while (true)
            {
                string doce = prefijo;
                while (doce.Length < 12) doce += azar.Next(10).ToString();
                string codigo = doce + digitoControl(doce);
                if (!ean13EnUso(codigo)) return codigo;
            }
        }

        internal static bool ean13EnUso(string codigo)
        {
            string ps_ = Settings.Default.strBDPrefix;
            return new CConsultasManuales().consultar("SELECT `id_product` FROM `" + ps_ + "product` WHERE `ean13` = :p0 UNION SELECT `id_product` FROM `" + ps_ + "product_attribute` WHERE `ean13` = :p0", codigo).Rows.Count > 0;
        }

        private void frmModal_Load(object sender, EventArgs e)
        {
            txtCodigo.Text = generarEan13(txtPrefijo.Text);
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            picCodigo.Image = txtCodigo.Text.Length > 0 ? new BarcodeLib.Barcode { IncludeLabel = true }.Encode(BarcodeLib.TYPE.CODE128, txtCodigo.Text) : null;
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            txtCodigo.Text = generarEan13(txtPrefijo.Text);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (!esEan13Valido(txtCodigo.Text))
            {
                MessageBox.Show(PerformTranslate("CAT_EAN13_NO_VALIDO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Barcode = txtCodigo.Text;
            aceptado = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
