using Velvavan;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Tpv;
using MySql.Data.MySqlClient;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report;
using System;
using System.Data;

using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;


namespace ValvaVan.View.Informes

{
    public class frmModalInformeVentasNew : FormBase
    {
        CXml obXml;
        CClientes obClientes;
        CDirecciones obDirecciones;
        CPedido obPedidos;
        CGrupos obGrupo;

        DataTable psCustomers = new DataTable();
        DataTable pGroupedCustomers = new DataTable();
        DataTable pCustomerDebt = new DataTable();
        DataTable pCustomerDebtInvoice = new DataTable();
        DataTable pGroupedCustomersAddress = new DataTable();
        DataTable pCustomerOrders = new DataTable();
        DataTable pGroupedCustomerBank = new DataTable();
        DataTable psAddress = new DataTable();
        DataTable psCredit = new DataTable();
        DataTable psGroups = new DataTable();
        DataTable psStates = new DataTable();

        ps_productDAO controller = new ps_productDAO();
        string ps_ = Settings.Default.strBDPrefix;


        string consultaBase = "";
        string filtros = "";
        string agrupamiento = "";
        string orden = "";

        public frmModalInformeVentasNew()
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this);
            obClientes = new CClientes();
            obGrupo = new CGrupos();
            obPedidos = new CPedido();
            obDirecciones = new CDirecciones();

            cargarGrupos();
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                        (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"),
                obXml.getPropiedadNumerica("FontSize"),
                (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold));
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("panelTextBox");

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            cmbTipoArchivo.SelectedIndex = 0;
            cmbTipoInforme.SelectedIndex = 0;
            cmbEstado.SelectedIndex = 0;
            cmbPeriodo.SelectedIndex = 25;

            foreach (String impresora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(impresora);
            }

        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cargarGrupos()
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            fbdSeleccionarCarpeta.ShowDialog();
            txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\mi_informe";

            if (cmbTipoArchivo.SelectedIndex == 0)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".pdf";
            }

            if (cmbTipoArchivo.SelectedIndex == 1)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".xlsx";
            }

            if (cmbTipoArchivo.SelectedIndex == 2)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".html";
            }

            if (cmbTipoArchivo.SelectedIndex == 3)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".ods";
            }

            if (cmbTipoArchivo.SelectedIndex == 4)
            {
                txtNombreArchivo.Text = txtNombreArchivo.Text + ".jpg";
            }
        }

        private void btnCliDesde_Click(object sender, EventArgs e)
        {
            frmModalUsuarios frmBuscadorCliente = new frmModalUsuarios(false, null, 0, 0);
            frmBuscadorCliente.ShowDialog();

            if (frmBuscadorCliente.strIdUsuario != "")
            {
                intCodDesde.Value = Convert.ToInt32(frmBuscadorCliente.strIdUsuario);
            }
            else
            {
                intCodDesde.Value = 0;
            }
        }

        private void btnCliHasta_Click(object sender, EventArgs e)
        {
            frmModalUsuarios frmBuscadorCliente = new frmModalUsuarios(false, null, 0, 0);
            frmBuscadorCliente.ShowDialog();

            if (frmBuscadorCliente.strIdUsuario != "")
            {
                intCodHasta.Value = Convert.ToInt32(frmBuscadorCliente.strIdUsuario);
            }
            else
            {
                intCodHasta.Value = 9999999;
            }
        }

        private void btnGrupoDesde_Click(object sender, EventArgs e)
        {
            frmModalGrupos frmBuscadorGrupo = new frmModalGrupos();
            frmBuscadorGrupo.ShowDialog();

            if (frmBuscadorGrupo.strIdUsuario != "")
            {
                intCodGrupoDesde.Value = Convert.ToInt32(frmBuscadorGrupo.strIdUsuario);
                txtGrupoDesde.Text = frmBuscadorGrupo.strNombre;
            }
            else
            {
                intCodGrupoDesde.Value = 0;
                txtGrupoDesde.Text = "";
            }
        }

        private void btnGrupoHasta_Click(object sender, EventArgs e)
        {
            frmModalGrupos frmBuscadorGrupo = new frmModalGrupos();
            frmBuscadorGrupo.ShowDialog();
            if (frmBuscadorGrupo.strIdUsuario != "")
            {
                intCodGrupoHasta.Value = Convert.ToInt32(frmBuscadorGrupo.strIdUsuario);
                txtGrupoHasta.Text = frmBuscadorGrupo.strNombre;
            }
            else
            {
                intCodGrupoHasta.Value = 0;
                txtGrupoHasta.Text = "";
            }
        }

        private void intCodGrupoDesde_Leave(object sender, EventArgs e)
        {
            try
            {
                txtGrupoDesde.Text = obGrupo.cargarId(intCodGrupoDesde.Value.ToString()).Rows[0][1].ToString(); ;
            }
            catch (Exception ex)
            {
                MessageBox.Show(PerformTranslate("COM_GRUPO_INEXISTENTE"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtGrupoDesde.Text = "";
            }
        }

        private void intCodGrupoHasta_Leave(object sender, EventArgs e)
        {
            try
            {
                txtGrupoHasta.Text = obGrupo.cargarId(intCodGrupoHasta.Value.ToString()).Rows[0][1].ToString(); ;
            }
            catch (Exception ex)
            {
                MessageBox.Show(PerformTranslate("COM_GRUPO_INEXISTENTE"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtGrupoHasta.Text = "";
            }
        }

        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            generarInforme();
        }

        private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "")
        {
            string strInformePath;

            cargarTablas();

            StiReport objInforme = new StiReport();


            if (cmbTipoInforme.SelectedIndex == 0)
            {
                if (rdSinAgrupar.Checked == true)
                {
                    if (chkDesglosarDocumentos.Checked == false)
                    {
                        strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_nombre_sin_agrupar_y_sin_desglosar.mrt";
                        objInforme.ReportFile = (strInformePath);
                        objInforme.Load(strInformePath);
                    }
                    else
                    {
                        if (chkImpresionCompletaNombreProducto.Checked == false)
                        {
                            strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_nombre_sin_agrupar_y_desglose_simple.mrt";
                            objInforme.ReportFile = (strInformePath);
                            objInforme.Load(strInformePath);
                        }

                        else
                        {
                            strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_nombre_sin_agrupar_y_desglose_extendido.mrt";
                            objInforme.ReportFile = (strInformePath);
                            objInforme.Load(strInformePath);
                        }
                    }
                }

                if (tdAgruparPorCliente.Checked == true)
                {
                    if (chkDesglosarDocumentos.Checked == false)
                    {
                        strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_nombre_agrupa_clientes_y_sin_desglosar.mrt";
                        objInforme.ReportFile = (strInformePath);
                        objInforme.Load(strInformePath);
                    }
                    else
                    {
                        if (chkImpresionCompletaNombreProducto.Checked == false)
                        {
                            strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_nombre_agrupa_clientes_y_desglose_simple.mrt";
                            objInforme.ReportFile = (strInformePath);
                            objInforme.Load(strInformePath);
                        }
                        else
                        {
                            strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_nombre_agrupa_clientes_y_desglose_extendido.mrt";
                            objInforme.ReportFile = (strInformePath);
                            objInforme.Load(strInformePath);
                        }
                    }
                }

                if (rdAgruparPorArticulo.Checked == true)
                {
                    strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_nombre_agrupa_productos.mrt";
                    objInforme.ReportFile = (strInformePath);
                    objInforme.Load(strInformePath);
                }

            }

            if (cmbTipoInforme.SelectedIndex == 1)
            {
                if (rdSinAgrupar.Checked == true)
                {
                    if (chkDesglosarDocumentos.Checked == false)
                    {
                        strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_empresa_sin_agrupar_y_sin_desglosar.mrt";
                        objInforme.ReportFile = (strInformePath);
                        objInforme.Load(strInformePath);
                    }
                    else
                    {
                        if (chkImpresionCompletaNombreProducto.Checked == false)
                        {
                            strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_empresa_sin_agrupar_y_desglose_simple.mrt";
                            objInforme.ReportFile = (strInformePath);
                            objInforme.Load(strInformePath);
                        }

                        else
                        {
                            strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_empresa_sin_agrupar_y_desglose_extendido.mrt";
                            objInforme.ReportFile = (strInformePath);
                            objInforme.Load(strInformePath);
                        }
                    }
                }

                if (tdAgruparPorCliente.Checked == true)
                {
                    if (chkDesglosarDocumentos.Checked == false)
                    {
                        strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_empresa_agrupa_clientes_y_sin_desglosar.mrt";
                        objInforme.ReportFile = (strInformePath);
                        objInforme.Load(strInformePath);
                    }
                    else
                    {
                        if (chkImpresionCompletaNombreProducto.Checked == false)
                        {
                            strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_empresa_agrupa_clientes_y_desglose_simple.mrt";
                            objInforme.ReportFile = (strInformePath);
                            objInforme.Load(strInformePath);
                        }
                        else
                        {
                            strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_empresa_agrupa_clientes_y_desglose_extendido.mrt";
                            objInforme.ReportFile = (strInformePath);
                            objInforme.Load(strInformePath);
                        }
                    }
                }

                if (rdAgruparPorArticulo.Checked == true)
                {
                    strInformePath = Tools.getDirectorioConexion("Templates") + @"\informe_presupuestos_empresa_agrupa_productos.mrt";
                    objInforme.ReportFile = (strInformePath);
                    objInforme.Load(strInformePath);
                }
            }

            StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\es.xml");

            psCustomers.TableName = "Clientes";
            pGroupedCustomers.TableName = "Clientes Agrupados";
            psStates.TableName = "Estados";
            objInforme.RegData("Clientes", psCustomers);
            objInforme.RegData("Clientes agrupados", pGroupedCustomers);
            objInforme.RegData("Estados", psStates);

            if (fileName == "")
                if (imprimir == false)
                {
                    objInforme.Show();
                }
                else
                {
                    if (printerName != "")
                        objInforme.PrinterSettings.PrinterName = printerName;
                    objInforme.Print(false);
                }
            else
            {
                objInforme.Render(false);

                if (fileType == "PDF")
                    objInforme.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, fileName);
                if (fileType == "Excel (xls)")
                    objInforme.ExportDocument((Stimulsoft.Report.StiExportFormat)14, fileName);
                if (fileType == "WEB (html)")
                    objInforme.ExportDocument((Stimulsoft.Report.StiExportFormat)5, fileName);
                if (fileType == "OpenOffice (ods)")
                    objInforme.ExportDocument((Stimulsoft.Report.StiExportFormat)30, fileName);
                if (fileType == "Imagen (jpg)")
                    objInforme.ExportDocument((Stimulsoft.Report.StiExportFormat)24, fileName);
            }
        }

        private void cargarTablas()
        {
            consultaBase = "";
            filtros = "";
            orden = "";

            consultaBase = "Select CAST(pr.id_budget as SIGNED) as id_main_budget, pr.*, CAST(prd.id_budget as SIGNED) as id_secondary_budget, prd.*, c.*, gr.*, gl.name as group_name from " + ps_ + "budget pr ";
            consultaBase = consultaBase + " left join " + ps_ + "customer c on c.id_customer = pr.id_customer " +
                " inner join " + ps_ + "budget_product prd on pr.id_budget = prd.id_budget " +
                " inner join " + ps_ + "customer_group gr on gr.id_customer = c.id_customer " +
                " inner join " + ps_ + "group_lang gl on gl.id_group = gr.id_group and gl.id_lang = " + Settings.Default.strIdLang + " ";
            consultaBase = consultaBase + " inner join " + ps_ + "group_lang g on g.id_group = gr.id_group and g.id_lang = 1 where 1 ";

            filtros = filtros + "and c.id_customer BETWEEN '" + intCodDesde.Value.ToString() + "' and '" + intCodHasta.Value.ToString() + "' ";
            filtros = filtros + "and gr.id_group BETWEEN '" + intCodGrupoDesde.Value.ToString() + "' and '" + intCodGrupoHasta.Value.ToString() + "' ";

            if (cmbEstado.SelectedIndex != 0)
            {
                string estadoPedido = (cmbEstado.SelectedIndex-1).ToString();
                filtros = filtros + "and pr.budget_state = '" + estadoPedido + "' ";
            }

            filtros = filtros + "and pr.fecha_creacion BETWEEN '" + CTime.toMysqlDate(dtRegistroDesde.Value) + "' and '" + CTime.toMysqlDate(dtRegistroHasta.Value) + "' ";

            if(rdAgruparPorArticulo.Checked == true)
            {
                int aux, aux2;
                if (int.TryParse(txtNombreDesde.Text, out aux) && int.TryParse(txtNombreHasta.Text, out aux2))
                {
                    filtros = filtros + "and prd.id_product between " + aux + " and " + aux2 + " ";
                }
                else
                {
                    filtros = filtros + "and prd.product_name_and_description BETWEEN '" + MySqlHelper.EscapeString(txtNombreDesde.Text) + "' AND '" + MySqlHelper.EscapeString(txtNombreHasta.Text) + "' ";
                }
            }
            
            orden = " ORDER BY ";

            if (rdPorCodigo.Checked == true)
            {
                orden = orden + "pr.id_budget";
            }

            if (rdFecha.Checked == true)
            {
                orden = orden + "pr.fecha_creacion";
            }

            if (rdNombreCliente.Checked == true)
            {
                orden = orden + "c.firstname";
            }

            if (chkOrdenInverso.Checked == true)
            {
                orden = orden + " DESC";
            }

            psCustomers = controller.ejecutarMainSQL(consultaBase + filtros + orden);

            pGroupedCustomers = controller.ejecutarMainSQL(consultaBase + filtros + " GROUP BY pr.id_budget " + orden);

            psStates = controller.ejecutarMainSQL("SELECT * FROM " + ps_ + "state");
        }

        private void cmbPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPeriodo.SelectedIndex == 25)// Desde preshistoria
            {
                dtRegistroDesde.Value = DateTime.Today.AddYears(-100);
                dtRegistroHasta.Value = DateTime.Today.AddYears(100);
            }

            if (cmbPeriodo.SelectedIndex == 1)// Esta semana
            {
                dtRegistroDesde.Value = DateTime.Today.AddDays(-7);
                dtRegistroHasta.Value = DateTime.Today;
            }

            string inicioMes;
            if (cmbPeriodo.SelectedIndex == 2)// Este mes
            {
                inicioMes = "1" + "/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioMes);
                dtRegistroHasta.Value = DateTime.Today;
            }

            if (cmbPeriodo.SelectedIndex == 3)// Últimos 10 días
            {
                dtRegistroDesde.Value = DateTime.Today.AddDays(-10);
                dtRegistroHasta.Value = DateTime.Today;
            }

            if (cmbPeriodo.SelectedIndex == 4)// Últimos 30 días
            {
                dtRegistroDesde.Value = DateTime.Today.AddDays(-30);
                dtRegistroHasta.Value = DateTime.Today;
            }

            string inicioAnio, finMes;
            if (cmbPeriodo.SelectedIndex == 5)// Enero
            {
                inicioAnio = "1/1/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 1)).ToString() + "/1/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 6)// Febrero
            {
                inicioAnio = "1/2/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 2)).ToString() + "/2/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 7)// Marzo
            {
                inicioAnio = "1/3/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 3)).ToString() + "/3/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 8)// Abril
            {
                inicioAnio = "1/4/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 4)).ToString() + "/4/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 9)// Mayo
            {
                inicioAnio = "1/5/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 5)).ToString() + "/5/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 10)// Junio
            {
                inicioAnio = "1/6/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 6)).ToString() + "/6/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 11)// Julio
            {
                inicioAnio = "1/7/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 7)).ToString() + "/7/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 12)// Agosto
            {
                inicioAnio = "1/8/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 8)).ToString() + "/8/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 13)// Septiembre
            {
                inicioAnio = "1/9/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 9)).ToString() + "/9/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 14)// Octubre
            {
                inicioAnio = "1/10/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 10)).ToString() + "/10/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 15)// Noviembre
            {
                inicioAnio = "1/11/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 11)).ToString() + "/11/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 16)// Diciembre
            {
                inicioAnio = "1/12/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 12)).ToString() + "/12/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 17)// 1º Timestre
            {
                inicioAnio = "1/1/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 3)).ToString() + "/3/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 18)// 2º Timestre
            {
                inicioAnio = "1/4/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 6)).ToString() + "/6/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 19)// 3º Timestre
            {
                inicioAnio = "1/7/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 9)).ToString() + "/9/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 20)// 4º Timestre
            {
                inicioAnio = "1/10/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 12)).ToString() + "/12/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 21)// Todo el año
            {
                inicioAnio = "1/1/" + DateTime.Today.Year.ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year, 12)).ToString() + "/12/" + DateTime.Today.Year.ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 22)// El año pasado
            {
                inicioAnio = "1/1/" + (DateTime.Today.Year - 1).ToString();
                finMes = (DateTime.DaysInMonth(DateTime.Today.Year-1, 12)).ToString() + "/12/" + (DateTime.Today.Year - 1).ToString();

                dtRegistroDesde.Value = DateTime.Parse(inicioAnio);
                dtRegistroHasta.Value = DateTime.Parse(finMes);
            }

            if (cmbPeriodo.SelectedIndex == 23)// Los últimos 3 años
            {
                dtRegistroDesde.Value = DateTime.Today.AddYears(-3);
                dtRegistroHasta.Value = DateTime.Today;
            }

            if (cmbPeriodo.SelectedIndex == 24)// Los últimos 5 años
            {
                dtRegistroDesde.Value = DateTime.Today.AddYears(-5);
                dtRegistroHasta.Value = DateTime.Today;
            }
        }

        private void cmbTipoInforme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipoInforme.SelectedIndex == 3)
            {
                rdPorCodigo.Checked = true;
                rdNombreCliente.Enabled = false;
                tdAgruparPorCliente.Enabled = false;
                rdSinAgrupar.Checked = true;
            }
            else
            {
                rdNombreCliente.Enabled = true;
                tdAgruparPorCliente.Enabled = true;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (rdDirectoImpresora.Checked)
                generarInforme(true);
            if (rdImpresoraSeleccion.Checked)
            {
                generarInforme(true, cmbImpresoras.Text);
            }
            if (rdArchivo.Checked)
            {
                generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
            }

        }

        private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNombreArchivo.Text = "";
        }

        private void chkDesglosarDocumentos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDesglosarDocumentos.Checked)
            {
                chkImpresionCompletaNombreProducto.Enabled = true;
            }
            else
            {
                chkImpresionCompletaNombreProducto.Enabled = false;
                chkImpresionCompletaNombreProducto.Checked = false;
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo formulario = new frmBuscadorProductosNuevo(false, false);
            formulario.multiSelect = false;
            formulario.ShowDialog();
            if (formulario.idProductosSeleccionados[0].ToString() != "")
            {
                txtNombreDesde.Text = formulario.idProductosSeleccionados[0].ToString();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo formulario = new frmBuscadorProductosNuevo(false, false);
            formulario.multiSelect = false;
            formulario.ShowDialog();
            if (formulario.idProductosSeleccionados[0].ToString() != "")
            {
                txtNombreHasta.Text = formulario.idProductosSeleccionados[0].ToString();
            }
        }

        private void rdAgruparPorArticulo_CheckedChanged(object sender, EventArgs e)
        {
            if(rdAgruparPorArticulo.Checked == true)
            {
                chkDesglosarDocumentos.Enabled = false;
            }
            else
            {
                chkDesglosarDocumentos.Enabled = true;
            }
        }

        private void btnGrupoDesde_Click_1(object sender, EventArgs e)
        {
            frmModalGrupos frmBuscadorGrupo = new frmModalGrupos();
            frmBuscadorGrupo.ShowDialog();

            if (frmBuscadorGrupo.strIdUsuario != "")
            {
                intCodGrupoDesde.Value = Convert.ToInt32(frmBuscadorGrupo.strIdUsuario);
                txtGrupoDesde.Text = frmBuscadorGrupo.strNombre;
            }
            else
            {
                intCodGrupoDesde.Value = 0;
                txtGrupoDesde.Text = "";
            }
        }

        private void btnGrupoHasta_Click_1(object sender, EventArgs e)
        {
            frmModalGrupos frmBuscadorGrupo = new frmModalGrupos();
            frmBuscadorGrupo.ShowDialog();
            if (frmBuscadorGrupo.strIdUsuario != "")
            {
                intCodGrupoHasta.Value = Convert.ToInt32(frmBuscadorGrupo.strIdUsuario);
                txtGrupoHasta.Text = frmBuscadorGrupo.strNombre;
            }
            else
            {
                intCodGrupoHasta.Value = 999;
                txtGrupoHasta.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalInformeVentasNew));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dtRegistroHasta = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label17 = new System.Windows.Forms.Label();
            this.dtRegistroDesde = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbPeriodo = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGrupoHasta = new System.Windows.Forms.TextBox();
            this.txtGrupoDesde = new System.Windows.Forms.TextBox();
            this.btnGrupoHasta = new System.Windows.Forms.Button();
            this.btnGrupoDesde = new System.Windows.Forms.Button();
            this.intCodGrupoHasta = new DevComponents.Editors.IntegerInput();
            this.label13 = new System.Windows.Forms.Label();
            this.intCodGrupoDesde = new DevComponents.Editors.IntegerInput();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCliHasta = new System.Windows.Forms.Button();
            this.btnCliDesde = new System.Windows.Forms.Button();
            this.intCodHasta = new DevComponents.Editors.IntegerInput();
            this.label6 = new System.Windows.Forms.Label();
            this.intCodDesde = new DevComponents.Editors.IntegerInput();
            this.label5 = new System.Windows.Forms.Label();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.chkImpresionCompletaNombreProducto = new System.Windows.Forms.CheckBox();
            this.chkDesglosarDocumentos = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNombreHasta = new System.Windows.Forms.TextBox();
            this.txtNombreDesde = new System.Windows.Forms.TextBox();
            this.rdAgruparPorArticulo = new System.Windows.Forms.RadioButton();
            this.tdAgruparPorCliente = new System.Windows.Forms.RadioButton();
            this.rdSinAgrupar = new System.Windows.Forms.RadioButton();
            this.rdNombreCliente = new System.Windows.Forms.RadioButton();
            this.rdFecha = new System.Windows.Forms.RadioButton();
            this.rdPorCodigo = new System.Windows.Forms.RadioButton();
            this.cmbTipoInforme = new System.Windows.Forms.ComboBox();
            this.chkOrdenInverso = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegistroHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegistroDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodGrupoHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodGrupoDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodDesde)).BeginInit();
            this.pnlOpciones.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlPrincipal.Controls.Add(this.SuperTabControl1);
            this.pnlPrincipal.Controls.Add(this.cmbImpresoras);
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
            this.pnlPrincipal.Size = new System.Drawing.Size(864, 550);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(3, 148);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.Size = new System.Drawing.Size(591, 357);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 98;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem2});
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Dock;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.dtRegistroHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label17);
            this.SuperTabControlPanel1.Controls.Add(this.dtRegistroDesde);
            this.SuperTabControlPanel1.Controls.Add(this.cmbPeriodo);
            this.SuperTabControlPanel1.Controls.Add(this.label16);
            this.SuperTabControlPanel1.Controls.Add(this.cmbEstado);
            this.SuperTabControlPanel1.Controls.Add(this.label15);
            this.SuperTabControlPanel1.Controls.Add(this.txtGrupoHasta);
            this.SuperTabControlPanel1.Controls.Add(this.txtGrupoDesde);
            this.SuperTabControlPanel1.Controls.Add(this.btnGrupoHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnGrupoDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intCodGrupoHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label13);
            this.SuperTabControlPanel1.Controls.Add(this.intCodGrupoDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label14);
            this.SuperTabControlPanel1.Controls.Add(this.btnCliHasta);
            this.SuperTabControlPanel1.Controls.Add(this.btnCliDesde);
            this.SuperTabControlPanel1.Controls.Add(this.intCodHasta);
            this.SuperTabControlPanel1.Controls.Add(this.label6);
            this.SuperTabControlPanel1.Controls.Add(this.intCodDesde);
            this.SuperTabControlPanel1.Controls.Add(this.label5);
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable1;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(591, 333);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.superTabItem2;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // dtRegistroHasta
            // 
            this.dtRegistroHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtRegistroHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroHasta.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtRegistroHasta.ButtonDropDown.Visible = true;
            this.dtRegistroHasta.IsPopupCalendarOpen = false;
            this.dtRegistroHasta.Location = new System.Drawing.Point(396, 95);
            this.dtRegistroHasta.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroHasta.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtRegistroHasta.MonthCalendar.ClearButtonVisible = true;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtRegistroHasta.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroHasta.MonthCalendar.DisplayMonth = new System.DateTime(2016, 5, 1, 0, 0, 0, 0);
            this.dtRegistroHasta.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtRegistroHasta.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtRegistroHasta.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegistroHasta.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtRegistroHasta.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroHasta.MonthCalendar.TodayButtonVisible = true;
            this.dtRegistroHasta.Name = "dtRegistroHasta";
            this.dtRegistroHasta.Size = new System.Drawing.Size(94, 21);
            this.dtRegistroHasta.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtRegistroHasta.TabIndex = 125;
            this.dtRegistroHasta.Value = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label17.Location = new System.Drawing.Point(376, 99);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 15);
            this.label17.TabIndex = 124;
            this.label17.Text = "COM_A";
            // 
            // dtRegistroDesde
            // 
            this.dtRegistroDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtRegistroDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroDesde.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtRegistroDesde.ButtonDropDown.Visible = true;
            this.dtRegistroDesde.IsPopupCalendarOpen = false;
            this.dtRegistroDesde.Location = new System.Drawing.Point(276, 94);
            this.dtRegistroDesde.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroDesde.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtRegistroDesde.MonthCalendar.ClearButtonVisible = true;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtRegistroDesde.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroDesde.MonthCalendar.DisplayMonth = new System.DateTime(2016, 5, 1, 0, 0, 0, 0);
            this.dtRegistroDesde.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtRegistroDesde.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtRegistroDesde.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegistroDesde.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtRegistroDesde.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegistroDesde.MonthCalendar.TodayButtonVisible = true;
            this.dtRegistroDesde.Name = "dtRegistroDesde";
            this.dtRegistroDesde.Size = new System.Drawing.Size(94, 21);
            this.dtRegistroDesde.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtRegistroDesde.TabIndex = 123;
            this.dtRegistroDesde.Value = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            // 
            // cmbPeriodo
            // 
            this.cmbPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodo.FormattingEnabled = true;
            this.cmbPeriodo.Items.AddRange(new object[] {
            "Intervalo",
            "Esta semana",
            "Este mes",
            "Últimos 10 días",
            "Últimos 30 días",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre",
            "1º Timestre",
            "2º Timestre",
            "3º Timestre",
            "4º Timestre",
            "Todo el año",
            "El año pasado",
            "Los últimos 3 años",
            "Los últimos 5 años",
            "Desde la preshistoria"});
            this.cmbPeriodo.Location = new System.Drawing.Point(167, 92);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.Size = new System.Drawing.Size(102, 23);
            this.cmbPeriodo.TabIndex = 122;
            this.cmbPeriodo.SelectedIndexChanged += new System.EventHandler(this.cmbPeriodo_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label16.Location = new System.Drawing.Point(15, 95);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 15);
            this.label16.TabIndex = 121;
            this.label16.Text = "CAT_DATE_ADD";
            // 
            // cmbEstado
            // 
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.Items.AddRange(new object[] {
            "TODOS",
            "PRESUPUESTADO",
            "ENVIADO",
            "ACEPTADO",
            "CONVERTIDO"});
            this.cmbEstado.Location = new System.Drawing.Point(167, 63);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Size = new System.Drawing.Size(173, 23);
            this.cmbEstado.TabIndex = 120;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label15.Location = new System.Drawing.Point(15, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 15);
            this.label15.TabIndex = 119;
            this.label15.Text = "ALM_ESTADO";
            // 
            // txtGrupoHasta
            // 
            this.txtGrupoHasta.Location = new System.Drawing.Point(465, 36);
            this.txtGrupoHasta.Name = "txtGrupoHasta";
            this.txtGrupoHasta.ReadOnly = true;
            this.txtGrupoHasta.Size = new System.Drawing.Size(94, 21);
            this.txtGrupoHasta.TabIndex = 118;
            // 
            // txtGrupoDesde
            // 
            this.txtGrupoDesde.Location = new System.Drawing.Point(256, 36);
            this.txtGrupoDesde.Name = "txtGrupoDesde";
            this.txtGrupoDesde.ReadOnly = true;
            this.txtGrupoDesde.Size = new System.Drawing.Size(94, 21);
            this.txtGrupoDesde.TabIndex = 117;
            // 
            // btnGrupoHasta
            // 
            this.btnGrupoHasta.Location = new System.Drawing.Point(433, 36);
            this.btnGrupoHasta.Name = "btnGrupoHasta";
            this.btnGrupoHasta.Size = new System.Drawing.Size(28, 21);
            this.btnGrupoHasta.TabIndex = 116;
            this.btnGrupoHasta.Text = "...";
            this.btnGrupoHasta.UseVisualStyleBackColor = true;
            this.btnGrupoHasta.Click += new System.EventHandler(this.btnGrupoHasta_Click_1);
            // 
            // btnGrupoDesde
            // 
            this.btnGrupoDesde.Location = new System.Drawing.Point(225, 36);
            this.btnGrupoDesde.Name = "btnGrupoDesde";
            this.btnGrupoDesde.Size = new System.Drawing.Size(28, 21);
            this.btnGrupoDesde.TabIndex = 115;
            this.btnGrupoDesde.Text = "...";
            this.btnGrupoDesde.UseVisualStyleBackColor = true;
            this.btnGrupoDesde.Click += new System.EventHandler(this.btnGrupoDesde_Click_1);
            // 
            // intCodGrupoHasta
            // 
            this.intCodGrupoHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodGrupoHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodGrupoHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodGrupoHasta.Location = new System.Drawing.Point(376, 36);
            this.intCodGrupoHasta.Name = "intCodGrupoHasta";
            this.intCodGrupoHasta.ShowUpDown = true;
            this.intCodGrupoHasta.Size = new System.Drawing.Size(51, 21);
            this.intCodGrupoHasta.TabIndex = 114;
            this.intCodGrupoHasta.Value = 999;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label13.Location = new System.Drawing.Point(356, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 15);
            this.label13.TabIndex = 113;
            this.label13.Text = "COM_A";
            // 
            // intCodGrupoDesde
            // 
            this.intCodGrupoDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodGrupoDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodGrupoDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodGrupoDesde.Location = new System.Drawing.Point(167, 36);
            this.intCodGrupoDesde.Name = "intCodGrupoDesde";
            this.intCodGrupoDesde.ShowUpDown = true;
            this.intCodGrupoDesde.Size = new System.Drawing.Size(52, 21);
            this.intCodGrupoDesde.TabIndex = 112;
            this.intCodGrupoDesde.Value = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label14.Location = new System.Drawing.Point(15, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(144, 15);
            this.label14.TabIndex = 111;
            this.label14.Text = "COM_GRUPOS_CLIENTE";
            // 
            // btnCliHasta
            // 
            this.btnCliHasta.Location = new System.Drawing.Point(399, 7);
            this.btnCliHasta.Name = "btnCliHasta";
            this.btnCliHasta.Size = new System.Drawing.Size(28, 21);
            this.btnCliHasta.TabIndex = 98;
            this.btnCliHasta.Text = "...";
            this.btnCliHasta.UseVisualStyleBackColor = true;
            this.btnCliHasta.Click += new System.EventHandler(this.btnCliHasta_Click);
            // 
            // btnCliDesde
            // 
            this.btnCliDesde.Location = new System.Drawing.Point(253, 8);
            this.btnCliDesde.Name = "btnCliDesde";
            this.btnCliDesde.Size = new System.Drawing.Size(28, 21);
            this.btnCliDesde.TabIndex = 97;
            this.btnCliDesde.Text = "...";
            this.btnCliDesde.UseVisualStyleBackColor = true;
            this.btnCliDesde.Click += new System.EventHandler(this.btnCliDesde_Click);
            // 
            // intCodHasta
            // 
            this.intCodHasta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodHasta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodHasta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodHasta.Location = new System.Drawing.Point(313, 8);
            this.intCodHasta.Name = "intCodHasta";
            this.intCodHasta.ShowUpDown = true;
            this.intCodHasta.Size = new System.Drawing.Size(80, 21);
            this.intCodHasta.TabIndex = 96;
            this.intCodHasta.Value = 9999999;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label6.Location = new System.Drawing.Point(293, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 15);
            this.label6.TabIndex = 95;
            this.label6.Text = "COM_A";
            // 
            // intCodDesde
            // 
            this.intCodDesde.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intCodDesde.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intCodDesde.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intCodDesde.Location = new System.Drawing.Point(167, 8);
            this.intCodDesde.Name = "intCodDesde";
            this.intCodDesde.ShowUpDown = true;
            this.intCodDesde.Size = new System.Drawing.Size(80, 21);
            this.intCodDesde.TabIndex = 94;
            this.intCodDesde.Value = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label5.Location = new System.Drawing.Point(15, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 15);
            this.label5.TabIndex = 93;
            this.label5.Text = "COM_CODIGOS_CLIENTES";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.SuperTabControlPanel1;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.superTabItem2.TabColor = superTabItemColorTable1;
            this.superTabItem2.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabItem2.Text = "COM_FILTROS_Y_INTERVALOS";
            this.superTabItem2.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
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
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(259, 90);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 23);
            this.cmbImpresoras.TabIndex = 97;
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
            this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlOpciones.Controls.Add(this.chkImpresionCompletaNombreProducto);
            this.pnlOpciones.Controls.Add(this.chkDesglosarDocumentos);
            this.pnlOpciones.Controls.Add(this.panel3);
            this.pnlOpciones.Controls.Add(this.rdNombreCliente);
            this.pnlOpciones.Controls.Add(this.rdFecha);
            this.pnlOpciones.Controls.Add(this.rdPorCodigo);
            this.pnlOpciones.Controls.Add(this.cmbTipoInforme);
            this.pnlOpciones.Controls.Add(this.chkOrdenInverso);
            this.pnlOpciones.Controls.Add(this.label4);
            this.pnlOpciones.Controls.Add(this.label3);
            this.pnlOpciones.Controls.Add(this.label2);
            this.pnlOpciones.Controls.Add(this.label1);
            this.pnlOpciones.Location = new System.Drawing.Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(264, 482);
            this.pnlOpciones.TabIndex = 93;
            // 
            // chkImpresionCompletaNombreProducto
            // 
            this.chkImpresionCompletaNombreProducto.Enabled = false;
            this.chkImpresionCompletaNombreProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkImpresionCompletaNombreProducto.Location = new System.Drawing.Point(17, 122);
            this.chkImpresionCompletaNombreProducto.Name = "chkImpresionCompletaNombreProducto";
            this.chkImpresionCompletaNombreProducto.Size = new System.Drawing.Size(215, 46);
            this.chkImpresionCompletaNombreProducto.TabIndex = 103;
            this.chkImpresionCompletaNombreProducto.Text = "COM_IMPRIMIR_NOMBRE_COMPLETO";
            this.chkImpresionCompletaNombreProducto.UseVisualStyleBackColor = true;
            // 
            // chkDesglosarDocumentos
            // 
            this.chkDesglosarDocumentos.AutoSize = true;
            this.chkDesglosarDocumentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkDesglosarDocumentos.Location = new System.Drawing.Point(20, 102);
            this.chkDesglosarDocumentos.Name = "chkDesglosarDocumentos";
            this.chkDesglosarDocumentos.Size = new System.Drawing.Size(251, 19);
            this.chkDesglosarDocumentos.TabIndex = 102;
            this.chkDesglosarDocumentos.Text = "COM_DESGLOSAR_CADA_DOCUMENTO";
            this.chkDesglosarDocumentos.UseVisualStyleBackColor = true;
            this.chkDesglosarDocumentos.CheckedChanged += new System.EventHandler(this.chkDesglosarDocumentos_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.txtNombreHasta);
            this.panel3.Controls.Add(this.txtNombreDesde);
            this.panel3.Controls.Add(this.rdAgruparPorArticulo);
            this.panel3.Controls.Add(this.tdAgruparPorCliente);
            this.panel3.Controls.Add(this.rdSinAgrupar);
            this.panel3.Location = new System.Drawing.Point(9, 319);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(246, 160);
            this.panel3.TabIndex = 101;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(215, 119);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 21);
            this.button2.TabIndex = 123;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(215, 92);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 21);
            this.button1.TabIndex = 122;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label8.Location = new System.Drawing.Point(5, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 15);
            this.label8.TabIndex = 121;
            this.label8.Text = "INF_FECHA_HASTA";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label7.Location = new System.Drawing.Point(5, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 15);
            this.label7.TabIndex = 120;
            this.label7.Text = "INF_FECHA_DESDE";
            // 
            // txtNombreHasta
            // 
            this.txtNombreHasta.Location = new System.Drawing.Point(51, 119);
            this.txtNombreHasta.Name = "txtNombreHasta";
            this.txtNombreHasta.Size = new System.Drawing.Size(158, 21);
            this.txtNombreHasta.TabIndex = 105;
            this.txtNombreHasta.Text = "zzz";
            // 
            // txtNombreDesde
            // 
            this.txtNombreDesde.Location = new System.Drawing.Point(51, 92);
            this.txtNombreDesde.Name = "txtNombreDesde";
            this.txtNombreDesde.Size = new System.Drawing.Size(158, 21);
            this.txtNombreDesde.TabIndex = 104;
            this.txtNombreDesde.Text = "aaa";
            // 
            // rdAgruparPorArticulo
            // 
            this.rdAgruparPorArticulo.AutoSize = true;
            this.rdAgruparPorArticulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdAgruparPorArticulo.Location = new System.Drawing.Point(11, 67);
            this.rdAgruparPorArticulo.Name = "rdAgruparPorArticulo";
            this.rdAgruparPorArticulo.Size = new System.Drawing.Size(205, 19);
            this.rdAgruparPorArticulo.TabIndex = 103;
            this.rdAgruparPorArticulo.Text = "COM_POR_RANGO_ARTICULOS";
            this.rdAgruparPorArticulo.UseVisualStyleBackColor = true;
            this.rdAgruparPorArticulo.CheckedChanged += new System.EventHandler(this.rdAgruparPorArticulo_CheckedChanged);
            // 
            // tdAgruparPorCliente
            // 
            this.tdAgruparPorCliente.AutoSize = true;
            this.tdAgruparPorCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.tdAgruparPorCliente.Location = new System.Drawing.Point(11, 42);
            this.tdAgruparPorCliente.Name = "tdAgruparPorCliente";
            this.tdAgruparPorCliente.Size = new System.Drawing.Size(138, 19);
            this.tdAgruparPorCliente.TabIndex = 102;
            this.tdAgruparPorCliente.Text = "COM_POR_CLIENTE";
            this.tdAgruparPorCliente.UseVisualStyleBackColor = true;
            // 
            // rdSinAgrupar
            // 
            this.rdSinAgrupar.AutoSize = true;
            this.rdSinAgrupar.Checked = true;
            this.rdSinAgrupar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdSinAgrupar.Location = new System.Drawing.Point(11, 17);
            this.rdSinAgrupar.Name = "rdSinAgrupar";
            this.rdSinAgrupar.Size = new System.Drawing.Size(140, 19);
            this.rdSinAgrupar.TabIndex = 101;
            this.rdSinAgrupar.TabStop = true;
            this.rdSinAgrupar.Text = "COM_SIN_AGRUPAR";
            this.rdSinAgrupar.UseVisualStyleBackColor = true;
            // 
            // rdNombreCliente
            // 
            this.rdNombreCliente.AutoSize = true;
            this.rdNombreCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdNombreCliente.Location = new System.Drawing.Point(20, 258);
            this.rdNombreCliente.Name = "rdNombreCliente";
            this.rdNombreCliente.Size = new System.Drawing.Size(159, 19);
            this.rdNombreCliente.TabIndex = 99;
            this.rdNombreCliente.Text = "HER_NOMBRE_CLIENTE";
            this.rdNombreCliente.UseVisualStyleBackColor = true;
            // 
            // rdFecha
            // 
            this.rdFecha.AutoSize = true;
            this.rdFecha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdFecha.Location = new System.Drawing.Point(20, 233);
            this.rdFecha.Name = "rdFecha";
            this.rdFecha.Size = new System.Drawing.Size(94, 19);
            this.rdFecha.TabIndex = 98;
            this.rdFecha.Text = "ALM_FECHA";
            this.rdFecha.UseVisualStyleBackColor = true;
            // 
            // rdPorCodigo
            // 
            this.rdPorCodigo.AutoSize = true;
            this.rdPorCodigo.Checked = true;
            this.rdPorCodigo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.rdPorCodigo.Location = new System.Drawing.Point(20, 208);
            this.rdPorCodigo.Name = "rdPorCodigo";
            this.rdPorCodigo.Size = new System.Drawing.Size(100, 19);
            this.rdPorCodigo.TabIndex = 97;
            this.rdPorCodigo.TabStop = true;
            this.rdPorCodigo.Text = "TPV_CODIGO";
            this.rdPorCodigo.UseVisualStyleBackColor = true;
            // 
            // cmbTipoInforme
            // 
            this.cmbTipoInforme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoInforme.FormattingEnabled = true;
            this.cmbTipoInforme.Items.AddRange(new object[] {
            "Nombre Fiscal",
            "Nombre Empresa"});
            this.cmbTipoInforme.Location = new System.Drawing.Point(83, 46);
            this.cmbTipoInforme.Name = "cmbTipoInforme";
            this.cmbTipoInforme.Size = new System.Drawing.Size(173, 23);
            this.cmbTipoInforme.TabIndex = 96;
            this.cmbTipoInforme.SelectedIndexChanged += new System.EventHandler(this.cmbTipoInforme_SelectedIndexChanged);
            // 
            // chkOrdenInverso
            // 
            this.chkOrdenInverso.AutoSize = true;
            this.chkOrdenInverso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.chkOrdenInverso.Location = new System.Drawing.Point(20, 77);
            this.chkOrdenInverso.Name = "chkOrdenInverso";
            this.chkOrdenInverso.Size = new System.Drawing.Size(218, 19);
            this.chkOrdenInverso.TabIndex = 93;
            this.chkOrdenInverso.Text = "COM_IMPRIMIR_ORDEN_INVERSO";
            this.chkOrdenInverso.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label4.Location = new System.Drawing.Point(17, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 15);
            this.label4.TabIndex = 92;
            this.label4.Text = "EMP_NOMBRE_INT";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label3.Location = new System.Drawing.Point(13, 293);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 19);
            this.label3.TabIndex = 91;
            this.label3.Text = "COM_AGRUPACION";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label2.Location = new System.Drawing.Point(13, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 19);
            this.label2.TabIndex = 90;
            this.label2.Text = "COM_ORDENACION";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 19);
            this.label1.TabIndex = 89;
            this.label1.Text = "CAT_OPCIONES";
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
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            this.lblTipoSalida.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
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
            this.pnlBotones.Location = new System.Drawing.Point(0, 511);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(864, 39);
            this.pnlBotones.TabIndex = 87;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnVistaPrevia.Location = new System.Drawing.Point(525, 3);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnImprimir.Location = new System.Drawing.Point(640, 3);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnCancelar.Location = new System.Drawing.Point(754, 3);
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
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(864, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable5;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.Chocolate};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.Text = System.Drawing.Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            this.SuperTabItem1.TabColor = superTabItemColorTable2;
            this.SuperTabItem1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabItem1.Text = "Intervalos y filtros";
            this.SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // frmModalInformeVentasNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(874, 560);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalInformeVentasNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INF_INFORME_PRESUPUESTOS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.SuperTabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegistroHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegistroDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodGrupoHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodGrupoDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intCodDesde)).EndInit();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdAgruparPorArticulo;
        private System.Windows.Forms.RadioButton tdAgruparPorCliente;
        private System.Windows.Forms.RadioButton rdSinAgrupar;
        private System.Windows.Forms.RadioButton rdNombreCliente;
        private System.Windows.Forms.RadioButton rdFecha;
        private System.Windows.Forms.RadioButton rdPorCodigo;
        private System.Windows.Forms.ComboBox cmbTipoInforme;
        private System.Windows.Forms.CheckBox chkOrdenInverso;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbImpresoras;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtRegistroHasta;
        private System.Windows.Forms.Label label17;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtRegistroDesde;
        private System.Windows.Forms.ComboBox cmbPeriodo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGrupoHasta;
        private System.Windows.Forms.TextBox txtGrupoDesde;
        private System.Windows.Forms.Button btnGrupoHasta;
        private System.Windows.Forms.Button btnGrupoDesde;
        private DevComponents.Editors.IntegerInput intCodGrupoHasta;
        private System.Windows.Forms.Label label13;
        private DevComponents.Editors.IntegerInput intCodGrupoDesde;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCliHasta;
        private System.Windows.Forms.Button btnCliDesde;
        private DevComponents.Editors.IntegerInput intCodHasta;
        private System.Windows.Forms.Label label6;
        private DevComponents.Editors.IntegerInput intCodDesde;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        private System.Windows.Forms.CheckBox chkImpresionCompletaNombreProducto;
        private System.Windows.Forms.CheckBox chkDesglosarDocumentos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNombreHasta;
        private System.Windows.Forms.TextBox txtNombreDesde;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
    }
}
