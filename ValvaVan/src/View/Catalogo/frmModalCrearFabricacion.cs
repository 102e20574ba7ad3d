using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Catalogo
{
    /// <summary>
    /// A manufacturing run: the products made and their units. Executing it takes each product's
    /// components (idx_fabricacion) out of the components shop and puts the made units into the
    /// destination shop.
    /// </summary>
    public partial class frmModalCrearFabricacion : FormBase
    {
        private ps_idx_fabricacionDAO obFabricacionDAO = new ps_idx_fabricacionDAO();
        private ps_movimiento_masivo_masterDTO obMaster = new ps_movimiento_masivo_masterDTO();
        private BindingList<ps_movimiento_masivoDTO> lstLineas = new BindingList<ps_movimiento_masivoDTO>();
        private bool blEjecutado;

        public frmModalCrearFabricacion(string id, bool tpv)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            TopMost = tpv;
            int idMaster;
            int.TryParse(id, out idMaster);
            obMaster.id = idMaster;
        }

        private void enlazarTiendas(ComboBox cmb)
        {
            cmb.DataSource = comoTexto(new CMultitienda().cargarResumen());
            cmb.DisplayMember = "name";
            cmb.ValueMember = "id_shop";
            cmb.SelectedValue = Settings.Default.intIdShop.ToString();
        }


        /// <summary>Copy of a table with text columns, so the combos can be set by id as text whatever the column type.</summary>
        private static DataTable comoTexto(DataTable dt)
        {
            DataTable t = new DataTable();
            if (dt == null) return t;
            foreach (DataColumn c in dt.Columns) t.Columns.Add(c.ColumnName, typeof(string));
            foreach (DataRow r in dt.Rows) t.Rows.Add(Array.ConvertAll(r.ItemArray, v => v == DBNull.Value ? null : Convert.ToString(v)));
            return t;
        }
        private void frmModalCrearFabricacion_Load(object sender, EventArgs e)
        {
            enlazarTiendas(cmbTiendaOrigen);
            enlazarTiendas(cmbTiendaDestino);
            dgvProductos.AutoGenerateColumns = false;
            dgvProductos.Columns.Add(new DataGridViewTextBoxColumn { Name = "product_name", DataPropertyName = "product_name", HeaderText = PerformTranslate("CAT_PRODUCTO"), ReadOnly = true });
            dgvProductos.Columns.Add(new DataGridViewTextBoxColumn { Name = "uds", DataPropertyName = "uds", HeaderText = PerformTranslate("TPV_UNIDADES") });
            dgvProductos.DataSource = lstLineas;
            if (obMaster.id == 0) return;
            DataTable dt = new CConsultasManuales().consultar("SELECT * FROM `" + Settings.Default.strBDPrefix + "idx_fabrication_master_movement` WHERE `id` = :p0", obMaster.id);
            if (dt.Rows.Count == 0) return;
            DataRow m = dt.Rows[0];
            txtReferencia.Text = m["reference"].ToString();
            obMaster.date_add = Convert.ToDateTime(m["date_add"]).ToString("yyyy-MM-dd HH:mm:ss");
            cmbTiendaOrigen.SelectedValue = m["cmbMultitiendaOrigen"].ToString();
            cmbTiendaDestino.SelectedValue = m["cmbMultitiendaDestino"].ToString();
            blEjecutado = m["ya_traspasado"].ToString() == "1";
            obMaster.execute = m["execute"] == DBNull.Value ? null : Convert.ToDateTime(m["execute"]).ToString("yyyy-MM-dd HH:mm:ss");
            chkEjecutar.Checked = blEjecutado;
            chkEjecutar.Enabled = btnAnadir.Enabled = btnEliminar.Enabled = cmbTiendaOrigen.Enabled = cmbTiendaDestino.Enabled = !blEjecutado;
            dgvProductos.ReadOnly = blEjecutado;
            foreach (ps_movimiento_masivoDTO d in obFabricacionDAO.getListadoFabricadosDetails(obMaster.id)) lstLineas.Add(d);
        }

        private void btnAnadir_Click(object sender, EventArgs e)
        {
            var frm = new ValvaVan.View.Localizacion.frmBuscadorProductosNuevo(false, false, cmbTiendaDestino.SelectedValue.ToString(), "", true);
            Tools.abrirModal(frm);
            if (!frm.aceptado) return;
            for (int i = 0; i < frm.idProductosSeleccionados.Length; i++)
            {
                ps_movimiento_masivoDTO linea = lstLineas.FirstOrDefault(l => l.id_product == frm.idProductosSeleccionados[i] && l.id_product_attribute == frm.idCombinacionesSeleccionadas[i]);
                if (linea != null) { linea.uds++; dgvProductos.Refresh(); continue; }
                if (obFabricacionDAO.GetComponents(new ps_productDTONew { id_product = frm.idProductosSeleccionados[i], id_product_attribute = frm.idCombinacionesSeleccionadas[i] }).Count == 0)
                {
                    MessageBox.Show(frm.nombresProductosSeleccionados[i] + ": " + PerformTranslate("CAT_SIN_COMPONENTES"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    continue;
                }
                lstLineas.Add(new ps_movimiento_masivoDTO { id_product = frm.idProductosSeleccionados[i], id_product_attribute = frm.idCombinacionesSeleccionadas[i], product_name = frm.nombresProductosSeleccionados[i], uds = 1 });
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvProductos.SelectedRows) lstLineas.Remove((ps_movimiento_masivoDTO)r.DataBoundItem);
        }

        /// <summary>Components out of the origin shop, made units into the destination shop.</summary>
        private bool fabricar()
        {
            CMercancia salida = new CMercancia { aumentar = false };
            CMercancia entrada = new CMercancia { aumentar = true };
            foreach (ps_movimiento_masivoDTO l in lstLineas.Where(x => x.uds > 0))
            {
                foreach (ps_idx_fabricacionDTO c in obFabricacionDAO.GetComponents(new ps_productDTONew { id_product = l.id_product, id_product_attribute = l.id_product_attribute }))
                    salida.lstLineasMercancia.Add(new LineaMercancia { id_product = c.id_product_componente.ToString(), id_product_attribute = c.id_product_attribute_componente.ToString(),
                        product_quantity = l.uds * c.cantidad_componente, price_te = 0, id_shop = cmbTiendaOrigen.SelectedValue.ToString(), id_warehouse = "0" });
                entrada.lstLineasMercancia.Add(new LineaMercancia { id_product = l.id_product, id_product_attribute = l.id_product_attribute, product_quantity = l.uds,
                    price_te = 0, id_shop = cmbTiendaDestino.SelectedValue.ToString(), id_warehouse = "0" });
            }
            return salida.actualizar("0", true, 0, "0", Settings.Default.strIdEmpleado) && entrada.actualizar("0", true, 0, "0", Settings.Default.strIdEmpleado);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            dgvProductos.EndEdit();
            if (lstLineas.Count == 0 || cmbTiendaOrigen.SelectedValue == null || cmbTiendaDestino.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("COM_NO_HAY_PRODUCTOS_PROCESAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            bool ejecutar = chkEjecutar.Checked && !blEjecutado;
            if (ejecutar && !fabricar()) return;
            obMaster.reference = txtReferencia.Text;
            obMaster.shop_origen = cmbTiendaOrigen.SelectedValue.ToString();
            obMaster.shop_destino = cmbTiendaDestino.SelectedValue.ToString();
            obMaster.ya_traspasado = chkEjecutar.Checked ? "1" : "0";
            if (ejecutar) obMaster.execute = "now()";
            if (obMaster.id != 0 && string.IsNullOrEmpty(obMaster.date_add)) obMaster.date_add = "now()";
            if (obFabricacionDAO.movimiento_save(lstLineas.ToList(), obMaster))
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
