/*
 * Collects filter, grouping, ordering and output choices for an orders report, loads the matching
 * orders, their lines and totals, and passes them to a Stimulsoft report that is previewed,
 * printed or exported. The picker buttons fill the range controls. The product picker builds a
 * filter list that is kept in fields across clicks. generarInforme drives each run: cargarPedidos,
 * cargarProductos and cargarTotales build the data tables, a one-row Datos table carries the
 * layout options, and the report is synchronized, compiled and then shown, printed, or rendered
 * and exported. Throughout, index 0 of the state combo means no state filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.AppResources.Operations;
using ValvaVan.View.Tpv;
using ValvaVan.View.Localizacion;
using Stimulsoft.Report;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Model.Object;

namespace ValvaVan.View.Informes
{
    public class frmModalInformePedidos : FormBase
    {
        /// <summary>
        /// Runs the raw SQL built in cargarProductos through ejecutarMainSQL.
        /// </summary>
        private ps_productDAO controller = new ps_productDAO();

        private string default_country_id = Settings.Default.strIdCountry;
        private string default_language_id = Settings.Default.strIdLang;

        /// <summary>
        /// Rebuilt on every cargarPedidos call. It holds either an AND clause on C.name or an empty
        /// string when index 0 (all states) is selected.
        /// </summary>
        private string filtroEstados = "";
        /// <summary>
        /// Comma-separated "productId:attributeId" pairs without leading or trailing commas, for
        /// example "5:0,7:2". btnFiltraProductos adds to it and btnLimpiarFiltroPorductos resets
        /// it; cargarPedidos passes it on unchanged.
        /// </summary>
        private string filtroProductos = "";
        /// <summary>
        /// Display names shown in lstboxProductos, appended in the same order as new pairs are
        /// added to filtroProductos and cleared together with it.
        /// </summary>
        private List<string> nombreProductos;
        private string filtros = "";
        private string consultaBase = "";
        /// <summary>
        /// Shop id used in the cargarPedidos filter. It stays empty until the constructor assigns
        /// it, which is what the guard in cmbTiendaSeleccionada_SelectedIndexChanged relies on.
        /// </summary>
        private string id_shop = "";
        private string id_warehouse = "";
        private CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();

        private CPedido objPedido = new CPedido();
        private CMultitienda obMultitienda = new CMultitienda();
        private CXml obXml = new CXml();
        private string orden = "";
        /// <summary>
        /// Table-name prefix prepended to order_detail in cargarProductos.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.Button btnVistaPrevia;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.RadioButton rdDirectoImpresora;
        private System.Windows.Forms.Label lblTipoSalida;
        private System.Windows.Forms.ComboBox cmbTipoArchivo;
        private System.Windows.Forms.Button btnBuscarCarpeta;
        private System.Windows.Forms.Panel pnlOpciones;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombreArchivo;
        private System.Windows.Forms.RadioButton rdArchivo;
        private System.Windows.Forms.RadioButton rdImpresoraSeleccion;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        private System.Windows.Forms.RadioButton rdFecha;
        private System.Windows.Forms.RadioButton rdReferencia;
        private System.Windows.Forms.ComboBox cmbTiendaSeleccionada;
        private System.Windows.Forms.CheckBox chkOrdenInverso;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnReferenciaHasta;
        private System.Windows.Forms.Button btnReferenciaDesde;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbCampoImprimir;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkDesglosar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnClienteHasta;
        private System.Windows.Forms.Button btnClienteDesde;
        private DevComponents.Editors.IntegerInput intClienteHasta;
        private System.Windows.Forms.Label label22;
        private DevComponents.Editors.IntegerInput intClienteDesde;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtReferenciaHasta;
        private System.Windows.Forms.TextBox txtReferenciaDesde;
        private System.Windows.Forms.Button btnCodigosHasta;
        private System.Windows.Forms.Button btnCodigosDesde;
        private DevComponents.Editors.IntegerInput intCodigosHasta;
        private System.Windows.Forms.Label label12;
        private DevComponents.Editors.IntegerInput intCodigosDesde;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.RadioButton rdCodigo;
        private System.Windows.Forms.ComboBox cmbImpresoras;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdSinClasificar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton rdCliente;
        private System.Windows.Forms.RadioButton rdAgrupaFecha;
        private System.Windows.Forms.DateTimePicker dtHasta;
        private System.Windows.Forms.DateTimePicker dtDesde;
        private System.Windows.Forms.ComboBox cmbEstados;
        private System.Windows.Forms.ListBox lstboxProductos;
        private System.Windows.Forms.Button btnLimpiarFiltroPorductos;
        private System.Windows.Forms.Label lblTituloProductosFiltrados;
        private System.Windows.Forms.Button btnFiltraProductos;
        private System.Windows.Forms.RadioButton rdEstado;


        /// <summary>
        /// The order of steps matters: the template colours and translation are applied first, then
        /// the combos are bound. id_shop is read only after SelectedIndex is forced to 0, because
        /// the change event ignores updates while id_shop is still empty.
        /// </summary>
        public frmModalInformePedidos()
        {
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this, TranslationType.Form);
            nombreProductos = new List<string>();

            cmbTiendaSeleccionada.DataSource = obMultitienda.cargarResumen();
            cmbTiendaSeleccionada.ValueMember = "id_shop";
            cmbTiendaSeleccionada.DisplayMember = "name";
            cmbTiendaSeleccionada.SelectedIndex = 0;
            id_shop = cmbTiendaSeleccionada.SelectedValue.ToString();

            // The list from cargarMasTodos puts the "all" entry at index 0, which both
            // cargarPedidos and CargarDesgloses treat as no state filter.
            DataTable dtEstados = new DataTable();
            dtEstados = objEstadosPedidos.cargarMasTodos();
            cmbEstados.DataSource = dtEstados;
            cmbEstados.DisplayMember = "name";
            cmbEstados.ValueMember = "id_order_state";

            intCodigosDesde.Value = 0;
            intClienteDesde.Value = 0;
            // Default date range runs from one month before now until now, for example 15 Apr to
            // 15 May.
            dtDesde.Value = DateTime.Now.AddMonths(-1);
            dtHasta.Value = DateTime.Now;
        }

        /// <summary>
        /// Builds a per-tax-rate breakdown (rate, tax amount, base, total) for the filtered orders.
        /// It walks detail rows in arrays: retVal2 accumulates the lines of the current order per
        /// rate, and retVal holds the running sums across orders. When id_order changes, the
        /// finished order in retVal2 is folded into retVal and retVal2 restarts. It relies on all
        /// rows of one order arriving together; if an order's rows were split, each run would fold
        /// separately and the fixed-amount scaling would only reach the lines seen in that run.
        /// </summary>
        public DataTable CargarDesgloses()
        {
            DataTable dt = new DataTable();
            DataColumn c0 = new DataColumn("Porcentaje");
            DataColumn c1 = new DataColumn("Importe");
            DataColumn c2 = new DataColumn("BaseImponible");
            DataColumn c3 = new DataColumn("Total");
            c0.DataType = Type.GetType("System.Decimal");
            c1.DataType = Type.GetType("System.Decimal");
            c1.DataType = Type.GetType("System.Decimal");
            c2.DataType = Type.GetType("System.Decimal");
            dt.Columns.Add(c0);
            dt.Columns.Add(c1);
            dt.Columns.Add(c2);
            dt.Columns.Add(c3);

            CPedido pedido = new CPedido();

            string strEstado = "";

            // Index 0 is the "all" entry, so strEstado stays empty and no state is sent to
            // DesgloseCalculoInformePedidos.
            if (cmbEstados.SelectedIndex != 0)
            {
                strEstado = cmbEstados.Text;
            }


            // Snaps the start to midnight and writes it back to the picker, so the control the
            // user sees changes as well.
            dtDesde.Value = new DateTime(dtDesde.Value.Year, dtDesde.Value.Month, dtDesde.Value.Day, 0, 0, 0);
            // Moves the end to 23:59:59 of the same day. For example, 14:20:05 plus 9 h gives
            // 23:20:05, plus 39 min gives 23:59:05, and plus 54 s gives 23:59:59; milliseconds are
            // kept.
            dtHasta.Value = (dtHasta.Value.AddHours(23 - dtHasta.Value.Hour)).AddMinutes(59 - dtHasta.Value.Minute).AddSeconds(59 - dtHasta.Value.Second);

            var retVal = new List<LineaIva>();
            var retVal2 = new List<LineaIva>();
            string strIdShop = cmbTiendaSeleccionada.SelectedValue.ToString();
            string strFechaDesde = CTime.toMysqlDateTime(dtDesde.Value.Date);
            string strFechaHasta = CTime.toMysqlDateTime(dtHasta.Value);
            string strCodigoDesde = intCodigosDesde.Value.ToString();
            string strCodigoHasta = intCodigosHasta.Value.ToString();
            string strEstadoSeleccionado = strEstado;
            string strClienteDesde = intClienteDesde.Value.ToString();
            string strClienteHasta = intClienteHasta.Value.ToString();
            string strReferenciaDesde = txtReferenciaDesde.Text;
            string strReferenciaHasta = txtReferenciaHasta.Text;
          
            DataTable dtbConjuntoDesgloses = pedido.DesgloseCalculoInformePedidos(strIdShop, strFechaDesde, strFechaHasta, strCodigoDesde, strCodigoHasta, strEstadoSeleccionado, strClienteDesde, strClienteHasta, strReferenciaDesde, strReferenciaHasta);


            // Starts at "0" so the first row always takes the new-order branch. At that point
            // retVal2 is still empty, so nothing is folded.
            string actualIdOrder = "0";
            decimal totalPedido = 0;

            // Column 0 is the rate key, column 1 is added to BaseImponible, and column 2 is added
            // to Total and to totalPedido.
            foreach (DataRow drwProducto in dtbConjuntoDesgloses.Rows)
            {
                if (drwProducto["id_order"].ToString() == actualIdOrder)
                {


                    string idProductoVenta = drwProducto["product_id"].ToString();
                    string strIva = drwProducto["tax_rate"].ToString();

                    decimal impuesto = Tools.ConvertToDecimal(drwProducto.ItemArray[2].ToString(), false);
                    decimal baseImponible = Tools.ConvertToDecimal(drwProducto.ItemArray[1].ToString(), false);

                    // A row counts as a normal line unless product_id is "0" and tax_rate is
                    // exactly the text "-1,000".
                    if (idProductoVenta != "0" || (idProductoVenta == "0" && strIva != "-1,000"))
                    {


                        // Rates are matched by their text, so two spellings of the same number
                        // would produce separate lines. A negative rate that is not already
                        // present is dropped rather than added.
                        LineaIva thT = retVal2.Find(obj => obj.Porcentaje == drwProducto.ItemArray[0].ToString().ToString());

                        if (thT != null)
                        {
                            thT.Total += impuesto;
                            thT.BaseImponible += baseImponible;
                        }
                        else if (Tools.ConvertToDecimal(drwProducto.ItemArray[0].ToString(), false) >= 0)
                        {
                            thT = new LineaIva();
                            thT.Total = impuesto;
                            thT.BaseImponible = baseImponible;
                            thT.Porcentaje = drwProducto.ItemArray[0].ToString();
                            retVal2.Add(thT);
                        }

                        // totalPedido holds only the column-2 sum of this order's normal lines
                        // seen so far. It is the base for the fixed-amount share below.
                        totalPedido += impuesto;
                    }
                    else
                    {
                        // Si el producto está a modo de importe fijo entonces se elimina de los totales de iva lo que corresponde a su peso porcentual sobre el total del precio con iva.
                        var porcentajePedido = totalPedido == 0 ? 0 : (Math.Abs(impuesto) * 100) / totalPedido / 100;
                        foreach (var cct in retVal2)
                        {
                            cct.Total *= 1 - porcentajePedido;
                            cct.BaseImponible *= 1 - porcentajePedido;
                        }
                    }
                }
                else
                {
                    // New order: the counter resets before this row is processed, so the
                    // fixed-amount share only ever uses the current order's lines.
                    totalPedido = 0;
                    actualIdOrder = drwProducto["id_order"].ToString();

                    // Folds the finished order into the overall lines and recomputes Importe as
                    // Total minus BaseImponible. For example, Total 121 and base 100 give 21.
                    foreach (var lnvDesgloseIvaPedido in retVal2)
                    {

                        LineaIva resDto = retVal.Find(obj => obj.Porcentaje == lnvDesgloseIvaPedido.Porcentaje.ToString());

                        if (resDto != null)
                        {
                            resDto.Total += lnvDesgloseIvaPedido.Total;
                            resDto.BaseImponible += lnvDesgloseIvaPedido.BaseImponible;
                            resDto.Importe = resDto.Total - resDto.BaseImponible;
                        }
                        else if (Tools.ConvertToDecimal(lnvDesgloseIvaPedido.Porcentaje, false) >= 0)
                        {
                            resDto = new LineaIva();
                            resDto.Total = lnvDesgloseIvaPedido.Total;
                            resDto.BaseImponible = lnvDesgloseIvaPedido.BaseImponible;
                            resDto.Importe = resDto.Total - resDto.BaseImponible;
                            resDto.Porcentaje = lnvDesgloseIvaPedido.Porcentaje;
                            retVal.Add(resDto);
                        }


                    }

                    // Fresh list for the new order; the row that triggered the switch is then
                    // handled like the first branch.
                    retVal2 = new List<LineaIva>();


                    string idProductoVenta = drwProducto["product_id"].ToString();
                    string strIva = drwProducto["tax_rate"].ToString();

                    decimal impuesto = Tools.ConvertToDecimal(drwProducto.ItemArray[2].ToString(), false);
                    decimal baseImponible = Tools.ConvertToDecimal(drwProducto.ItemArray[1].ToString(), false);

                    if (idProductoVenta != "0" || (idProductoVenta == "0" && strIva != "-1,000"))
                    {


                        LineaIva thT = retVal2.Find(obj => obj.Porcentaje == strIva.ToString());

                        if (thT != null)
                        {
                            thT.Total += impuesto;
                            thT.BaseImponible += baseImponible;
                        }
                        else if (Tools.ConvertToDecimal(strIva, false) >= 0)
                        {
                            thT = new LineaIva();
                            thT.Total = impuesto;
                            thT.BaseImponible = baseImponible;
                            thT.Porcentaje = drwProducto.ItemArray[0].ToString();
                            retVal2.Add(thT);
                        }

                        totalPedido += impuesto;
                    }
                    else
                    {
                        // Si el producto está a modo de importe fijo entonces se elimina de los totales de iva lo que corresponde a su peso porcentual sobre el total del precio con iva.
                        var porcentajePedido = totalPedido == 0 ? 0 : (Math.Abs(impuesto) * 100) / totalPedido / 100;
                        foreach (var cct in retVal2)
                        {
                            cct.Total *= 1 - porcentajePedido;
                            cct.BaseImponible *= 1 - porcentajePedido;
                        }
                    }
                }
            }            

            // Folds the last order, which never sees a later id change that would trigger the fold
            // inside the loop.
            foreach (var lnvDesgloseIvaPedido in retVal2)
            {

                LineaIva res = retVal.Find(obj => obj.Porcentaje == lnvDesgloseIvaPedido.Porcentaje.ToString());

                if (res != null)
                {
                    res.BaseImponible += lnvDesgloseIvaPedido.BaseImponible;
                    res.Total += lnvDesgloseIvaPedido.Total;
                    res.Importe = res.Total - res.BaseImponible;
                }
                else
                {
                    res = new LineaIva();
                    res.BaseImponible = lnvDesgloseIvaPedido.BaseImponible;
                    res.Total = lnvDesgloseIvaPedido.Total;
                    res.Importe = res.Total - res.BaseImponible;
                    res.Porcentaje = lnvDesgloseIvaPedido.Porcentaje;
                    retVal.Add(res);
                }
            }



                // One output row per rate, in the order rates were first met.
                foreach (var retTot in retVal)
                {
                    DataRow drTotales = dt.NewRow();
                    drTotales[c0] = retTot.Porcentaje.ToString();
                    drTotales[c1] = retTot.Importe.ToString();
                    drTotales[c2] = retTot.BaseImponible.ToString();
                    drTotales[c3] = retTot.Total.ToString();
                    dt.Rows.Add(drTotales);
                }

            return dt;

        }

        /// <summary>
        /// Builds the ORDER BY and WHERE fragments from the controls and asks CPedido for the order
        /// rows. The local orden and filtros used here are separate from the fields of the same
        /// name.
        /// </summary>
        public DataTable cargarPedidos()
        {
            string orden = " ORDER BY ";

            if (rdCodigo.Checked)
            {
                orden = orden + "A.`id_order`";
            }
            else if (rdReferencia.Checked)
            {
                orden = orden + "A.`reference`";
            }
            else if (rdFecha.Checked)
            {
                orden = orden + "A.`date_add`";
            }

            if (chkOrdenInverso.Checked)
            {
                orden = orden + " DESC ";
            }
            else
            {
                orden = orden + " ASC ";
            }

            string filtros = "";
            // Each backslash becomes two and each single quote gets a backslash in front, so the
            // typed text stays inside the single-quoted literal below.
            string strReferenciaDesde = txtReferenciaDesde.Text.Replace("\\", "\\\\").Replace("'", "\\'");
            string strReferenciaHasta = txtReferenciaHasta.Text.Replace("\\", "\\\\").Replace("'", "\\'");

            // "aaa" (the designer default and the picker fallback) or an empty box both mean no
            // lower bound, so the range starts at "".
            if (txtReferenciaDesde.Text == "" || strReferenciaDesde == "aaa")
                strReferenciaDesde = "";

            // "zzz" or an empty box both mean no upper bound, replaced by a long run of 'Z'
            // characters as the top of the BETWEEN.
            if (txtReferenciaHasta.Text == "" || strReferenciaHasta == "zzz")
                strReferenciaHasta = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";

            filtros = filtros + " and A.`reference` BETWEEN '" + strReferenciaDesde + "' and '" + strReferenciaHasta + "' ";
            // Order codes default to 0..9999999 from the designer and the code pickers, so an
            // untouched form covers every id up to that value.
            filtros = filtros + " and A.`id_order` BETWEEN '" + intCodigosDesde.Value.ToString() + "' and '" + intCodigosHasta.Value.ToString() + "' ";
            filtros = filtros + " and A.`id_customer` BETWEEN '" + intClienteDesde.Value.ToString() + "' and '" + intClienteHasta.Value.ToString() + "' ";
            filtros = filtros + " and A.`id_shop`= '" + id_shop + "' ";

            if (cmbEstados.SelectedIndex != 0)
            {
                filtroEstados = " AND C.name = '" + cmbEstados.Text.Replace("\\", "\\\\").Replace("'", "\\'") + "' ";
            }
            else
            {
                filtroEstados = "";
            }

            bool excluyeRecords = false;

            // Index 1 is the "Empresa" entry of cmbCampoImprimir; that choice sets the flag passed
            // last to cargarParaInforme.
            if (cmbCampoImprimir.SelectedIndex == 1)
                excluyeRecords = true;

            return objPedido.cargarParaInforme("Todos", 6, dtDesde.Value, dtHasta.Value, true, filtroEstados, filtroProductos, filtros, orden, excluyeRecords);
        }

        /// <summary>
        /// Returns the detail lines for every order whose id is in the code range; dates, shop,
        /// state and customer do not narrow these rows. Normal lines come from order_detail.
        /// Cart-rule discounts are then appended as extra lines with quantity 1 and a negated
        /// value, so they subtract in the report's totals.
        /// </summary>
        public DataTable cargarProductos()
        {
            // When product_id is 0 the code and unit price are blank and total comes from
            // total_price_tax_incl. Otherwise total is unit price times quantity, truncated to 2
            // decimals. The code is "12 - 3" for product 12 with attribute 3, or just "12" when
            // the attribute is 0.
            string query = "SELECT "
                            + "CAST(id_order as DECIMAL(0)) as id_order,"
                            + "CAST(IF(product_id = 0,'',IF(product_attribute_id = 0,product_id,CONCAT(product_id,' - ',product_attribute_id))) as CHAR)as codigo,"
                            + "product_name as nombre,"
                            + "product_quantity as cantidad,"
                            + "CAST( IF(product_id = 0,'',TRUNCATE(unit_price_tax_incl,2)) as CHAR) as precioUnidad,"
                            + "TRUNCATE(IF(product_id = 0,total_price_tax_incl,unit_price_tax_incl*product_quantity),2) as total"
                            + " from " + ps_ + "order_detail WHERE id_order BETWEEN '" + intCodigosDesde.Value.ToString() + "' and '" + intCodigosHasta.Value.ToString() + "'";


            string query2 = "";

            // The two branches differ only in that the second shows the negated value as text in
            // precioUnidad and leaves out rules with free_shipping set.
            if (Tools.esMenor16Prestashop())
            {
                query2 = "Select CAST(id_order as DECIMAL(0)) as id_order,"
                            + "CAST('' as CHAR) as codigo,"
                            + "`name` as nombre,"
                            + "cast(1 as DECIMAL(4,2)) as cantidad,"
                            + "CAST('' as CHAR) as precioUnidad, "
                            + "CAST(TRUNCATE(-value,2) as DECIMAL(10,2)) as total from " + Properties.Settings.Default.strBDPrefix + "order_cart_rule as A inner join " +
                           Properties.Settings.Default.strBDPrefix + "cart_rule as B ON(A.id_cart_rule = B.id_cart_rule) where id_order BETWEEN '" + intCodigosDesde.Value.ToString() + "' and '" + intCodigosHasta.Value.ToString() + "'";
            }
            else
            {
                query2 = "Select CAST(id_order as DECIMAL(0)) as id_order,"+
                            "CAST(''as CHAR) as codigo,"+
                            "`name` as nombre,"+
                            "cast(1 as DECIMAL(4,2)) as cantidad,"+
                            "CAST(CONVERT(TRUNCATE(-value,2) USING latin1) as CHAR) as precioUnidad, "+
                            "CAST(TRUNCATE(-value,2) as DECIMAL(10,2)) as total from " + Properties.Settings.Default.strBDPrefix + "order_cart_rule as A inner join " +
                          Properties.Settings.Default.strBDPrefix + "cart_rule as B ON(A.id_cart_rule = B.id_cart_rule) where id_order BETWEEN '" + intCodigosDesde.Value.ToString() + "' and '" + intCodigosHasta.Value.ToString() + "'" +
                          " AND A.free_shipping = 0";
            }


            DataTable dtLineas = controller.ejecutarMainSQL(query);
            DataTable reglasCarrito = controller.ejecutarMainSQL(query2);

            // Copies by position 0..5, so both queries must keep the same column order: id_order,
            // codigo, nombre, cantidad, precioUnidad, total.
            foreach (DataRow drRegla in reglasCarrito.Rows)
            {
                DataRow dr = dtLineas.NewRow();
                dr[0] = drRegla[0];
                dr[1] = drRegla[1];
                dr[2] = drRegla[2];
                dr[3] = drRegla[3];
                dr[4] = drRegla[4];
                dr[5] = drRegla[5];
                dtLineas.Rows.Add(dr);
            }

            return dtLineas;
        }

        /// <summary>
        /// Produces the four label/value rows of the Totales table from the order rows. The average
        /// divides the first sum by the row count, with a count of 0 replaced by 1. For example, 3
        /// orders summing 300 give 100, and no orders give 0.
        /// </summary>
        public DataTable cargarTotales(DataTable dtbInforme)
        {
            DataTable dt = new DataTable();
            DataColumn c0 = new DataColumn("Nombre");
            DataColumn c1 = new DataColumn("Valor");
            c0.DataType = Type.GetType("System.String");
            c1.DataType = Type.GetType("System.Decimal");
            dt.Columns.Add(c0);
            dt.Columns.Add(c1);

            decimal ConIvaTotal = 0;
            decimal ImporteIvaTotal = 0;
            decimal ValorMedioVenta = 0;

            int ventasRealizadas = dtbInforme.Rows.Count;

            foreach (DataRow drInformePedidos in dtbInforme.Rows)
            {
                ConIvaTotal = ConIvaTotal + Tools.ConvertToDecimal(drInformePedidos["total_paid_tax_excl"].ToString(), false);
                ImporteIvaTotal = ImporteIvaTotal + Tools.ConvertToDecimal(drInformePedidos["total_paid_tax_incl"].ToString(), false);
            }

            ValorMedioVenta = ConIvaTotal / (Tools.ConvertToDecimal(ventasRealizadas) == 0 ? 1 : Tools.ConvertToDecimal(ventasRealizadas));

            DataRow drSinIva = dt.NewRow();
            drSinIva[c0] = "Total sin I.V.A.:";
            drSinIva[c1] = ConIvaTotal.ToString();
            DataRow drConIva = dt.NewRow();
            drConIva[c0] = "Total I.V.A.:";
            drConIva[c1] = ImporteIvaTotal.ToString();
            DataRow drVentas = dt.NewRow();
            drVentas[c0] = "Ventas realizadas:";
            drVentas[c1] = ventasRealizadas.ToString();
            DataRow drMedio = dt.NewRow();
            drMedio[c0] = "Valor medio sin IVA:";
            drMedio[c1] = ValorMedioVenta.ToString();

            dt.Rows.Add(drSinIva);
            dt.Rows.Add(drConIva);
            dt.Rows.Add(drVentas);
            dt.Rows.Add(drMedio);
            return dt;
        }

        /// <summary>
        /// Wired to btnCancelar; closes the form without producing a report.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Customer pickers fill the range bounds. If nothing is chosen, the bound falls back to 0.
        /// </summary>
        private void btnClienteDesde_Click(object sender, EventArgs e)
        {
            frmModalUsuarios abrirModalUsuarios = new frmModalUsuarios(false, null, 0, 0);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(abrirModalUsuarios);

            // strIdUsuario is converted with Convert.ToInt32, so a non-numeric id would throw
            // here.
            if (abrirModalUsuarios.strIdUsuario != "")
            {
                intClienteDesde.Value = Convert.ToInt32(abrirModalUsuarios.strIdUsuario);
            }
            else
            {
                intClienteDesde.Value = 0;
            }
        }

        private void btnClienteHasta_Click(object sender, EventArgs e)
        {
            frmModalUsuarios abrirModalUsuarios = new frmModalUsuarios(false, null, 0, 0);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(abrirModalUsuarios);

            if (abrirModalUsuarios.strIdUsuario != "")
            {
                intClienteHasta.Value = Convert.ToInt32(abrirModalUsuarios.strIdUsuario);
            }
            else
            {
                intClienteHasta.Value = 0;
            }
        }

        /// <summary>
        /// Order pickers: an empty choice resets the lower bound to 0, and the upper bound (next
        /// handler) to 9999999, the same open range the designer starts with.
        /// </summary>
        private void btnCodigosDesde_Click(object sender, EventArgs e)
        {
            frmModalPedidos abrirModalPedidos = new frmModalPedidos();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(abrirModalPedidos);

            if (abrirModalPedidos.strIdOrder != null && abrirModalPedidos.strIdOrder != "")
            {
                intCodigosDesde.Value = Convert.ToInt32(abrirModalPedidos.strIdOrder);
            }
            else
                intCodigosDesde.Value = 0;
        }

        private void btnCodigosHasta_Click(object sender, EventArgs e)
        {
            frmModalPedidos abrirModalPedidos = new frmModalPedidos();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(abrirModalPedidos);

            if (abrirModalPedidos.strIdOrder != null && abrirModalPedidos.strIdOrder != "")
            {
                intCodigosHasta.Value = Convert.ToInt32(abrirModalPedidos.strIdOrder);
            }
            else
                intCodigosHasta.Value = 9999999;
        }

        /// <summary>
        /// Adds the picked products to filtroProductos without repeating pairs already in it. The
        /// existing list is wrapped in commas so Contains can match whole items. Example: the
        /// filter "5:0,7:2" plus picks 7:2 and 9:0 tests ",5:0,7:2," and keeps 7:2 out, collects
        /// "9:0," and ends as "5:0,7:2,9:0".
        /// </summary>
        private void btnFiltraProductos_Click(object sender, EventArgs e)
        {
            try
            {

                string filtroProductosAux = "";
                frmBuscadorProductosNuevo productsPicker = new frmBuscadorProductosNuevo(false, false, "", "", false);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(productsPicker);
                // When the picker is cancelled, filtroProductosAux stays empty; the join and Trim
                // below then turn "5:0" + "," back into "5:0", leaving the filter unchanged.
                if (productsPicker.aceptado == true)
                {
                    for (int j = 0; j < productsPicker.idProductosSeleccionados.Length; j++)
                    {
                        string nombre = productsPicker.nombresProductosSeleccionados[j];
                        string productId = productsPicker.idProductosSeleccionados[j];
                        string attributeId = productsPicker.idCombinacionesSeleccionadas[j];
                        if (filtroProductos != "")
                        {
                            filtroProductos = "," + filtroProductos + ",";
                        }
                        string strIdProductoCombinacion = productId + ":" + attributeId;
                        if (!filtroProductos.Contains("," + strIdProductoCombinacion + ","))
                        {
                            filtroProductos = filtroProductos.TrimEnd(',');
                            filtroProductos = filtroProductos.TrimStart(',');
                            filtroProductosAux = filtroProductosAux + strIdProductoCombinacion + ",";
                            nombreProductos.Add(nombre);
                        }
                        else
                        {
                            filtroProductos = filtroProductos.TrimEnd(',');
                            filtroProductos = filtroProductos.TrimStart(',');
                        }
                    }
                }
                // Trim also removes the leading comma when the filter started empty: "" + "," +
                // "9:0" gives ",9:0", which becomes "9:0".
                filtroProductos = filtroProductos + "," + filtroProductosAux.TrimEnd(',');
                filtroProductos = filtroProductos.Trim(',');
                // Resetting to null first makes the ListBox rebind, since nombreProductos is the
                // same List instance it already shows and reassigning it alone would not refresh
                // the items.
                lstboxProductos.DataSource = null;
                lstboxProductos.DataSource = nombreProductos;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Only one of the three radios is checked. If the file option has an empty file name,
        /// generarInforme takes its no-file branch and, with imprimir false, shows the preview
        /// instead.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (rdDirectoImpresora.Checked)
                generarInforme(true);
            if (rdImpresoraSeleccion.Checked)
                generarInforme(true, cmbImpresoras.Text);
            if (rdArchivo.Checked)
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
        }

        /// <summary>
        /// Clears both the pair list and the names so the two stay in step.
        /// </summary>
        private void btnLimpiarFiltroPorductos_Click(object sender, EventArgs e)
        {
            filtroProductos = "";
            nombreProductos = new List<string>();
            lstboxProductos.DataSource = new List<string>();
        }

        /// <summary>
        /// Reference pickers fall back to "aaa" and "zzz", which cargarPedidos reads as open lower
        /// and upper bounds.
        /// </summary>
        private void btnReferenciaDesde_Click(object sender, EventArgs e)
        {
            frmModalPedidos abrirModalPedidos = new frmModalPedidos();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(abrirModalPedidos);

            if (abrirModalPedidos.strReference != null && abrirModalPedidos.strReference != "")
            {
                txtReferenciaDesde.Text = abrirModalPedidos.strReference;
            }
            else
                txtReferenciaDesde.Text = "aaa";
        }

        private void btnReferenciaHasta_Click(object sender, EventArgs e)
        {
            frmModalPedidos abrirModalPedidos = new frmModalPedidos();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(abrirModalPedidos);

            if (abrirModalPedidos.strReference != null && abrirModalPedidos.strReference != "")
            {
                txtReferenciaHasta.Text = abrirModalPedidos.strReference;
            }
            else
                txtReferenciaHasta.Text = "zzz";
        }

        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            generarInforme(false);
        }

        /// <summary>
        /// Builds "&lt;folder&gt;\mi_informe" plus an extension picked by the file-type index;
        /// index 1 gets ".xlsx", matching the Excel2007 export in generarInforme.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            fbdSeleccionarCarpeta.ShowDialog();
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\mi_informe";

            if (cmbTipoArchivo.SelectedIndex == 0)
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".pdf";
            else if (cmbTipoArchivo.SelectedIndex == 1)
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".xlsx";
            else if (cmbTipoArchivo.SelectedIndex == 2)
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".html";
            else if (cmbTipoArchivo.SelectedIndex == 3)
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".ods";
            else if (cmbTipoArchivo.SelectedIndex == 4)
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".jpg";
        }

        /// <summary>
        /// Applies colours and fonts from XML templates to the form, title bar and cancel button.
        /// Any exception is shown in a message box and the form keeps the designer's look.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = (Resources.logo_form).ToBitmap();

                obXml.getElemento("panelPrincipal");
            
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// While id_shop is still empty (during the constructor's DataSource binding) the change is
        /// ignored. After the constructor sets it, every selection updates the shop used by
        /// cargarPedidos.
        /// </summary>
        private void cmbTiendaSeleccionada_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (id_shop != "")
            {
                id_shop = cmbTiendaSeleccionada.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Clears the path so a name built earlier with another extension is not exported under the
        /// newly chosen type.
        /// </summary>
        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNombreArchivo.Text = "";
        }

        /// <summary>
        /// Setting cmbTipoArchivo to index 0 selects "PDF" and, through its change handler, clears
        /// txtNombreArchivo. The printer list is then filled from the installed printers for the
        /// chosen-printer option.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            cmbTiendaSeleccionada.SelectedIndex = 0;
            cmbTipoArchivo.SelectedIndex = 0;
            cmbCampoImprimir.SelectedIndex = 0;
            foreach (string strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(strPrinter);
            }

        }

        /// <summary>
        /// Full report run: load the data, register it with the template, synchronize the
        /// dictionary, compile, then output. Without a fileName it previews, or prints to
        /// printerName or to the default printer. With a fileName it renders and exports according
        /// to fileType. That text must equal a cmbTipoArchivo item exactly; otherwise the report is
        /// rendered but nothing is written.
        /// </summary>
        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "")
        {
            ValvaVan.View.Generics.frmWaiting.mostrar();
            string strRutaReport = "";
            DataTable dtInforme = cargarPedidos();
            DataTable dtInformeDetalle = cargarProductos();
            DataTable dtTotales;
            dtTotales = cargarTotales(dtInforme);


            List<ps_order_detailDTONew> lstOrderDetails = new List<ps_order_detailDTONew>();
            if (dtInforme != null && dtInforme.Rows.Count > 0)
                lstOrderDetails = Tools.GeneraDesglosesInformePedidos(string.Join(",", dtInforme.AsEnumerable().Select(x => x.Field<decimal>("id_order").ToString()).ToArray()));

            StiReport report = new StiReport();
            strRutaReport = Tools.getDirectorioConexion("Templates") + @"\informe_pedidos.mrt";
            report.ReportFile = strRutaReport;
            report.Load(strRutaReport);


            dtInforme.TableName = "Pedidos";
            dtInformeDetalle.TableName = "LineasPedido";
            dtTotales.TableName = "Totales";


            // One-row Datos table carrying the layout choices for the template as strings. Agrupar
            // is "0" only for rdSinClasificar, Desglosar mirrors chkDesglosar, and Orden/TipoOrden
            // repeat the sort chosen for cargarPedidos.
            DataTable dtParametros = new DataTable();
            dtParametros.TableName = "Datos";
            DataColumn c0 = new DataColumn("campoAgrupar");
            DataColumn c1 = new DataColumn("Desglosar");
            DataColumn c2 = new DataColumn("Agrupar");
            DataColumn c3 = new DataColumn("Orden");
            DataColumn c4 = new DataColumn("TipoOrden");
            c0.DataType = Type.GetType("System.String");
            c1.DataType = Type.GetType("System.String");
            c2.DataType = Type.GetType("System.String");
            c3.DataType = Type.GetType("System.String");
            c4.DataType = Type.GetType("System.String");
            dtParametros.Columns.Add(c0);
            dtParametros.Columns.Add(c1);
            dtParametros.Columns.Add(c2);
            dtParametros.Columns.Add(c3);
            dtParametros.Columns.Add(c4);

            DataRow drParametro = dtParametros.NewRow();

            if (rdAgrupaFecha.Checked)
            {
                drParametro[c0] = "fecha";
            }
            else if (rdCliente.Checked)
            {
                drParametro[c0] = "clientes";
            }
            else if (rdEstado.Checked)
            {
                drParametro[c0] = "estado";
            }
            else
            {
                drParametro[c0] = "noaGrupar";
            }

            if (chkDesglosar.Checked)
            {
                drParametro[c1] = "1";
            }
            else
            {
                drParametro[c1] = "0";
            }

            if (rdSinClasificar.Checked)
            {
                drParametro[c2] = "0";
            }
            else
            {
                drParametro[c2] = "1";
            }

            if (rdCodigo.Checked)
            {
                drParametro[c3] = "codigo";
            }
            else if (rdReferencia.Checked)
            {
                drParametro[c3] = "referencia";
            }
            else
            {
                drParametro[c3] = "fecha";
            }

            if (chkOrdenInverso.Checked)
            {
                drParametro[c4] = "DESC";
            }
            else
            {
                drParametro[c4] = "ASC";
            }




            dtParametros.Rows.Add(drParametro);
            report.RegData("Pedidos", dtInforme);
            report.RegData("LineasPedidos", dtInformeDetalle);
            report.RegData("Totales", dtTotales);
            report.RegData("Desgloses", lstOrderDetails);
            report.RegData("Datos", dtParametros);

            // Registers the structure of the data added by RegData in the report dictionary before
            // Compile, which builds the report from that dictionary.
            report.Dictionary.Synchronize();

            report.Compile();

            if (fileName == "")
            {
                if (imprimir == false)
                {
                    report.Show();
                }
                else
                {

                    if (printerName != "")
                        report.PrinterSettings.PrinterName = printerName;
                    report.Print(false);
                }

            }
            else
            {
                // Export needs rendered pages, so Render runs before ExportDocument.
                report.Render(false);

                if (fileType == "PDF")
                {
                    report.ExportDocument(StiExportFormat.Pdf, fileName);
                }
                else if (fileType == "Excel (xls)")
                {
                    report.ExportDocument(StiExportFormat.Excel2007, fileName);
                }
                else if (fileType == "WEB (html)")
                {
                    report.ExportDocument(StiExportFormat.HtmlTable, fileName);
                }
                else if (fileType == "OpenOffice (ods)")
                {
                    report.ExportDocument(StiExportFormat.Ods, fileName);
                }
                else if (fileType == "Imagen (jpg)")
                {
                    report.ExportDocument(StiExportFormat.ImageJpeg, fileName);
                }
            }

        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The logic depends on these defaults: both upper bounds start at 9999999;
        /// the reference boxes start at "aaa" and "zzz"; rdCodigo, rdSinClasificar and
        /// rdDirectoImpresora start checked; and cmbTipoArchivo and cmbCampoImprimir list their
        /// items in the index order that button1_Click, generarInforme and cargarPedidos expect.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalInformePedidos));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdCodigo = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rdFecha = new System.Windows.Forms.RadioButton();
            this.rdReferencia = new System.Windows.Forms.RadioButton();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lstboxProductos = new System.Windows.Forms.ListBox();
            this.btnLimpiarFiltroPorductos = new System.Windows.Forms.Button();
            this.lblTituloProductosFiltrados = new System.Windows.Forms.Label();
            this.btnFiltraProductos = new System.Windows.Forms.Button();
            this.cmbEstados = new System.Windows.Forms.ComboBox();
            this.dtHasta = new System.Windows.Forms.DateTimePicker();
            this.dtDesde = new System.Windows.Forms.DateTimePicker();
            this.btnCodigosHasta = new System.Windows.Forms.Button();
            this.btnCodigosDesde = new System.Windows.Forms.Button();
            this.intCodigosHasta = new DevComponents.Editors.IntegerInput();
            this.label12 = new System.Windows.Forms.Label();
            this.intCodigosDesde = new DevComponents.Editors.IntegerInput();
            this.lbl = new System.Windows.Forms.Label();
            this.txtReferenciaHasta = new System.Windows.Forms.TextBox();
            this.txtReferenciaDesde = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnClienteHasta = new System.Windows.Forms.Button();
            this.btnClienteDesde = new System.Windows.Forms.Button();
            this.intClienteHasta = new DevComponents.Editors.IntegerInput();
            this.label22 = new System.Windows.Forms.Label();
            this.intClienteDesde = new DevComponents.Editors.IntegerInput();
            this.label24 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnReferenciaHasta = new System.Windows.Forms.Button();
            this.btnReferenciaDesde = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdEstado = new System.Windows.Forms.RadioButton();
            this.rdSinClasificar = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.rdCliente = new System.Windows.Forms.RadioButton();
            this.rdAgrupaFecha = new System.Windows.Forms.RadioButton();
            this.cmbCampoImprimir = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbTiendaSeleccionada = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDesglosar = new System.Windows.Forms.CheckBox();
            this.chkOrdenInverso = new System.Windows.Forms.CheckBox();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.rdArchivo = new System.Windows.Forms.RadioButton();
            this.rdImpresoraSeleccion = new System.Windows.Forms.RadioButton();
            this.rdDirectoImpresora = new System.Windows.Forms.RadioButton();
            this.lblTipoSalida = new System.Windows.Forms.Label();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.intCodigosHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.intCodigosDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.intClienteHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.intClienteDesde)).BeginInit();
            this.pnlOpciones.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))), ((int) (((byte) (61)))), ((int) (((byte) (61)))));
            this.pnlPrincipal.Controls.Add(this.cmbImpresoras);
            this.pnlPrincipal.Controls.Add(this.panel2);
            this.pnlPrincipal.Controls.Add(this.SuperTabControl1);
            this.pnlPrincipal.Controls.Add(this.cmbTipoArchivo);
            this.pnlPrincipal.Controls.Add(this.btnBuscarCarpeta);
            this.pnlPrincipal.Controls.Add(this.pnlOpciones);
            this.pnlPrincipal.Controls.Add(this.txtNombreArchivo);
            this.pnlPrincipal.Controls.Add(this.rdArchivo);
            this.pnlPrincipal.Controls.Add(this.rdImpresoraSeleccion);
            this.pnlPrincipal.Controls.Add(this.rdDirectoImpresora);
            this.pnlPrincipal.Controls.Add(this.lblTipoSalida);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(866, 541);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(259, 89);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 23);
            this.cmbImpresoras.TabIndex = 98;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdCodigo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.rdFecha);
            this.panel2.Controls.Add(this.rdReferencia);
            this.panel2.Location = new System.Drawing.Point(600, 365);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(255, 111);
            this.panel2.TabIndex = 148;
            // 
            // rdCodigo
            // 
            this.rdCodigo.AutoSize = true;
            this.rdCodigo.Checked = true;
            this.rdCodigo.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                    ((int) (((byte) (170)))),
                                                                    ((int) (((byte) (170)))));
            this.rdCodigo.Location = new System.Drawing.Point(15, 29);
            this.rdCodigo.Name = "rdCodigo";
            this.rdCodigo.Size = new System.Drawing.Size(100, 19);
            this.rdCodigo.TabIndex = 101;
            this.rdCodigo.TabStop = true;
            this.rdCodigo.Text = "TPV_CODIGO";
            this.rdCodigo.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                  ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.label2.Location = new System.Drawing.Point(1, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 19);
            this.label2.TabIndex = 90;
            this.label2.Text = "COM_ORDENACION";
            // 
            // rdFecha
            // 
            this.rdFecha.AutoSize = true;
            this.rdFecha.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                                   ((int) (((byte) (170)))));
            this.rdFecha.Location = new System.Drawing.Point(15, 79);
            this.rdFecha.Name = "rdFecha";
            this.rdFecha.Size = new System.Drawing.Size(94, 19);
            this.rdFecha.TabIndex = 100;
            this.rdFecha.Text = "ALM_FECHA";
            this.rdFecha.UseVisualStyleBackColor = true;
            // 
            // rdReferencia
            // 
            this.rdReferencia.AutoSize = true;
            this.rdReferencia.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                        ((int) (((byte) (170)))),
                                                                        ((int) (((byte) (170)))));
            this.rdReferencia.Location = new System.Drawing.Point(15, 54);
            this.rdReferencia.Name = "rdReferencia";
            this.rdReferencia.Size = new System.Drawing.Size(127, 19);
            this.rdReferencia.TabIndex = 99;
            this.rdReferencia.Text = "ALM_REFERENCIA";
            this.rdReferencia.UseVisualStyleBackColor = true;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))),
                                                                            ((int) (((byte) (61)))),
                                                                            ((int) (((byte) (61)))));
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            // 
            // 
            // 
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(
                new DevComponents.DotNetBar.BaseItem[] {
                    this.SuperTabControl1.ControlBox.MenuBox,
                    this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(6, 155);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F,
                                                                            System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.Size = new System.Drawing.Size(591, 341);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                                                                    System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.SuperTabControl1.TabIndex = 96;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                           this.SuperTabItem1});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Dock;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.lstboxProductos);
            this.SuperTabControlPanel1.Controls.Add(this.btnLimpiarFiltroPorductos);
            this.SuperTabControlPanel1.Controls.Add(this.lblTituloProductosFiltrados);
            this.SuperTabControlPanel1.Controls.Add(this.btnFiltraProductos);
            this.SuperTabControlPanel1.Controls.Add(this.cmbEstados);
            this.SuperTabControlPanel1.Controls.Add(this.dtHasta);
            this.SuperTabControlPanel1.Controls.Add(this.dtDesde);
            this.SuperTabControlPanel1.Controls.Add(this.btnCodigosHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnCodigosDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intCodigosHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label12);
            this.SuperTabControlPanel1.Controls.Add(this.intCodigosDesde);
            this.SuperTabControlPanel1.Controls.Add(this.lbl);
            this.SuperTabControlPanel1.Controls.Add(this.txtReferenciaHasta);
            this.SuperTabControlPanel1.Controls.Add(this.txtReferenciaDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label9);
            this.SuperTabControlPanel1.Controls.Add(this.label10);
            this.SuperTabControlPanel1.Controls.Add(this.btnClienteHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnClienteDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intClienteHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label22);
            this.SuperTabControlPanel1.Controls.Add(this.intClienteDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label24);
            this.SuperTabControlPanel1.Controls.Add(this.label7);
            this.SuperTabControlPanel1.Controls.Add(this.btnReferenciaHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnReferenciaDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label6);
            this.SuperTabControlPanel1.Controls.Add(this.label5);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(((int) (((byte) (61)))), ((int) (((byte) (61)))), ((int) (((byte) (61)))))};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable1;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(591, 317);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // lstboxProductos
            // 
            this.lstboxProductos.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))),
                                                                           ((int) (((byte) (61)))),
                                                                           ((int) (((byte) (61)))));
            this.lstboxProductos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lstboxProductos.ForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                              ((int) (((byte) (170)))));
            this.lstboxProductos.FormattingEnabled = true;
            this.lstboxProductos.HorizontalScrollbar = true;
            this.lstboxProductos.ItemHeight = 14;
            this.lstboxProductos.Location = new System.Drawing.Point(127, 181);
            this.lstboxProductos.Name = "lstboxProductos";
            this.lstboxProductos.Size = new System.Drawing.Size(229, 116);
            this.lstboxProductos.TabIndex = 165;
            // 
            // btnLimpiarFiltroPorductos
            // 
            this.btnLimpiarFiltroPorductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLimpiarFiltroPorductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarFiltroPorductos.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                                     ((int) (((byte) (170)))),
                                                                                     ((int) (((byte) (170)))));
            this.btnLimpiarFiltroPorductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarFiltroPorductos.Location = new System.Drawing.Point(362, 227);
            this.btnLimpiarFiltroPorductos.Name = "btnLimpiarFiltroPorductos";
            this.btnLimpiarFiltroPorductos.Size = new System.Drawing.Size(112, 36);
            this.btnLimpiarFiltroPorductos.TabIndex = 164;
            this.btnLimpiarFiltroPorductos.Text = "COM_LIMPIAR_FILTRO";
            this.btnLimpiarFiltroPorductos.UseVisualStyleBackColor = true;
            this.btnLimpiarFiltroPorductos.Click += new System.EventHandler(this.btnLimpiarFiltroPorductos_Click);
            // 
            // lblTituloProductosFiltrados
            // 
            this.lblTituloProductosFiltrados.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                                                                            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTituloProductosFiltrados.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                                       ((int) (((byte) (170)))),
                                                                                       ((int) (((byte) (170)))));
            this.lblTituloProductosFiltrados.Location = new System.Drawing.Point(12, 181);
            this.lblTituloProductosFiltrados.Name = "lblTituloProductosFiltrados";
            this.lblTituloProductosFiltrados.Size = new System.Drawing.Size(122, 17);
            this.lblTituloProductosFiltrados.TabIndex = 163;
            this.lblTituloProductosFiltrados.Text = "COM_FILTRO_PRODUCTS_DP";
            // 
            // btnFiltraProductos
            // 
            this.btnFiltraProductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFiltraProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltraProductos.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                              ((int) (((byte) (170)))),
                                                                              ((int) (((byte) (170)))));
            this.btnFiltraProductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltraProductos.Location = new System.Drawing.Point(362, 183);
            this.btnFiltraProductos.Name = "btnFiltraProductos";
            this.btnFiltraProductos.Size = new System.Drawing.Size(112, 36);
            this.btnFiltraProductos.TabIndex = 162;
            this.btnFiltraProductos.Text = "COM_FILTRAR_PRODUCTOS";
            this.btnFiltraProductos.UseVisualStyleBackColor = true;
            this.btnFiltraProductos.Click += new System.EventHandler(this.btnFiltraProductos_Click);
            // 
            // cmbEstados
            // 
            this.cmbEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstados.FormattingEnabled = true;
            this.cmbEstados.Location = new System.Drawing.Point(127, 150);
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Size = new System.Drawing.Size(260, 23);
            this.cmbEstados.TabIndex = 150;
            // 
            // dtHasta
            // 
            this.dtHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHasta.Location = new System.Drawing.Point(298, 122);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new System.Drawing.Size(89, 21);
            this.dtHasta.TabIndex = 161;
            // 
            // dtDesde
            // 
            this.dtDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDesde.Location = new System.Drawing.Point(127, 122);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new System.Drawing.Size(89, 21);
            this.dtDesde.TabIndex = 160;
            // 
            // btnCodigosHasta
            // 
            this.btnCodigosHasta.Location = new System.Drawing.Point(359, 37);
            this.btnCodigosHasta.Name = "btnCodigosHasta";
            this.btnCodigosHasta.Size = new System.Drawing.Size(28, 21);
            this.btnCodigosHasta.TabIndex = 159;
            this.btnCodigosHasta.Text = "...";
            this.btnCodigosHasta.UseVisualStyleBackColor = true;
            this.btnCodigosHasta.Click += new System.EventHandler(this.btnCodigosHasta_Click);
            // 
            // btnCodigosDesde
            // 
            this.btnCodigosDesde.Location = new System.Drawing.Point(213, 37);
            this.btnCodigosDesde.Name = "btnCodigosDesde";
            this.btnCodigosDesde.Size = new System.Drawing.Size(28, 21);
            this.btnCodigosDesde.TabIndex = 158;
            this.btnCodigosDesde.Text = "...";
            this.btnCodigosDesde.UseVisualStyleBackColor = true;
            this.btnCodigosDesde.Click += new System.EventHandler(this.btnCodigosDesde_Click);
            // 
            // intCodigosHasta
            // 
            // 
            // 
            // 
            this.intCodigosHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodigosHasta.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            this.intCodigosHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodigosHasta.Location = new System.Drawing.Point(273, 37);
            this.intCodigosHasta.Name = "intCodigosHasta";
            this.intCodigosHasta.ShowUpDown = true;
            this.intCodigosHasta.Size = new System.Drawing.Size(80, 21);
            this.intCodigosHasta.TabIndex = 157;
            this.intCodigosHasta.Value = 9999999;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                   ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.label12.Location = new System.Drawing.Point(251, 41);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 15);
            this.label12.TabIndex = 156;
            this.label12.Text = "COM_A";
            // 
            // intCodigosDesde
            // 
            // 
            // 
            // 
            this.intCodigosDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodigosDesde.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            this.intCodigosDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodigosDesde.Location = new System.Drawing.Point(127, 37);
            this.intCodigosDesde.Name = "intCodigosDesde";
            this.intCodigosDesde.ShowUpDown = true;
            this.intCodigosDesde.Size = new System.Drawing.Size(80, 21);
            this.intCodigosDesde.TabIndex = 155;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                               ((int) (((byte) (170)))));
            this.lbl.Location = new System.Drawing.Point(13, 43);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(94, 15);
            this.lbl.TabIndex = 154;
            this.lbl.Text = "COM_CODIGOS";
            // 
            // txtReferenciaHasta
            // 
            this.txtReferenciaHasta.Location = new System.Drawing.Point(359, 66);
            this.txtReferenciaHasta.Name = "txtReferenciaHasta";
            this.txtReferenciaHasta.Size = new System.Drawing.Size(183, 21);
            this.txtReferenciaHasta.TabIndex = 148;
            this.txtReferenciaHasta.Text = "zzz";
            // 
            // txtReferenciaDesde
            // 
            this.txtReferenciaDesde.Location = new System.Drawing.Point(127, 66);
            this.txtReferenciaDesde.Name = "txtReferenciaDesde";
            this.txtReferenciaDesde.Size = new System.Drawing.Size(183, 21);
            this.txtReferenciaDesde.TabIndex = 147;
            this.txtReferenciaDesde.Text = "aaa";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                  ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.label9.Location = new System.Drawing.Point(238, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 15);
            this.label9.TabIndex = 143;
            this.label9.Text = "COM_A";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                   ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.label10.Location = new System.Drawing.Point(13, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 15);
            this.label10.TabIndex = 141;
            this.label10.Text = "COM_FECHA_DESDE";
            // 
            // btnClienteHasta
            // 
            this.btnClienteHasta.Location = new System.Drawing.Point(359, 94);
            this.btnClienteHasta.Name = "btnClienteHasta";
            this.btnClienteHasta.Size = new System.Drawing.Size(28, 21);
            this.btnClienteHasta.TabIndex = 140;
            this.btnClienteHasta.Text = "...";
            this.btnClienteHasta.UseVisualStyleBackColor = true;
            this.btnClienteHasta.Click += new System.EventHandler(this.btnClienteHasta_Click);
            // 
            // btnClienteDesde
            // 
            this.btnClienteDesde.Location = new System.Drawing.Point(213, 94);
            this.btnClienteDesde.Name = "btnClienteDesde";
            this.btnClienteDesde.Size = new System.Drawing.Size(28, 21);
            this.btnClienteDesde.TabIndex = 139;
            this.btnClienteDesde.Text = "...";
            this.btnClienteDesde.UseVisualStyleBackColor = true;
            this.btnClienteDesde.Click += new System.EventHandler(this.btnClienteDesde_Click);
            // 
            // intClienteHasta
            // 
            // 
            // 
            // 
            this.intClienteHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intClienteHasta.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            this.intClienteHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intClienteHasta.Location = new System.Drawing.Point(273, 94);
            this.intClienteHasta.Name = "intClienteHasta";
            this.intClienteHasta.ShowUpDown = true;
            this.intClienteHasta.Size = new System.Drawing.Size(80, 21);
            this.intClienteHasta.TabIndex = 138;
            this.intClienteHasta.Value = 9999999;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                   ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.label22.Location = new System.Drawing.Point(251, 98);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 15);
            this.label22.TabIndex = 137;
            this.label22.Text = "COM_A";
            // 
            // intClienteDesde
            // 
            // 
            // 
            // 
            this.intClienteDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intClienteDesde.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            this.intClienteDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intClienteDesde.Location = new System.Drawing.Point(127, 94);
            this.intClienteDesde.Name = "intClienteDesde";
            this.intClienteDesde.ShowUpDown = true;
            this.intClienteDesde.Size = new System.Drawing.Size(80, 21);
            this.intClienteDesde.TabIndex = 136;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                   ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.label24.Location = new System.Drawing.Point(13, 100);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(126, 15);
            this.label24.TabIndex = 135;
            this.label24.Text = "CLI_LISTA_CLIENTES";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                                  ((int) (((byte) (170)))));
            this.label7.Location = new System.Drawing.Point(13, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 15);
            this.label7.TabIndex = 99;
            this.label7.Text = "CAT_ESTADO";
            // 
            // btnReferenciaHasta
            // 
            this.btnReferenciaHasta.Location = new System.Drawing.Point(548, 66);
            this.btnReferenciaHasta.Name = "btnReferenciaHasta";
            this.btnReferenciaHasta.Size = new System.Drawing.Size(28, 21);
            this.btnReferenciaHasta.TabIndex = 98;
            this.btnReferenciaHasta.Text = "...";
            this.btnReferenciaHasta.UseVisualStyleBackColor = true;
            this.btnReferenciaHasta.Click += new System.EventHandler(this.btnReferenciaHasta_Click);
            // 
            // btnReferenciaDesde
            // 
            this.btnReferenciaDesde.Location = new System.Drawing.Point(316, 66);
            this.btnReferenciaDesde.Name = "btnReferenciaDesde";
            this.btnReferenciaDesde.Size = new System.Drawing.Size(28, 21);
            this.btnReferenciaDesde.TabIndex = 97;
            this.btnReferenciaDesde.Text = "...";
            this.btnReferenciaDesde.UseVisualStyleBackColor = true;
            this.btnReferenciaDesde.Click += new System.EventHandler(this.btnReferenciaDesde_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                                  ((int) (((byte) (170)))));
            this.label6.Location = new System.Drawing.Point(345, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 15);
            this.label6.TabIndex = 95;
            this.label6.Text = "COM_A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                                  ((int) (((byte) (170)))));
            this.label5.Location = new System.Drawing.Point(13, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 15);
            this.label5.TabIndex = 93;
            this.label5.Text = "ALM_REFERENCIA";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (64)))), ((int) (((byte) (0)))))};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
                System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.SuperTabItem1.TabColor = superTabItemColorTable1;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                                                                 System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.SuperTabItem1.Text = "COM_FILTROS_Y_INTERVALOS";
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 21);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new System.Drawing.Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new System.Drawing.Size(199, 21);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new System.Drawing.Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new System.Drawing.Size(199, 21);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // cmbTipoArchivo
            // 
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.FormattingEnabled = true;
            this.cmbTipoArchivo.Items.AddRange(new object[] {
                "PDF",
                "Excel (xls)",
                "WEB (html)",
                "OpenOffice (ods)",
                "Imagen (jpg)"});
            this.cmbTipoArchivo.Location = new System.Drawing.Point(152, 116);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(101, 23);
            this.cmbTipoArchivo.TabIndex = 95;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // 
            // btnBuscarCarpeta
            // 
            this.btnBuscarCarpeta.Location = new System.Drawing.Point(566, 118);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new System.Drawing.Size(28, 21);
            this.btnBuscarCarpeta.TabIndex = 94;
            this.btnBuscarCarpeta.Text = "...";
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))),
                                                                       ((int) (((byte) (61)))), ((int) (((byte) (61)))));
            this.pnlOpciones.Controls.Add(this.panel3);
            this.pnlOpciones.Controls.Add(this.cmbCampoImprimir);
            this.pnlOpciones.Controls.Add(this.label23);
            this.pnlOpciones.Controls.Add(this.cmbTiendaSeleccionada);
            this.pnlOpciones.Controls.Add(this.label4);
            this.pnlOpciones.Controls.Add(this.label1);
            this.pnlOpciones.Controls.Add(this.chkDesglosar);
            this.pnlOpciones.Controls.Add(this.chkOrdenInverso);
            this.pnlOpciones.Location = new System.Drawing.Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(264, 470);
            this.pnlOpciones.TabIndex = 93;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdEstado);
            this.panel3.Controls.Add(this.rdSinClasificar);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.rdCliente);
            this.panel3.Controls.Add(this.rdAgrupaFecha);
            this.panel3.Location = new System.Drawing.Point(3, 194);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(221, 139);
            this.panel3.TabIndex = 149;
            // 
            // rdEstado
            // 
            this.rdEstado.AutoSize = true;
            this.rdEstado.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                    ((int) (((byte) (170)))),
                                                                    ((int) (((byte) (170)))));
            this.rdEstado.Location = new System.Drawing.Point(16, 103);
            this.rdEstado.Name = "rdEstado";
            this.rdEstado.Size = new System.Drawing.Size(137, 19);
            this.rdEstado.TabIndex = 102;
            this.rdEstado.Text = "COM_POR_ESTADO";
            this.rdEstado.UseVisualStyleBackColor = true;
            // 
            // rdSinClasificar
            // 
            this.rdSinClasificar.AutoSize = true;
            this.rdSinClasificar.Checked = true;
            this.rdSinClasificar.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                           ((int) (((byte) (170)))),
                                                                           ((int) (((byte) (170)))));
            this.rdSinClasificar.Location = new System.Drawing.Point(16, 28);
            this.rdSinClasificar.Name = "rdSinClasificar";
            this.rdSinClasificar.Size = new System.Drawing.Size(140, 19);
            this.rdSinClasificar.TabIndex = 101;
            this.rdSinClasificar.TabStop = true;
            this.rdSinClasificar.Text = "COM_SIN_AGRUPAR";
            this.rdSinClasificar.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                                                        System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                   ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 19);
            this.label13.TabIndex = 90;
            this.label13.Text = "COM_AGRUPACION";
            // 
            // rdCliente
            // 
            this.rdCliente.AutoSize = true;
            this.rdCliente.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                                     ((int) (((byte) (170)))));
            this.rdCliente.Location = new System.Drawing.Point(16, 53);
            this.rdCliente.Name = "rdCliente";
            this.rdCliente.Size = new System.Drawing.Size(138, 19);
            this.rdCliente.TabIndex = 97;
            this.rdCliente.Text = "COM_POR_CLIENTE";
            this.rdCliente.UseVisualStyleBackColor = true;
            // 
            // rdAgrupaFecha
            // 
            this.rdAgrupaFecha.AutoSize = true;
            this.rdAgrupaFecha.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                         ((int) (((byte) (170)))),
                                                                         ((int) (((byte) (170)))));
            this.rdAgrupaFecha.Location = new System.Drawing.Point(16, 78);
            this.rdAgrupaFecha.Name = "rdAgrupaFecha";
            this.rdAgrupaFecha.Size = new System.Drawing.Size(128, 19);
            this.rdAgrupaFecha.TabIndex = 99;
            this.rdAgrupaFecha.Text = "COM_POR_FECHA";
            this.rdAgrupaFecha.UseVisualStyleBackColor = true;
            // 
            // cmbCampoImprimir
            // 
            this.cmbCampoImprimir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampoImprimir.FormattingEnabled = true;
            this.cmbCampoImprimir.Items.AddRange(new object[] {
                "Nombre del cliente",
                "Empresa"});
            this.cmbCampoImprimir.Location = new System.Drawing.Point(9, 98);
            this.cmbCampoImprimir.Name = "cmbCampoImprimir";
            this.cmbCampoImprimir.Size = new System.Drawing.Size(238, 23);
            this.cmbCampoImprimir.TabIndex = 105;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                   ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.label23.Location = new System.Drawing.Point(12, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(159, 15);
            this.label23.TabIndex = 104;
            this.label23.Text = "COM_CAMPO_A_IMPRIMIR";
            // 
            // cmbTiendaSeleccionada
            // 
            this.cmbTiendaSeleccionada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiendaSeleccionada.FormattingEnabled = true;
            this.cmbTiendaSeleccionada.Items.AddRange(new object[] {
                "Datos generales",
                "Datos de contacto",
                "Datos de contacto extendidos",
                "Ventas totales",
                "Balance de crédito / deuda",
                "Datos bancarios"});
            this.cmbTiendaSeleccionada.Location = new System.Drawing.Point(9, 49);
            this.cmbTiendaSeleccionada.Name = "cmbTiendaSeleccionada";
            this.cmbTiendaSeleccionada.Size = new System.Drawing.Size(238, 23);
            this.cmbTiendaSeleccionada.TabIndex = 96;
            this.cmbTiendaSeleccionada.SelectedIndexChanged += new System.EventHandler(this.cmbTiendaSeleccionada_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                                  ((int) (((byte) (170)))));
            this.label4.Location = new System.Drawing.Point(12, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 15);
            this.label4.TabIndex = 92;
            this.label4.Text = "CLI_SELECCIONAR_TIENDA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                                  ((int) (((byte) (170)))));
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 19);
            this.label1.TabIndex = 89;
            this.label1.Text = "TPV_OPCIONES";
            // 
            // chkDesglosar
            // 
            this.chkDesglosar.AutoSize = true;
            this.chkDesglosar.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))), ((int) (((byte) (170)))),
                                                                        ((int) (((byte) (170)))));
            this.chkDesglosar.Location = new System.Drawing.Point(9, 140);
            this.chkDesglosar.Name = "chkDesglosar";
            this.chkDesglosar.Size = new System.Drawing.Size(261, 19);
            this.chkDesglosar.TabIndex = 106;
            this.chkDesglosar.Text = "COM_DESGLOSAR_PRODUCTOS_PEDIDO";
            this.chkDesglosar.UseVisualStyleBackColor = true;
            // 
            // chkOrdenInverso
            // 
            this.chkOrdenInverso.AutoSize = true;
            this.chkOrdenInverso.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                           ((int) (((byte) (170)))),
                                                                           ((int) (((byte) (170)))));
            this.chkOrdenInverso.Location = new System.Drawing.Point(9, 165);
            this.chkOrdenInverso.Name = "chkOrdenInverso";
            this.chkOrdenInverso.Size = new System.Drawing.Size(218, 19);
            this.chkOrdenInverso.TabIndex = 93;
            this.chkOrdenInverso.Text = "COM_IMPRIMIR_ORDEN_INVERSO";
            this.chkOrdenInverso.UseVisualStyleBackColor = true;
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Location = new System.Drawing.Point(259, 118);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(301, 21);
            this.txtNombreArchivo.TabIndex = 92;
            // 
            // rdArchivo
            // 
            this.rdArchivo.AutoSize = true;
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                     ((int) (((byte) (170)))), ((int) (((byte) (170)))));
            this.rdArchivo.Location = new System.Drawing.Point(25, 116);
            this.rdArchivo.Name = "rdArchivo";
            this.rdArchivo.Size = new System.Drawing.Size(183, 19);
            this.rdArchivo.TabIndex = 91;
            this.rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.rdArchivo.UseVisualStyleBackColor = true;
            // 
            // rdImpresoraSeleccion
            // 
            this.rdImpresoraSeleccion.AutoSize = true;
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                                ((int) (((byte) (170)))),
                                                                                ((int) (((byte) (170)))));
            this.rdImpresoraSeleccion.Location = new System.Drawing.Point(25, 91);
            this.rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
            this.rdImpresoraSeleccion.Size = new System.Drawing.Size(222, 19);
            this.rdImpresoraSeleccion.TabIndex = 90;
            this.rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
            this.rdImpresoraSeleccion.UseVisualStyleBackColor = true;
            // 
            // rdDirectoImpresora
            // 
            this.rdDirectoImpresora.AutoSize = true;
            this.rdDirectoImpresora.Checked = true;
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                              ((int) (((byte) (170)))),
                                                                              ((int) (((byte) (170)))));
            this.rdDirectoImpresora.Location = new System.Drawing.Point(25, 66);
            this.rdDirectoImpresora.Name = "rdDirectoImpresora";
            this.rdDirectoImpresora.Size = new System.Drawing.Size(240, 19);
            this.rdDirectoImpresora.TabIndex = 89;
            this.rdDirectoImpresora.TabStop = true;
            this.rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
            this.rdDirectoImpresora.UseVisualStyleBackColor = true;
            // 
            // lblTipoSalida
            // 
            this.lblTipoSalida.AutoSize = true;
            this.lblTipoSalida.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                                                              System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                         ((int) (((byte) (170)))),
                                                                         ((int) (((byte) (170)))));
            this.lblTipoSalida.Location = new System.Drawing.Point(17, 39);
            this.lblTipoSalida.Name = "lblTipoSalida";
            this.lblTipoSalida.Size = new System.Drawing.Size(269, 19);
            this.lblTipoSalida.TabIndex = 88;
            this.lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnVistaPrevia);
            this.pnlBotones.Controls.Add(this.btnImprimir);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 502);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(866, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))),
                                                                          ((int) (((byte) (61)))),
                                                                          ((int) (((byte) (61)))));
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (89)))),
                                                                                           ((int) (((byte) (89)))),
                                                                                           ((int) (((byte) (89)))));
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                                                               System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                          ((int) (((byte) (170)))),
                                                                          ((int) (((byte) (170)))));
            this.btnVistaPrevia.Location = new System.Drawing.Point(528, 4);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))), ((int) (((byte) (61)))),
                                                                       ((int) (((byte) (61)))));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (89)))),
                                                                                        ((int) (((byte) (89)))),
                                                                                        ((int) (((byte) (89)))));
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                                                            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                       ((int) (((byte) (170)))),
                                                                       ((int) (((byte) (170)))));
            this.btnImprimir.Location = new System.Drawing.Point(643, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (61)))), ((int) (((byte) (61)))),
                                                                       ((int) (((byte) (61)))));
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (89)))),
                                                                                        ((int) (((byte) (89)))),
                                                                                        ((int) (((byte) (89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                                                            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                                                                       ((int) (((byte) (170)))),
                                                                       ((int) (((byte) (170)))));
            this.btnCancelar.Location = new System.Drawing.Point(757, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                                                                                ((int) (((byte) (64)))),
                                                                                ((int) (((byte) (64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(866, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalInformePedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))),
                                                           ((int) (((byte) (64)))));
            this.ClientSize = new System.Drawing.Size(878, 556);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                                                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "frmModalInformePedidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_INFORMES_LISTADOS_PEDIDOS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.SuperTabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.intCodigosHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.intCodigosDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.intClienteHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.intClienteDesde)).EndInit();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
