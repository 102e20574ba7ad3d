using System;
using System.IO;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Catalogo
{
    /// <summary>
    /// Starts a run of product labels: picks the label template (.mrt), optionally empties the
    /// label list or fills it with the whole catalogue, then opens the label list to add, edit
    /// and print.
    /// </summary>
    public partial class frmModalCrearEtiquetasNew : FormBase
    {
        private bool blTPV;
        private string strDirectorio = Tools.getDirectorioConexion("Templates");

        public frmModalCrearEtiquetasNew(bool tpv)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            blTPV = tpv;
            TopMost = tpv;
        }

        private void frmModalCrearEtiquetasNew_Load(object sender, EventArgs e)
        {
            chkVaciar.Checked = Settings.Default.blEliminarEtiquetas;
            if (Directory.Exists(strDirectorio))
                foreach (string fichero in Directory.GetFiles(strDirectorio, "*.mrt"))
                    lstPlantillas.Items.Add(Path.GetFileName(fichero));
            int i = lstPlantillas.FindString("etiqueta");
            lstPlantillas.SelectedIndex = i >= 0 ? i : (lstPlantillas.Items.Count > 0 ? 0 : -1);
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            if (lstPlantillas.SelectedItem == null) return;
            Cursor.Current = Cursors.WaitCursor;
            string ps_ = Settings.Default.strBDPrefix;
            ps_productDAO dao = new ps_productDAO();
            Settings.Default.blEliminarEtiquetas = chkVaciar.Checked;
            Settings.Default.Save();
            if (chkVaciar.Checked) dao.ejecutarMainSQL("TRUNCATE TABLE `" + ps_ + "innova_labels`");
            if (chkCatalogoCompleto.Checked)
                new CConsultasManuales().consultar("INSERT INTO `" + ps_ + "innova_labels` (`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`,`date_from`,`date_to`) "
                    + "SELECT pl.`name`, ROUND(ps.`price` * (1 + IFNULL(t.`rate`, 0) / 100), 2), p.`reference`, p.`ean13`, 0, 0, '1900-01-01 00:00:00', '1900-01-01 00:00:00' FROM `" + ps_ + "product` p "
                    + "INNER JOIN `" + ps_ + "product_shop` ps ON ps.`id_product` = p.`id_product` AND ps.`id_shop` = :p0 "
                    + "INNER JOIN `" + ps_ + "product_lang` pl ON pl.`id_product` = p.`id_product` AND pl.`id_shop` = ps.`id_shop` AND pl.`id_lang` = :p1 "
                    + "LEFT JOIN `" + ps_ + "tax_rule` tr ON tr.`id_tax_rules_group` = ps.`id_tax_rules_group` AND tr.`id_country` = :p2 "
                    + "LEFT JOIN `" + ps_ + "tax` t ON t.`id_tax` = tr.`id_tax` WHERE ps.`active` = 1 GROUP BY p.`id_product`",
                    Settings.Default.intIdShop, Settings.Default.strIdLang, Settings.Default.strIdCountry);
            frmModalCrearEtiquetasVisualizar frm = new frmModalCrearEtiquetasVisualizar(blTPV);
            frm.label.Text = Path.Combine(strDirectorio, lstPlantillas.SelectedItem.ToString());
            Hide();
            Tools.abrirModal(frm);
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
