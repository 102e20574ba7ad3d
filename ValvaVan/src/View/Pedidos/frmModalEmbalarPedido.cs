using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Pedidos
{
    /// <summary>Packs an order: units packed per line (typed or scanned by barcode/reference) and where they are, kept in in_order_products_packed.</summary>
    public partial class frmModalEmbalarPedido : FormBase
    {
        private CProductosEmbalados obEmbalados = new CProductosEmbalados();
        private string strIdPedido;
        private DataTable dtLineas;

        public frmModalEmbalarPedido(string idPedido)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text) + " " + idPedido;
            strIdPedido = idPedido;
        }

        private void frmModalEmbalarPedido_Load(object sender, EventArgs e)
        {
            dtLineas = new CConsultasManuales().consultar("SELECT `product_id` AS id_product, `product_attribute_id` AS id_product_attribute, `product_reference` AS reference, `product_ean13` AS ean13, "
                + "`product_name` AS name, SUM(`product_quantity`) AS quantity, 0 AS packed, '' AS ubication FROM `" + Settings.Default.strBDPrefix + "order_detail` WHERE `id_order` = :p0 "
                + "GROUP BY `product_id`, `product_attribute_id`", strIdPedido);
            foreach (DataColumn c in dtLineas.Columns) c.ReadOnly = false;
            obEmbalados.cargarPedidoIdToDTO(strIdPedido);
            foreach (ps_in_order_products_packedDTO p in obEmbalados.lstInOrderProductsPackedDTO)
            {
                DataRow r = fila(p.Id_product, p.Id_product_attribute);
                if (r == null) continue;
                r["packed"] = Tools.ConvertToDecimal(p.Quantity_packed);
                r["ubication"] = p.Ubication_reference;
            }
            dgvLineas.DataSource = dtLineas;
            dgvLineas.Columns["id_product"].Visible = dgvLineas.Columns["id_product_attribute"].Visible = false;
            foreach (DataGridViewColumn c in dgvLineas.Columns) c.ReadOnly = c.Name != "packed" && c.Name != "ubication";
            txtBuscador.Focus();
        }

        private DataRow fila(string idProducto, string idCombinacion)
        {
            return dtLineas.Select().FirstOrDefault(r => r["id_product"].ToString() == idProducto && r["id_product_attribute"].ToString() == idCombinacion);
        }

        /// <summary>Each scan of a barcode or reference packs one more unit of its line.</summary>
        private void txtBuscador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            e.Handled = true;
            string codigo = txtBuscador.Text.Trim();
            DataRow r = dtLineas.Select().FirstOrDefault(x => codigo != "" && (x["ean13"].ToString() == codigo || x["reference"].ToString() == codigo)
                && Tools.ConvertToDecimal(x["packed"]) < Tools.ConvertToDecimal(x["quantity"]));
            if (r == null)
                MessageBox.Show(PerformTranslate("TPV_PRODUCTO_NO_EXISTE"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                r["packed"] = Tools.ConvertToDecimal(r["packed"]) + 1;
            txtBuscador.Text = "";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            dgvLineas.EndEdit();
            obEmbalados.lstInOrderProductsPackedDTO = new List<ps_in_order_products_packedDTO>();
            foreach (DataRow r in dtLineas.Rows)
            {
                decimal cantidad = Tools.ConvertToDecimal(r["quantity"]);
                decimal embalado = Math.Min(cantidad, Math.Max(0, Tools.ConvertToDecimal(r["packed"])));
                obEmbalados.lstInOrderProductsPackedDTO.Add(new ps_in_order_products_packedDTO
                {
                    Id_order = strIdPedido,
                    Id_product = r["id_product"].ToString(),
                    Id_product_attribute = r["id_product_attribute"].ToString(),
                    Ubication_reference = r["ubication"].ToString(),
                    Quantity_packed = embalado.ToString().Replace(",", "."),
                    Quantity_remaining = (cantidad - embalado).ToString().Replace(",", ".")
                });
            }
            if (obEmbalados.actualizarPedido(strIdPedido))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
