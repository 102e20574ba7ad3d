/*
 * Builds yearly per-customer amount data from a chosen year and minimum amount, then either shows
 * it as a Stimulsoft report or closes with OK. The constructor turns the date picker into a year
 * spinner, styles the controls from an XML template, translates the form and then adjusts the
 * button text. btnCalcular_Click checks the year and amount, picks a data source depending on
 * whether a customer list was passed in, and decides between the report and closing. The fields
 * year, datos347, strListaClientes and enviar_correo carry state between the constructor, the
 * click handler and the report method.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Herramientas
{
	public partial class frmModalModelo347 : FormBase
	{
		CXml obXml;
		CAsientoContable obAsientoContable;

        ps_invoiceDAO obInvoiceDAO = new ps_invoiceDAO();
        ps_customerDAO obCustomerDAO = new ps_customerDAO();
        ps_supplierDAO obSupplierDAO = new ps_supplierDAO();
        CModelosIva obModelosIva;
        /// <summary>
        /// Holds the last result of btnCalcular_Click; it is public and stays filled after the
        /// dialog closes with OK.
        /// </summary>
        public DataTable datos347 = new DataTable();
		public int year;
        /// <summary>
        /// An empty string selects the all-customers query; any other value is passed to the
        /// invoice query and also checked for commas to choose the closing path.
        /// </summary>
        string strListaClientes = "";
		private bool enviar_correo;
           

        /// <summary>
        /// The order matters: obXml must exist before cargarPlantilla runs, and strListaClientes
        /// must be set before ModificarInterfaz reads it.
        /// </summary>
        public frmModalModelo347(string id_clientes = "",bool enviarCorreo=false)
        {
			enviar_correo = enviarCorreo;
            InitializeComponent();
			this.DoubleBuffered = true;
            obXml = new CXml();
            obAsientoContable = new CAsientoContable();

			CargarValores();
            cargarPlantilla();
            TranslateForm(this, TranslationType.None);
            obModelosIva = new CModelosIva();

            strListaClientes = id_clientes;
            ModificarInterfaz();
        }

        private void CargarValores()
        {
            // With the custom format "yyyy" and ShowUpDown, the picker shows and changes only the
            // year. Only Value.Year is read later.
            dtmFechaInicio.Format = DateTimePickerFormat.Custom;
            dtmFechaInicio.CustomFormat = "yyyy";
            dtmFechaInicio.ShowUpDown = true;
        }

		/// <summary>
		/// Each getElemento call is followed by reads that style the controls of that element, so
		/// the order of the calls sets which template section a control takes. Any exception is
		/// only shown in a message box, and the controls keep their designer look.
		/// </summary>
		private void cargarPlantilla()
		{
			try
			{   				
				obXml.abrirDocumento("View/default185por360.xml", "ventana");
				obXml.getElemento("formulario");
				this.BackColor = obXml.getColor("BackColor");
				this.Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
				mshFormulario.BackColor = obXml.getColor("BackColor");
				obXml.getElemento("label");
				lblFechaInicio.BackColor = obXml.getColor("BackColor");
				lblFechaInicio.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
				lblFechaInicio.ForeColor = obXml.getColor("ForeColor");

                lblImporte.BackColor = obXml.getColor("BackColor");
                lblImporte.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblImporte.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
				mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
				mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

				obXml.getElemento("textbox");
				dtmFechaInicio.BackColor = obXml.getColor("BackColor");
				dtmFechaInicio.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
				dtmFechaInicio.ForeColor = obXml.getColor("ForeColor");

                txtImporte.BackColor = obXml.getColor("BackColor");
                txtImporte.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtImporte.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");

				obXml.getElemento("panelNumerico");

				obXml.getElemento("button");
                btnCalcular.BackColor = obXml.getColor("BackColor");
                btnCalcular.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnCalcular.ForeColor = obXml.getColor("ForeColor");

				obXml.abrirDocumento("View/default605por405.xml", "ventana");
				obXml.getElemento("panelTextBox");
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}

        private void frmModalCrearPais_Load(object sender, EventArgs e)
		{
            ps_invoice_lineDAO obInvoiceLineDAO = new ps_invoice_lineDAO();
            DataTable dtbInvoiceLine = new DataTable();
            dtbInvoiceLine = obInvoiceLineDAO.selectResume(false);
             dtbInvoiceLine.Rows.Add(new object[] { 0, PerformTranslate("COM_LINEA_DE_FACTURACION_ONLINE", TranslationType.None), 0});
		}     


        private void btnCalcular_Click(object sender, EventArgs e)
        {
			year = dtmFechaInicio.Value.Year;
            // The current year is allowed only after the user confirms; answering No stops the
            // calculation before any data is loaded.
            if ((year == DateTime.Now.Year) && (MessageBox.Show(PerformTranslate("AÑO_ACTUAL_CONTINUAR", TranslationType.None), "Valvavan",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Information)) == DialogResult.No)
            {
                return;
            }
            decimal importe;
            // Both separators end up as commas before the current-culture parse, so "3005.06"
            // becomes "3005,06". If parsing fails, the handler returns without a message.
            if (!Decimal.TryParse(txtImporte.Text.Replace(",", ".").Replace(".", ","), out importe))
            {
                return;
            }


            string tipoDato = "";

            // The designer sets rdCliente as checked and hides the panel holding both radio
            // buttons, so the customer branch is the one normally taken.
            if (rdCliente.Checked)
            {
                tipoDato = "Cliente";
            }
            else
            {
                MessageBox.Show("La funcionalidad para proveedores no está disponible", "ValvaVan", 
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                return;
            }

            if (strListaClientes == "")
            {
                
                datos347 = obCustomerDAO.GetCustomersModelo347(year,importe);
            }
            else
            {
                datos347 = obInvoiceDAO.getModelo347Data(year, importe, strListaClientes);
            }

            // && binds tighter than ||, so the report opens when the list is empty, or when it
            // holds a comma and enviar_correo is false. Every other case closes the dialog with
            // OK, and the data stays in datos347 and year.
            if (strListaClientes.Contains(",") && !enviar_correo || (String.IsNullOrEmpty(strListaClientes)))
            {
                
                generarInforme(datos347, tipoDato);
            }
            else if (!(strListaClientes.Contains(",")) && !enviar_correo)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }

            
        }

        private void txtImporte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) and character 128 are swallowed, so they never reach the text box.
            if (e.KeyChar == 13 || e.KeyChar == 128)
            {
                e.Handled = true;
                return;
            }
            // The point is turned into a comma first, so the checks below treat both keys as the
            // single decimal separator.
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }

            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // This blocks a second separator. For example, typing "." into "12,5" is rejected
            // because the text already holds a comma.
            if (e.KeyChar == ',' && (((TextBox)sender).Text.IndexOf(',') > -1))
            {
                e.Handled = true;
            }
        }

		/// <summary>
		/// Loads the modelo347.mrt template and registers two sources: "datos", a one-row table
		/// holding the data type, and "datos347", the query result. Synchronize then updates the
		/// report dictionary before Show opens the preview.
		/// </summary>
		private void generarInforme(DataTable datos347in, string cliente_proveedor)
		{
            frmWaiting.mostrar();
            String nombreFichero = "";
			StiReport informe = new StiReport();

            // The template path is built from the drive root of the working directory. For
            // example, a working directory on C: gives C:\ValvaVan\Templates\modelo347.mrt.
            nombreFichero = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\modelo347.mrt";
            informe.ReportFile = nombreFichero;


            try
			{
                informe.Load(nombreFichero);
                DataTable dtb = datos347in;
				// This renames the caller's table itself, because dtb points to the same object as
				// datos347in.
				dtb.TableName = "Datos347";

                // Tabla auxiliar con el tipo de dato (cliente o proveedor) para el informe
                DataTable dtb2 = new DataTable();
                dtb2.TableName = "Datos";
                DataColumn dtmColumna = new DataColumn("tipoDato");
                dtb2.Columns.Add(dtmColumna);
                DataRow dr = dtb2.NewRow();
                dr[0] = cliente_proveedor;
                dtb2.Rows.Add(dr);
                informe.RegData("datos", dtb2);

				informe.RegData("datos347", dtb);

				informe.Dictionary.Synchronize();
				informe.Show();
                               
            }
            catch (Exception)
            {
                MessageBox.Show("Se produjo un error al accedre al informe o a la impresora. Por favor vuelva a intentarlo, " +
                    "si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje",
                    "ValvaVan", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Runs after TranslateForm, so the literal "Aceptar" is the text left on the button when a
        /// customer list is given.
        /// </summary>
        private void ModificarInterfaz()
        {
            if (strListaClientes != "")
            {
                btnCalcular.Text = "Aceptar";
            }
        }

	}
}
