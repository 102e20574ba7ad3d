/*
 * A modal form that collects a label's description, reference, barcode, final price and a count,
 * then inserts that many identical rows into the prefixed labels table. The constructor builds the
 * controls, runs TranslateForm over them and then restyles the form from an XML template. The
 * cancel button closes without writing. The OK button writes the rows and then closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.SharedServices.Core.Classes;
using MySql.Data.MySqlClient;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalAgregarEtiquetaManual : FormBase
    {

        #region Constructors

        public frmModalAgregarEtiquetaManual()
        {
            InitializeComponent();       
            DoubleBuffered = true;
            TranslateForm(this, TranslationType.Catalogo);
            // This runs after InitializeComponent so that the controls it recolors already exist.
            cargarPlantilla();
        }

        #endregion

        #region Miembros

        public CCombinacion obCombinacion;
        CXml obXml = new CXml();
        bool blUpdate = false;

        #endregion


        private void cargarPlantilla() 
        {
            try
            {

                // Any failure while reading the template is caught below and shown in a message
                // box, so the form still opens with whatever styling was applied before the
                // failure.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                var obFormulario = obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                Icon = Properties.Resources.logo_form;                    

                var obPanelPrincipal = obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                var obMetroShell = obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                
                var obLabel = obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The size is cast to float because the Font constructor takes a float em-size.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);       
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                var obTextBox = obXml.getElemento("textbox");
                var obPanelTextBox = obXml.getElemento("panelTextBox");
                var obPanelNumerico = obXml.getElemento("panelNumerico");

                var obButton = obXml.getElemento("button");               
              
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message);
            }        
        }        

        private void ButtonX1_Click(object sender, EventArgs e)
        {
            // Nothing is written to the database on this path.
            Close();
        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            var ps_productDAO = new ps_productDAO();

            // With a count of zero nothing is inserted and the form stays open.
            if (IntegerInput1.Value == 0)
            {
                return;
            }

            // The loop runs Value times: a count of 3 gives i = 1, 2, 3, so three identical rows
            // are inserted.
            for (int i = 1; i < IntegerInput1.Value + 1; i++)
            {
                // Text fields go through MySqlHelper.EscapeString before being quoted. The price
                // is turned into a decimal and any comma is replaced with a dot, so a decimal
                // printed as "12,5" reaches SQL as 12.5. Reduction and from-quantity are fixed at
                // 0, and both dates at the same 1900 value.
                ps_productDAO.ejecutarMainSQL("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "innova_labels`" +
                                                "(`product_name`," +
                                                "`product_price`," +
                                                "`product_reference`," +
                                                "`product_ean13`," +
                                                "`product_reduction`," +
                                                "`from_quantity`," +
                                                "`date_from`, " +
                                                "`date_to`) " +
                                                "VALUES " +
                                                "('" + MySqlHelper.EscapeString(TextBoxX1.Text) + "'," +
                                                Tools.ConvertToDecimal(TextBoxX4.Text, false).ToString().Replace(",",".") + "," +
                                                "'" + MySqlHelper.EscapeString(TextBoxX2.Text) + "'," +
                                                "'" + MySqlHelper.EscapeString(TextBoxX3.Text) + "'," +
                                                 0 + "," +
                                                 0 + "," +
                                                "'" + "1900-01-01 00:00:00" + "'" + " ," +
                                                "'" + "1900-01-01 00:00:00" + "')");
            }            
            
            // The form closes only after every insert has been issued.
            Close();
        }
    }
}
