using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;

namespace ValvaVan.View.Herramientas
{
    /// <summary>Constructor and state of the import form: the fields of the chosen entity are loaded when it is picked.</summary>
    public partial class frmModalImportaciones
    {
        private ps_productDAO mainController = new ps_productDAO();
        private string ps_ = Settings.Default.strBDPrefix;
        private DataSet readData = new DataSet();
        private DataTable tb5 = new DataTable();
        private TreeView TreeView1 = new TreeView();
        private int intEntidadCargada = -1;

        public frmModalImportaciones()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.Icon = Properties.Resources.logo_form;
            TranslateForm(this);
            cmbCampoReferencia.SelectedIndex = 1;
            cmbTiendas.SelectedIndex = 0;
            cmbAlmacenes.SelectedIndex = 0;
            cmbEntidades.SelectedIndex = 1;
        }

        private void cmbEntidades_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cargar_campos(cmbEntidades.SelectedIndex, intEntidadCargada)) intEntidadCargada = cmbEntidades.SelectedIndex;
        }
    }
}
