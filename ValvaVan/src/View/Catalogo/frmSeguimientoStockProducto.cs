using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;

namespace ValvaVan.View.Catalogo
{
    /// <summary>Stock follow-up of a product: current stock in the shop and its stock movements.</summary>
    public partial class frmSeguimientoStockProducto : FormBase
    {
        private string strIdProducto;
        private string strIdTienda;
        private string strNombre;

        public frmSeguimientoStockProducto(string idProducto, string idTienda, string nombre)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            strIdProducto = idProducto;
            strIdTienda = idTienda;
            strNombre = nombre;
        }

        private void frmSeguimientoStockProducto_Load(object sender, EventArgs e)
        {
            lblProducto.Text = strIdProducto + " - " + (string.IsNullOrEmpty(strNombre) ? COperations.GetProductName(strIdProducto) : strNombre);
            var stock = new ps_stock_availableDAO().getStockAvailableIdByProductId(strIdProducto, "0", strIdTienda);
            lblStock.Text = PerformTranslate("CAT_STOCK_ACTUAL") + ": " + (stock != null ? stock.Quantity : "0");
            dgvMovimientos.DataSource = new CMercancia().getStockResumeByProductId(strIdProducto);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
