using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Tpv;

namespace ValvaVan.View.Facturacion
{
    /// <summary>
    /// Creates or edits an invoice of an internal invoice series (ps_invoice and its lines) through
    /// CFactura. The series comes as "IN,id" or as the bare id; a line whose reference matches a
    /// product takes its id, name and price, and stock moves in the default warehouse.
    /// </summary>
    public partial class frmModalCrearFactura : FormBase
    {
        private CXml obXml = new CXml();
        private CFactura obFactura = new CFactura();
        private string strIdLinea;
        private string strIdCliente = "";
        private bool blUpdate;

        public frmModalCrearFactura(string strLinea)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            strIdLinea = (strLinea ?? "").Split(',').Last();
            dtpFechaValor.Value = DateTime.Today;
            try
            {
                foreach (DataRow fila in new CFormasDePago().cargarResumen().Rows) cmbFormaPago.Items.Add(fila["name"].ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public frmModalCrearFactura(string strLinea, int intIdCliente) : this(strLinea)
        {
            if (intIdCliente > 0) cargarCliente(intIdCliente.ToString(), "");
        }

        public frmModalCrearFactura(string strLinea, string strIdFactura) : this(strLinea)
        {
            blUpdate = true;
            obFactura.cargarIdToDTO(strIdFactura);
            ps_invoiceDTO factura = obFactura.obInvoiceDTO;
            cargarCliente(factura.Id_customer, factura.Id_address_invoice);
            cmbFormaPago.Text = factura.Id_forma_de_pago;
            DateTime fecha;
            if (DateTime.TryParse(factura.Fecha_valor, out fecha)) dtpFechaValor.Value = fecha;
            chkPagada.Checked = factura.Esta_pagada == "1";
            txtNotaSuperior.Text = factura.Nota_superior;
            txtNotaInferior.Text = factura.Nota_inferior;
            foreach (ps_invoice_detailDTO linea in obFactura.lstInvoiceDetailDTO)
                dgvLineas.Rows.Add(linea.Id_product, "", linea.Concepto, linea.Unidades, linea.Precio_unitario, linea.Descuento, linea.Tasa_impuesto, linea.Total_linea);
            calcularTotales();
        }

        private void cargarCliente(string strId, string strIdDireccion)
        {
            strIdCliente = strId;
            DataTable cliente = consultar("SELECT CONCAT(firstname, ' ', lastname) FROM " + Settings.Default.strBDPrefix + "customer WHERE id_customer = :p0;", strId);
            txtCliente.Text = strId + (cliente.Rows.Count > 0 ? " - " + cliente.Rows[0][0] : "");
            DataTable direcciones = new CDirecciones().cargarResumenIdCliente(strId) ?? new DataTable();
            cmbDireccion.Items.Clear();
            foreach (DataRow fila in direcciones.Rows)
                cmbDireccion.Items.Add(new DictionaryEntry(fila["id_address"].ToString(), fila["address1"] + " - " + fila["postcode"] + " " + fila["city"]));
            cmbDireccion.DisplayMember = "Value";
            for (int i = 0; i < cmbDireccion.Items.Count; i++)
                if (i == 0 || ((DictionaryEntry)cmbDireccion.Items[i]).Key.ToString() == strIdDireccion) cmbDireccion.SelectedIndex = i;
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            frmModalUsuarios frmUsuarios = new frmModalUsuarios(false);
            if (Tools.abrirModal(frmUsuarios) == DialogResult.OK) cargarCliente(frmUsuarios.strIdUsuario, "");
        }

        private static decimal numero(object valor)
        {
            decimal resultado;
            decimal.TryParse(Convert.ToString(valor).Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado);
            return resultado;
        }

        private void dgvLineas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow fila = dgvLineas.Rows[e.RowIndex];
            // Under Mono a value typed into the new row is committed only after CellEndEdit: the row is read once the edit has ended.
            if (fila.IsNewRow && sender != null) { BeginInvoke((MethodInvoker)(() => dgvLineas_CellEndEdit(null, e))); return; }
            if (e.ColumnIndex == colReferencia.Index && Convert.ToString(fila.Cells[colReferencia.Index].Value) != "")
            {
                DataTable producto = consultar("SELECT p.id_product, pl.name, p.price FROM " + Settings.Default.strBDPrefix + "product AS p LEFT JOIN " + Settings.Default.strBDPrefix
                    + "product_lang AS pl ON pl.id_product = p.id_product AND pl.id_lang = :p1 AND pl.id_shop = :p2 WHERE p.reference = :p0 LIMIT 1;", fila.Cells[colReferencia.Index].Value, Settings.Default.strIdLang, Settings.Default.intIdShop);
                if (producto.Rows.Count > 0)
                {
                    fila.Cells[colIdProducto.Index].Value = producto.Rows[0]["id_product"].ToString();
                    fila.Cells[colConcepto.Index].Value = producto.Rows[0]["name"].ToString();
                    fila.Cells[colPrecio.Index].Value = Tools.ps_round(numero(producto.Rows[0]["price"]), 2).ToString(CultureInfo.InvariantCulture);
                    if (fila.Cells[colUnidades.Index].Value == null) fila.Cells[colUnidades.Index].Value = "1";
                }
            }
            calcularTotales();
        }

        private decimal[] calcularTotales()
        {
            decimal dblBase = 0, dblTotal = 0;
            foreach (DataGridViewRow fila in dgvLineas.Rows)
            {
                if (fila.IsNewRow) continue;
                decimal dblBaseLinea = numero(fila.Cells[colUnidades.Index].Value) * numero(fila.Cells[colPrecio.Index].Value) * (1 - numero(fila.Cells[colDescuento.Index].Value) / 100);
                decimal dblTotalLinea = Tools.ps_round(dblBaseLinea * (1 + numero(fila.Cells[colImpuesto.Index].Value) / 100), 2);
                fila.Cells[colTotal.Index].Value = dblTotalLinea.ToString(CultureInfo.InvariantCulture);
                dblBase += Tools.ps_round(dblBaseLinea, 2);
                dblTotal += dblTotalLinea;
            }
            lblBaseValor.Text = dblBase.ToString("0.00");
            lblTotalValor.Text = dblTotal.ToString("0.00");
            return new[] { dblBase, dblTotal };
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (strIdCliente == "" || cmbDireccion.SelectedItem == null)
            {
                MessageBox.Show(PerformTranslate("COM_SELECCIONAR_CLIENTE"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            dgvLineas.EndEdit();
            decimal[] totales = calcularTotales();
            ps_invoiceDTO factura = obFactura.obInvoiceDTO;
            factura.Id_invoice_line = blUpdate ? factura.Id_invoice_line : strIdLinea;
            factura.Id_customer = strIdCliente;
            factura.Id_address_invoice = ((DictionaryEntry)cmbDireccion.SelectedItem).Key.ToString();
            factura.Id_forma_de_pago = cmbFormaPago.Text;
            factura.Base_imponible = totales[0].ToString(CultureInfo.InvariantCulture);
            factura.Tota_con_impuestos = totales[1].ToString(CultureInfo.InvariantCulture);
            factura.Nota_superior = txtNotaSuperior.Text;
            factura.Nota_inferior = txtNotaInferior.Text;
            factura.Nota_privada = string.IsNullOrEmpty(factura.Nota_privada) ? "0" : factura.Nota_privada;
            factura.Fecha_valor = CTime.toMysqlDateTime(dtpFechaValor.Value.Date);
            factura.Esta_pagada = chkPagada.Checked ? "1" : "0";
            factura.Fecha_creacion = blUpdate ? CTime.toMysqlDateTime(factura.Fecha_creacion) : CTime.toMysqlDateTime(DateTime.Now);
            factura.Id_warehouse = Settings.Default.strDefaultWarehouse;
            obFactura.lstInvoiceDetailDTO.Clear();
            foreach (DataGridViewRow fila in dgvLineas.Rows)
            {
                if (fila.IsNewRow) continue;
                decimal dblBaseLinea = Tools.ps_round(numero(fila.Cells[colUnidades.Index].Value) * numero(fila.Cells[colPrecio.Index].Value) * (1 - numero(fila.Cells[colDescuento.Index].Value) / 100), 2);
                obFactura.lstInvoiceDetailDTO.Add(new ps_invoice_detailDTO
                {
                    Unidades = numero(fila.Cells[colUnidades.Index].Value).ToString("0"),
                    Concepto = Convert.ToString(fila.Cells[colConcepto.Index].Value),
                    Descuento = numero(fila.Cells[colDescuento.Index].Value).ToString(CultureInfo.InvariantCulture),
                    Precio_unitario = numero(fila.Cells[colPrecio.Index].Value).ToString(CultureInfo.InvariantCulture),
                    Base_imponible = dblBaseLinea.ToString(CultureInfo.InvariantCulture),
                    Tasa_impuesto = numero(fila.Cells[colImpuesto.Index].Value).ToString(CultureInfo.InvariantCulture),
                    Total_linea = Convert.ToString(fila.Cells[colTotal.Index].Value),
                    Id_product = Convert.ToString(fila.Cells[colIdProducto.Index].Value) == "" ? "0" : Convert.ToString(fila.Cells[colIdProducto.Index].Value),
                    Id_product_attribute = "0"
                });
            }
            bool blGuardado = blUpdate ? obFactura.actualizar(Settings.Default.strDefaultWarehouse) : obFactura.guardar(Settings.Default.strDefaultWarehouse);
            if (!blGuardado) return;
            if (!blUpdate) obFactura.obLineaFactura.aumentarNumeroFactura(factura.Id_invoice_line);
            DialogResult = DialogResult.OK;
            Close();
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
