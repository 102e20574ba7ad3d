/*
 * Exports accounting data for a date range into two semicolon-separated CSV files in an output
 * folder. The constructor styles the controls from an XML template, translates their text and sets
 * a default folder in strCarpeta. The folder button may replace that folder, and the generate
 * button then calls crearArchivo. crearArchivo writes diario.csv from the journal entries between
 * the two pickers' dates, then writes subcuentas.csv from manual subaccounts followed by customer
 * and supplier subaccounts. Only after both files are written does the form close with
 * DialogResult.OK.
 */
#region NameSpaces

using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

using System.Data;
using System.IO;

using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;


#endregion

namespace ValvaVan.View.Facturacion
{
    public partial class frmModalExportarDatos : FormBase
    {
        /// <summary>
        /// One template reader is shared by all styling steps; each getColor or getPropiedad reads
        /// from the element most recently chosen with getElemento.
        /// </summary>
        private CXml obXml;
        private String strTab;
        /// <summary>
        /// Folder both CSV files are written into; set by the constructor and replaced only when
        /// the folder dialog is confirmed.
        /// </summary>
        private String strCarpeta;

        /// <summary>
        /// Source of the journal summary and of both subaccount tables used by crearArchivo.
        /// </summary>
        private ValvaVan.Controller.Facturacion.CAsientoContable obAsientoContable;

        private Boolean blUpdate;

        public frmModalExportarDatos(String strId)
        {
            // Controls must exist before cargarPlantilla and TranslateForm touch them.
            InitializeComponent();

            DoubleBuffered = true;

            obXml = new CXml();
            obAsientoContable = new ValvaVan.Controller.Facturacion.CAsientoContable();

            // Styling runs before translation; neither step depends on strTab or strCarpeta.
            cargarPlantilla();
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.AllFormText);
            strTab = strId;
            // The default folder is the root of the drive holding the current working directory,
            // e.g. a working directory under C: gives a path starting at the C: root.
            strCarpeta = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "\\";
        }

        #region "Eventos"

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // If crearArchivo throws, the two lines below never run, so the form stays open with
            // no result set.
            crearArchivo();
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region "Funciones"
        private void cargarPlantilla()
        {
            // Any failure, such as a missing template or image file, shows its message and skips
            // the rest of the styling, leaving designer defaults on the remaining controls.
            try
            {
                // From here on, order matters: each getElemento call changes which element the
                // following reads come from.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                // One chained assignment gives the same template colour to both date labels and
                // the title bar label.
                lblFechaInicio.BackColor =
                lblFechaFin.BackColor =
                mshFormulario.lblForm.BackColor =
                obXml.getColor("BackColor");

                // Font family and size come from the template, but the style is always forced to
                // bold.
                lblFechaInicio.Font =
                lblFechaFin.Font =
                mshFormulario.lblForm.Font =
                new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                lblFechaInicio.ForeColor =
                lblFechaFin.ForeColor =
                mshFormulario.lblForm.ForeColor =
                obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                dtpFechaFin.BackColor =
                dtmFechaInicio.BackColor =
                obXml.getColor("BackColor");
                dtpFechaFin.Font =
                dtmFechaInicio.Font =
                new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpFechaFin.ForeColor =
                dtmFechaInicio.ForeColor =
                obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Both date panels share one Image object loaded from the file path stored in the
                // template.
                pnlFechaFin.BackgroundImage =
                pnlFecha.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                // Both buttons take the style of the template's button element.
                btnGenerar.BackColor = 
                btnCarpeta.BackColor =
                obXml.getColor("BackColor");

                btnGenerar.Font =
                btnCarpeta.Font =
                new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                btnGenerar.ForeColor =
                btnCarpeta.ForeColor =
                obXml.getColor("ForeColor");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception obEx)
            {
                MessageBox.Show(obEx.Message);
            }
        }
        #endregion
        #region "Eventos"
        /// <summary>
        /// Wired to the form's Load event; all styling and translation already happen in the
        /// constructor, so nothing runs here.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {

        }

        
        private void crearArchivo() {
            // Both picker values, time of day included, are converted to MySQL date-time text
            // before the query.
            DataTable obResumido = obAsientoContable.resumenAsientosContables(
                CTime.toMysqlDateTime(dtmFechaInicio.Value),
                CTime.toMysqlDateTime(dtpFechaFin.Value)
                );
            List<String> lstCsv = new List<String>();
            // Each summary row becomes one line; an empty result still creates an empty
            // diario.csv.
            foreach (DataRow row in obResumido.Rows)
            {
                // Column positions are fixed, so every constant and empty field must stay in
                // place; the inline notes name the columns. Semicolons in the concept become
                // commas so the text cannot add columns. Commas in debe and haber become points,
                // e.g. "125,50" turns into "125.50". date_add is parsed with the current culture
                // before CTime.toSageDate formats it, and the literal 2 is written as the text
                // "2".
                String cn = (row["number"].ToString()) + ";" +
                    (CTime.toSageDate(DateTime.Parse(row["date_add"].ToString()))) + ";" +
                    (row["accounting_account_reference"].ToString()) + ";;0.00;" +
                    (row["concepto"].ToString().Replace(';', ',')) + ";0.00;0;0.00;0.00;0.00;;;;;0;0;0;0.000000;0.00;0.00;;;;;0.00;" +
                    2 + ";" +
                        (row["debe"].ToString().Replace(',', '.')) + ";" +
                        (row["haber"].ToString().Replace(',', '.')) + ";0.00;"+
                        "FALSE;"+//Controlado
                        ";;0;0.00;0.00;"+
                        "FALSE;"+//Doc365
                        ";"+//TallaCol
                        "E;"+//Tipo
                        "FALSE;"+//BoxType
                        "0;"+
                        "FALSE;"+//UseDiaryText
                        "ONLI;"+//DiaryText
                        "MADRID;"+//DiaryPlace
                        "FALSE;"+//UseLetterAssignment
                        ";;;;;0.00;0.00;"+
                        "0;"+//AccCategory
                        "0.00;;;;;"+
                        "1;"+//InvOrigin
                        ";;"+
                        "0;"+//VatId
                        ";;"+
                        ";FALSE;"+//BookType
                        ";FALSE;"+//RecordStatus
                        "FALSE;"+//IsAdvance
                        "0.00;"+
                        ";"+//BillAmount
                        "0;"+//BillStatus
                        ";"+//BankType
                        ";;;;"+
                        "FALSE;"+//IsTransfer
                        "0;"+//OrderId
                        ";;;"+//SeriesId
                        ";"+//SeriesCode
                        ";0.00;"+//BillSettlement
                        ";;;0.00;"+//BillSettled
                        ";0;"+//PaymentOrderId
                        "FALSE;"+//ProcessFromPayment
                        "0;;"+//BankOption
                        "0;"+//Foreign
                        "0;"+//ForeignISOCode
                        "0;"+//ForeignChange
                        "FALSE;"+//UseTCC
                        ";"+//TCC
                        "0.00;"+//ForeignFixChange
                        ";"+//Params
                        "0.00;"+//BenefitRate
                        "0;"+//AutomaticLineFlag
                        ";"+//UserName
                        "FALSE;"+//ExpresupuestaryAccount
                        ";"+//CostCentre
                        ";FALSE;"+//AccountingAsientsForPLAN
                        ";0";//IsCoreEntry
                    lstCsv.Add(cn);

            }

            // Opening the file this way replaces any existing diario.csv in the folder.
            using (var outputFile = new StreamWriter(strCarpeta + "/diario.csv"))
            {

                foreach (String strFila in lstCsv)
                    outputFile.WriteLine(strFila);
            }


            // Manual subaccounts are listed first in subcuentas.csv, ahead of the automatic ones
            // appended to the same list below.
            DataTable obSubcuentasManuales = obAsientoContable.resumenSubCuentasManuales();
            // A fresh list is needed here; the journal lines are already written and must not
            // repeat in the second file.
            lstCsv = new List<String>();

            foreach (DataRow row in obSubcuentasManuales.Rows)
            {

                // The name appears twice, at the second and the twenty-second column; for manual
                // rows the column after the second name is "0", where customer and supplier rows
                // write "1".
                String subcuenta =
                    (row["accounting_account_reference"].ToString()) + ";" +
                    (row["name"].ToString().Replace(';', ',')) + ";" +
                    "" + ";" +
                    "" + ";" +
                    "" + ";" +
                    "" + ";" +
                    "" + ";" +
                    "FALSE;" +
                    ";" +
                    "FALSE;" +
                    "FALSE;" +
                    "" + ";" +
                    "" + ";" +
                    "" + ";" +
                    "" + ";" +
                    "FALSE;" +
                    ";" +
                    "0.00;" +
                    "0.00;" +
                    "" + ";" +
                    "" + ";" +
                    (row["name"].ToString().Replace(';', ',')) + ";" +
                    "0;" +
                    "" + ";" +
                    "" + ";" +
                   ""+ ";" +
                   "FALSE;"+
                   "FALSE;" +
                   "FALSE;" +
                   "FALSE;" +
                   "FALSE;" +
                   "0.00;"+
                   "0;"+
                   "FALSE;" +
                   "FALSE;" +
                   "FALSE;" +
                   ";" +
                   "FALSE;" +
                   "FALSE;" +
                   "0;" +
                    "";
                lstCsv.Add(subcuenta);
            }


            DataTable obSubcuentasAutomaticas = obAsientoContable.resumenSubCuentasAutomaticas();

            // Only first-column values starting with "430" (customers) or "400" (suppliers)
            // produce a line; any other prefix is skipped.
            foreach (DataRow row in obSubcuentasAutomaticas.Rows)
            {
                // Substring(0, 3) throws for a first-column value shorter than three characters,
                // and that exception stops the whole export.
                if (row.ItemArray[0].ToString().Substring(0, 3) == "430")
                {
                    
                    var obCliente = new Controller.Clientes.CClientes(true);
                    // The six characters after the prefix are parsed as an integer, which drops
                    // leading zeros, e.g. "430000123" gives "000123", then "123".
                    obCliente.obCustomerDTO.Id_customer = (Convert.ToInt32(row.ItemArray[0].ToString().Substring(3, 6))).ToString();
                    // The customer is looked up by the Id set just above; the address fields read
                    // below come from the same lookup.
                    obCliente.cargarIdToDTO("");
                    ValvaVan.Controller.Localizacion.CStates obEstado = new Controller.Localizacion.CStates();
                    ValvaVan.Controller.Localizacion.CCountry obPais = new Controller.Localizacion.CCountry();

                    // The customer name is prefixed with "cliente: " and its semicolons become
                    // commas; the address columns take the address DNI, the two address lines
                    // joined by a space, the city, the state name from NombreEstado and the
                    // postcode.
                    String subcuenta =
                        (row["accounting_account_reference"].ToString()) + ";" +
                        "cliente: "+(obCliente.obCustomerDTO.Firstname + " "+ obCliente.obCustomerDTO.Lastname).Replace(';', ',') + ";" +
                        (obCliente.obAddressDTO.Dni) + ";" +
                        (obCliente.obAddressDTO.Address1+" "+obCliente.obAddressDTO.Address2) + ";" +
                        (obCliente.obAddressDTO.City) + ";" +
                        (obEstado.NombreEstado((obCliente.obAddressDTO.Id_state))) + ";" +
                        (obCliente.obAddressDTO.Postcode) + ";" +
                        "FALSE;" +
                        ";" +
                        "FALSE;" +
                        "FALSE;" +
                        "" + ";" +
                        "" + ";" +
                        "" + ";" +
                        "" + ";" +
                        "FALSE;" +
                        ";"+
                        "0.00;" +
                        "0.00;" +
                        "" + ";" + 
                        "" + ";" +
                        ("cliente: " + obCliente.obCustomerDTO.Firstname + " " + obCliente.obCustomerDTO.Lastname).Replace(';', ',') + ";" +
                        "1;" +
                        "" + ";" +
                        "" + ";" +
                        "" + ";" +
                       "FALSE;" +
                       "FALSE;" +
                       "FALSE;" +
                       "FALSE;" +
                       "FALSE;" +
                       "0.00;" + 
                       "0;" +
                       "FALSE;" +
                       "FALSE;" +
                       "FALSE;" +
                       ";" +
                       "FALSE;" +
                       "FALSE;" +
                       "0;" +
                        "";
                    lstCsv.Add(subcuenta);
                }


                if (row.ItemArray[0].ToString().Substring(0, 3) == "400")
                {
                    Controller.Proveedores.CProveedores obProveedor = new Controller.Proveedores.CProveedores();
                    // Unlike the customer branch, the supplier id is passed straight to
                    // cargarIdToDTO, with the same zero-dropping parse, e.g. "400000045" gives
                    // "45".
                    obProveedor.cargarIdToDTO((Convert.ToInt32(row.ItemArray[0].ToString().Substring(3, 6))).ToString());

                    ValvaVan.Controller.Localizacion.CStates obEstado = new Controller.Localizacion.CStates();
                    ValvaVan.Controller.Localizacion.CCountry obPais = new Controller.Localizacion.CCountry();

                    // Same column layout as the customer line, with the name prefixed by
                    // "Proveedor: " and the address taken from obAdressDTO.
                    String subcuenta =
                        (row["accounting_account_reference"].ToString()) + ";" +
                        ("Proveedor: " + obProveedor.obSupplierDTO.Name).Replace(';', ',') + ";" +
                        (obProveedor.obAdressDTO.Dni) + ";" +
                        (obProveedor.obAdressDTO.Address1+ " " + obProveedor.obAdressDTO.Address2) + ";" +
                        (obProveedor.obAdressDTO.City) + ";" +
                        (obEstado.NombreEstado((obProveedor.obAdressDTO.Id_state))) + ";" +
                        (obProveedor.obAdressDTO.Postcode) + ";" +
                        "FALSE;" +
                        ";" +
                        "FALSE;" +
                        "FALSE;" +
                        "" + ";" +
                        "" + ";" +
                        "" + ";" +
                        "" + ";" +
                        "FALSE;" +
                        ";" +
                        "0.00;" +
                        "0.00;" +
                        "" + ";" +
                        "" + ";" +
                        ("Proveedor: " + obProveedor.obSupplierDTO.Name).Replace(';', ',') + ";" +
                        "1;" + 
                        "" + ";" +
                        "" + ";" +
                        "" + ";" +
                       "FALSE;" +
                       "FALSE;" +
                       "FALSE;" +
                       "FALSE;" +
                       "FALSE;" +
                       "0.00;" +
                       "0;" +
                       "FALSE;" +
                       "FALSE;" +
                       "FALSE;" +
                       ";" +
                       "FALSE;" +
                       "FALSE;" +
                       "0;" +
                        "";
                    lstCsv.Add(subcuenta);
                }

            }

            // Replaces any existing subcuentas.csv; manual, customer and supplier lines appear in
            // the order they were added.
            using (var outputFile = new StreamWriter(strCarpeta + "/subcuentas.csv"))
            {

                foreach (String strFila in lstCsv)
                    outputFile.WriteLine(strFila);
            }

            
        }
        #endregion

        private void btnCarpeta_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog keeps the previous folder, so the drive-root default stays in
            // use until a folder is confirmed.
            if (fbdCarpetaSalida.ShowDialog(this) == DialogResult.OK)
            {
                strCarpeta = fbdCarpetaSalida.SelectedPath;
            }
        }
    }
}
