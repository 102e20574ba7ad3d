using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// A shipment of goods between shops: created and sent (the units leave the origin), edited
    /// while it has not arrived, and received (the units enter the destination) or rejected.
    /// </summary>
    public partial class frmModalEnviosEntreTiendas : FormBase
    {
        private CMovmientosMercancia obEnvio = new CMovmientosMercancia();
        private CAlmacenes obAlmacenes = new CAlmacenes();
        private string strId;
        private bool blRecepcion;
        private DataTable dtLineas = new DataTable();

        public frmModalEnviosEntreTiendas() : this(null, false) { }

        public frmModalEnviosEntreTiendas(string id, bool recepcion)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            strId = id;
            blRecepcion = recepcion;
            foreach (string col in new[] { "id_product", "id_combination", "description", "quantity" }) dtLineas.Columns.Add(col);
        }

        private void cargarAlmacenes(ComboBox cmb, ComboBox cmbTienda)
        {
            DataTable dt = comoTexto(cmbTienda.SelectedValue == null ? null : obAlmacenes.cargarResumen(cmbTienda.SelectedValue.ToString()));
            if (dt.Columns.Count == 0) { dt = new DataTable(); dt.Columns.Add("id_warehouse"); dt.Columns.Add("name"); }
            DataRow dr = dt.NewRow();
            dr["id_warehouse"] = "0";
            dr["name"] = "--";
            dt.Rows.InsertAt(dr, 0);
            cmb.DataSource = dt;
            cmb.DisplayMember = "name";
            cmb.ValueMember = "id_warehouse";
        }

        private void enlazarTiendas(ComboBox cmb)
        {
            cmb.DataSource = comoTexto(new CMultitienda().cargarResumen());
            cmb.DisplayMember = "name";
            cmb.ValueMember = "id_shop";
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
        private void frmModalEnviosEntreTiendas_Load(object sender, EventArgs e)
        {
            enlazarTiendas(cmbTiendaOrigen);
            enlazarTiendas(cmbTiendaDestino);
            cmbTiendaOrigen.SelectedValue = Settings.Default.intIdShop.ToString();
            cargarAlmacenes(cmbAlmacenOrigen, cmbTiendaOrigen);
            cargarAlmacenes(cmbAlmacenDestino, cmbTiendaDestino);
            dgvLineas.DataSource = dtLineas;
            dgvLineas.Columns["id_product"].Visible = dgvLineas.Columns["id_combination"].Visible = false;
            dgvLineas.Columns["description"].ReadOnly = true;
            btnRechazar.Visible = false;
            if (strId == null) return;

            obEnvio.cargarIdToDTO(strId);
            ps_in_merchandise_movementDTO m = obEnvio.obInMerchandiseMovementDTO;
            cmbTiendaOrigen.SelectedValue = m.Id_original_shop;
            cargarAlmacenes(cmbAlmacenOrigen, cmbTiendaOrigen);
            cmbAlmacenOrigen.SelectedValue = m.Id_original_warehouse;
            cmbTiendaDestino.SelectedValue = m.Id_destiantion_shop;
            cargarAlmacenes(cmbAlmacenDestino, cmbTiendaDestino);
            cmbAlmacenDestino.SelectedValue = m.Id_destination_warehouse;
            txtDescripcion.Text = m.Description;
            txtNota.Text = m.Note;
            foreach (ps_in_merchandise_movement_detailDTO d in obEnvio.lstInMerchandiseMovementDetail)
                dtLineas.Rows.Add(d.Id_product, d.Id_combination, d.Description, d.Quantity);
            bool pendiente = m.Current_state == "0" || m.Current_state == "1";
            cmbTiendaOrigen.Enabled = cmbAlmacenOrigen.Enabled = cmbTiendaDestino.Enabled = cmbAlmacenDestino.Enabled = false;
            bool editable = m.Current_state == "0" && !blRecepcion;
            dgvLineas.ReadOnly = !editable;
            btnAnadir.Enabled = btnEliminar.Enabled = editable;
            btnGuardar.Enabled = pendiente;
            if (blRecepcion)
            {
                btnGuardar.Text = PerformTranslate("ALM_RECIBIDO");
                btnRechazar.Visible = pendiente;
            }
        }

        private void cmbTiendaOrigen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTiendaOrigen.ValueMember == "id_shop") cargarAlmacenes(cmbAlmacenOrigen, cmbTiendaOrigen);
        }

        private void cmbTiendaDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTiendaDestino.ValueMember == "id_shop") cargarAlmacenes(cmbAlmacenDestino, cmbTiendaDestino);
        }

        private void btnAnadir_Click(object sender, EventArgs e)
        {
            var frm = new ValvaVan.View.Localizacion.frmBuscadorProductosNuevo(false, false, cmbTiendaOrigen.SelectedValue.ToString(), "", true);
            Tools.abrirModal(frm);
            if (!frm.aceptado) return;
            for (int i = 0; i < frm.idProductosSeleccionados.Length; i++)
            {
                DataRow existente = dtLineas.Select().FirstOrDefault(r => r["id_product"].ToString() == frm.idProductosSeleccionados[i] && r["id_combination"].ToString() == frm.idCombinacionesSeleccionadas[i]);
                if (existente != null)
                    existente["quantity"] = Tools.ConvertToDecimal(existente["quantity"]) + 1;
                else
                    dtLineas.Rows.Add(frm.idProductosSeleccionados[i], frm.idCombinacionesSeleccionadas[i], frm.nombresProductosSeleccionados[i], 1);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvLineas.SelectedRows) dgvLineas.Rows.Remove(r);
        }

        /// <summary>Moves the lines' units in or out of a shop and warehouse.</summary>
        private bool moverStock(bool entrada, string idTienda, string idAlmacen)
        {
            CMercancia obMercancia = new CMercancia { aumentar = entrada };
            foreach (DataRow r in dtLineas.Rows)
            {
                obMercancia.lstLineasMercancia.Add(new LineaMercancia
                {
                    id_product = r["id_product"].ToString(),
                    id_product_attribute = r["id_combination"].ToString(),
                    product_quantity = Tools.ConvertToDecimal(r["quantity"]),
                    price_te = 0,
                    id_shop = idTienda,
                    id_warehouse = idAlmacen
                });
            }
            return obMercancia.lstLineasMercancia.Count == 0 || obMercancia.actualizar("0", true, 0, "0", Settings.Default.strIdEmpleado);
        }

        private void rellenarLineas()
        {
            obEnvio.lstInMerchandiseMovementDetail = new List<ps_in_merchandise_movement_detailDTO>();
            foreach (DataRow r in dtLineas.Rows)
                obEnvio.lstInMerchandiseMovementDetail.Add(new ps_in_merchandise_movement_detailDTO
                {
                    Id_merchandise_movement = obEnvio.obInMerchandiseMovementDTO.Id_merchandise_movement,
                    Id_product = r["id_product"].ToString(),
                    Id_combination = r["id_combination"].ToString(),
                    Description = r["description"].ToString(),
                    Quantity = Tools.ConvertToDecimal(r["quantity"]).ToString().Replace(",", ".")
                });
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            dgvLineas.EndEdit();
            ps_in_merchandise_movementDTO m = obEnvio.obInMerchandiseMovementDTO;
            string ahora = CTime.toMysqlDateTime(DateTime.Now);
            if (blRecepcion)
            {
                if (!moverStock(true, m.Id_destiantion_shop, m.Id_destination_warehouse)) return;
                m.Current_state = "2";
                m.Reception_date = ahora;
                m.Id_reception_employee = Settings.Default.strIdEmpleado;
                if (obEnvio.update()) { DialogResult = DialogResult.OK; Close(); }
                return;
            }
            if (dtLineas.Rows.Count == 0 || cmbTiendaDestino.SelectedValue == null || cmbTiendaDestino.SelectedValue.ToString() == cmbTiendaOrigen.SelectedValue.ToString() && cmbAlmacenDestino.SelectedValue.ToString() == cmbAlmacenOrigen.SelectedValue.ToString())
            {
                MessageBox.Show(PerformTranslate("CLI_DATOS_INCORRECTOS"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            m.Description = txtDescripcion.Text;
            m.Note = txtNota.Text;
            if (strId == null)
            {
                m.Id_employee = Settings.Default.strIdEmpleado;
                m.Id_original_shop = cmbTiendaOrigen.SelectedValue.ToString();
                m.Id_original_warehouse = cmbAlmacenOrigen.SelectedValue.ToString();
                m.Id_destiantion_shop = cmbTiendaDestino.SelectedValue.ToString();
                m.Id_destination_warehouse = cmbAlmacenDestino.SelectedValue.ToString();
                m.Id_reception_employee = "0";
                m.Current_state = "1";
                m.Date_add = m.Sending_date = ahora;
                m.Reception_date = m.Rejection_date = m.Recovery_date = "1970-01-01 00:00:00";
                rellenarLineas();
                if (!obEnvio.guardar()) return;
                moverStock(false, m.Id_original_shop, m.Id_original_warehouse);
            }
            else
            {
                rellenarLineas();
                if (!obEnvio.update()) return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>A rejected shipment goes back into the origin shop.</summary>
        private void btnRechazar_Click(object sender, EventArgs e)
        {
            ps_in_merchandise_movementDTO m = obEnvio.obInMerchandiseMovementDTO;
            if (!moverStock(true, m.Id_original_shop, m.Id_original_warehouse)) return;
            m.Current_state = "3";
            m.Rejection_date = CTime.toMysqlDateTime(DateTime.Now);
            if (obEnvio.update()) { DialogResult = DialogResult.OK; Close(); }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
