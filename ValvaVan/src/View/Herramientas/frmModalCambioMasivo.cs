using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// Mass change: gives one product field (chosen from a fixed list) the same value in every
    /// product picked by manufacturer, supplier and reference prefix, in product and, where the
    /// column is per shop, in product_shop.
    /// </summary>
    public partial class frmModalCambioMasivo : FormBase
    {
        private static readonly string[] CAMPOS = { "active", "on_sale", "available_for_order", "show_price", "online_only", "id_tax_rules_group", "id_manufacturer", "id_supplier", "minimal_quantity" };
        private static readonly bool[] POR_TIENDA = { true, true, true, true, true, true, false, false, true };
        private CXml obXml = new CXml();
        private string ps_ = Settings.Default.strBDPrefix;

        public frmModalCambioMasivo()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            cargarFiltros();
            cmbCampo.SelectedIndex = 0;
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            if (cmbCampo.SelectedIndex < 0) return;
            Cursor.Current = Cursors.WaitCursor;
            string strCampo = CAMPOS[cmbCampo.SelectedIndex];
            object[] valores = valoresFiltro(txtValor.Text);
            if (POR_TIENDA[cmbCampo.SelectedIndex])
                consultar("UPDATE " + ps_ + "product_shop AS s INNER JOIN " + ps_ + "product AS p ON p.id_product = s.id_product SET s." + strCampo + " = :p3" + FILTRO + ";", valores);
            consultar("UPDATE " + ps_ + "product AS p SET p." + strCampo + " = :p3" + FILTRO + ";", valores);
            btnBuscar_Click(sender, e);
        }

        private void cargarFiltros()
        {
            try
            {
                List<ps_manufacturerDTO> fabricantes = CFabricantes.loadToCmb();
                fabricantes.Insert(0, new ps_manufacturerDTO { Id_manufacturer = "0", Name = PerformTranslate("INF_TODOS") });
                cmbFabricante.DataSource = fabricantes;
                cmbFabricante.DisplayMember = "Name";
                cmbFabricante.ValueMember = "Id_manufacturer";
                List<ps_supplierDTO> proveedores = CProveedores.loadToCmb();
                proveedores.Insert(0, new ps_supplierDTO { Id_supplier = "0", Name = PerformTranslate("INF_TODOS") });
                cmbProveedor.DataSource = proveedores;
                cmbProveedor.DisplayMember = "Name";
                cmbProveedor.ValueMember = "Id_supplier";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private const string FILTRO = " WHERE (:p0 = '0' OR p.id_manufacturer = :p0) AND (:p1 = '0' OR p.id_supplier = :p1) AND p.reference LIKE :p2";

        private object[] valoresFiltro(params object[] mas)
        {
            List<object> valores = new List<object> { Convert.ToString(cmbFabricante.SelectedValue ?? "0"), Convert.ToString(cmbProveedor.SelectedValue ?? "0"), txtReferencia.Text + "%" };
            valores.AddRange(mas);
            return valores.ToArray();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            dgvProductos.DataSource = consultar("SELECT p.id_product, p.reference, pl.name, p.price, p.wholesale_price, p.active, p.on_sale FROM " + ps_ + "product AS p LEFT JOIN " + ps_
                + "product_lang AS pl ON pl.id_product = p.id_product AND pl.id_lang = :p3 AND pl.id_shop = :p4" + FILTRO + " ORDER BY p.reference;", valoresFiltro(Settings.Default.strIdLang, Settings.Default.intIdShop));
        }

        private DataTable consultar(string strSql, params object[] valores)
        {
            Tools.AbrirConexion();
            DataTable dt = new DataTable();
            using (MySqlCommand com = new MySqlCommand(strSql, Accesobd.conexion))
            using (MySqlDataAdapter da = new MySqlDataAdapter())
            {
                for (int i = 0; i < valores.Length; i++) com.Parameters.AddWithValue("p" + i, valores[i] ?? "");
                da.SelectCommand = com;
                da.Fill(dt);
            }
            return dt;
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
