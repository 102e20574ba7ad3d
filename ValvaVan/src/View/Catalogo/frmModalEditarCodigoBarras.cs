using System;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.View.Catalogo
{
    /// <summary>Edits a barcode (empty clears it); the new value is returned in Barcode.</summary>
    public partial class frmModalEditarCodigoBarras : FormBase
    {
        public string Barcode;
        private string strOriginal;

        public frmModalEditarCodigoBarras(string ean13)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            strOriginal = ean13 ?? "";
        }

        private void frmModal_Load(object sender, EventArgs e)
        {
            txtCodigo.Text = strOriginal;
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            picCodigo.Image = txtCodigo.Text.Length > 0 ? new BarcodeLib.Barcode { IncludeLabel = true }.Encode(BarcodeLib.TYPE.CODE128, txtCodigo.Text) : null;
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            txtCodigo.Text = frmModalCrearCodigoBarras.generarEan13(txtPrefijo.Text);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string codigo = txtCodigo.Text.Trim();
            if (codigo.Length > 13 || !codigo.All(char.IsDigit))
            {
                MessageBox.Show(PerformTranslate("CAT_EAN13_NO_VALIDO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (codigo != strOriginal && codigo != "" && !Settings.Default.blDuplicadosCodigosBarras && frmModalCrearCodigoBarras.ean13EnUso(codigo))
            {
                MessageBox.Show(PerformTranslate("COM_EL_CÓDIGO_DE_BARRAS_YA_FUE_ASIGNADO_A_OTRO_PRODUCTO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Barcode = codigo;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
