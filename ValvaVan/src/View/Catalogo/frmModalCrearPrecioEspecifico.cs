using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Catalogo
{
    /// <summary>Creates or edits a specific price (price and/or reduction by combination, group, country, customer, quantity and dates).</summary>
    public partial class frmModalCrearPrecioEspecifico : FormBase
    {
        private CConsultasManuales obBD = new CConsultasManuales();
        private string ps_ = Settings.Default.strBDPrefix;
        private string strIdProducto;
        private string strIdPrecioEspecifico;
        private decimal dblPrecio;

        public frmModalCrearPrecioEspecifico(string precio, string idProducto, string idPrecioEspecifico)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            dblPrecio = Tools.ConvertToDecimal(precio, false);
            strIdProducto = idProducto;
            strIdPrecioEspecifico = string.IsNullOrEmpty(idPrecioEspecifico) ? "0" : idPrecioEspecifico;
        }

        private DataTable conTodos(DataTable dt, string id, string nombre)
        {
            DataTable r = new DataTable();
            r.Columns.Add(id);
            r.Columns.Add(nombre);
            r.Rows.Add("0", PerformTranslate("CAT_TODOS"));
            if (dt != null) foreach (DataRow dr in dt.Rows) r.Rows.Add(dr[id].ToString(), dr[nombre].ToString());
            return r;
        }

        private static void enlazar(ComboBox cmb, DataTable dt, string id, string nombre)
        {
            cmb.DataSource = dt;
            cmb.DisplayMember = nombre;
            cmb.ValueMember = id;
        }

        private void frmModalCrearPrecioEspecifico_Load(object sender, EventArgs e)
        {
            DataTable combinaciones = obBD.consultar("SELECT `id_product_attribute` FROM `" + ps_ + "product_attribute` WHERE `id_product` = :p0", strIdProducto);
            combinaciones.Columns.Add("name");
            foreach (DataRow dr in combinaciones.Rows) dr["name"] = COperations.GetCombinationName(dr[0].ToString());
            enlazar(cmbCombinacion, conTodos(combinaciones, "id_product_attribute", "name"), "id_product_attribute", "name");
            enlazar(cmbGrupo, conTodos(obBD.consultar("SELECT `id_group`, `name` FROM `" + ps_ + "group_lang` WHERE `id_lang` = :p0", Settings.Default.strIdLang), "id_group", "name"), "id_group", "name");
            enlazar(cmbPais, conTodos(obBD.consultar("SELECT c.`id_country`, l.`name` FROM `" + ps_ + "country` c INNER JOIN `" + ps_ + "country_lang` l ON l.`id_country` = c.`id_country` AND l.`id_lang` = :p0 WHERE c.`active` = 1 ORDER BY l.`name`", Settings.Default.strIdLang), "id_country", "name"), "id_country", "name");
            DataTable tipos = new DataTable();
            tipos.Columns.Add("id");
            tipos.Columns.Add("name");
            tipos.Rows.Add("amount", PerformTranslate("PED_IMPORTE"));
            tipos.Rows.Add("percentage", PerformTranslate("CLI_PORCENTAJE"));
            enlazar(cmbTipoReduccion, tipos, "id", "name");
            nudPrecio.Value = Math.Min(nudPrecio.Maximum, Math.Max(0, dblPrecio));

            DataTable dt = obBD.consultar("SELECT * FROM `" + ps_ + "specific_price` WHERE `id_specific_price` = :p0", strIdPrecioEspecifico);
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                cmbCombinacion.SelectedValue = r["id_product_attribute"].ToString();
                cmbGrupo.SelectedValue = r["id_group"].ToString();
                cmbPais.SelectedValue = r["id_country"].ToString();
                txtCliente.Text = r["id_customer"].ToString();
                nudDesdeCantidad.Value = Math.Max(1, Tools.ConvertToDecimal(r["from_quantity"]));
                decimal precio = Tools.ConvertToDecimal(r["price"]);
                chkMantenerPrecio.Checked = precio < 0;
                if (precio >= 0) nudPrecio.Value = Math.Min(nudPrecio.Maximum, precio);
                cmbTipoReduccion.SelectedValue = r["reduction_type"].ToString();
                decimal reduccion = Tools.ConvertToDecimal(r["reduction"]);
                nudReduccion.Value = r["reduction_type"].ToString() == "percentage" ? reduccion * 100 : reduccion;
                DateTime fecha;
                if (DateTime.TryParse(r["from"].ToString(), out fecha) && fecha.Year > 1900) { dtpDesde.Value = fecha; dtpDesde.Checked = true; }
                if (DateTime.TryParse(r["to"].ToString(), out fecha) && fecha.Year > 1900) { dtpHasta.Value = fecha; dtpHasta.Checked = true; }
            }
            chkMantenerPrecio_CheckedChanged(null, null);
        }

        private void chkMantenerPrecio_CheckedChanged(object sender, EventArgs e)
        {
            nudPrecio.Enabled = !chkMantenerPrecio.Checked;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            int idCliente;
            if (!int.TryParse(txtCliente.Text, out idCliente) || (chkMantenerPrecio.Checked && nudReduccion.Value == 0))
            {
                MessageBox.Show(PerformTranslate("CLI_DATOS_INCORRECTOS"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool porcentaje = cmbTipoReduccion.SelectedValue.ToString() == "percentage";
            object[] v = {
                strIdProducto, cmbCombinacion.SelectedValue.ToString(), cmbGrupo.SelectedValue.ToString(), cmbPais.SelectedValue.ToString(), idCliente,
                chkMantenerPrecio.Checked ? -1 : nudPrecio.Value, nudDesdeCantidad.Value, porcentaje ? nudReduccion.Value / 100 : nudReduccion.Value,
                porcentaje ? "percentage" : "amount",
                dtpDesde.Checked ? CTime.toMysqlDateTime(dtpDesde.Value.Date) : "0000-00-00 00:00:00",
                dtpHasta.Checked ? CTime.toMysqlDateTime(dtpHasta.Value.Date.AddDays(1).AddSeconds(-1)) : "0000-00-00 00:00:00",
                strIdPrecioEspecifico };
            string campos = "`id_product` = :p0, `id_product_attribute` = :p1, `id_group` = :p2, `id_country` = :p3, `id_customer` = :p4, `price` = :p5, `from_quantity` = :p6, " +
                "`reduction` = :p7, `reduction_type` = :p8, `from` = :p9, `to` = :p10, `reduction_tax` = 1, `id_shop` = 0, `id_shop_group` = 0, `id_currency` = 0, `id_cart` = 0, `id_specific_price_rule` = 0";
            try
            {
                if (strIdPrecioEspecifico == "0")
                    obBD.consultar("INSERT INTO `" + ps_ + "specific_price` SET " + campos, v);
                else
                    obBD.consultar("UPDATE `" + ps_ + "specific_price` SET " + campos + " WHERE `id_specific_price` = :p11", v);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
