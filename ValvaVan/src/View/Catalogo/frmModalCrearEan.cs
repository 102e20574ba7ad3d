/*
 * Shows a small modal dialog for entering an EAN13 code for a product and an optional product
 * attribute, either creating a record or, in edit mode, deleting the record by Id and saving it
 * again. Both constructors call load(), which builds the controls, styles them from an XML
 * template and translates them. They then store the ids in static fields. The edit constructor
 * also passes the ids to Cean, and the Load handler copies obEan.obEanDTO.Ean13 into the text box.
 * On save, the click handler fills a fresh ps_eanDTO from the stored ids and the text, hands it to
 * Cean and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ValvaVan.Controller.Productos;

using Velvavan;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.TPV;
using ValvaVan.Properties;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearEan : FormBase
    {
        public LineaTicket obLineaTicket;
        private CXml obXml;

        private String strGrupoAtributo;
        private String strLenguajeActual;
        /// <summary>
        /// Created in load(); its obEanDTO is replaced with a new object on every save.
        /// </summary>
        private Cean obEan;
        /// <summary>
        /// These fields are static, so every instance of the dialog shares them. The creation
        /// constructor sets blUpdate, Id_product and Id_product_attribute and clears Id.
        /// </summary>
        private static bool blUpdate = false;
        /// <summary>
        /// Because these are static, a save uses the ids set by whichever dialog instance was
        /// constructed last.
        /// </summary>
        private static string Id;
        private static string Id_product;
        private static string Id_product_attribute;

        /// <summary>
        /// Método que realiza la carga de las propiedades de la ventana y la plantilla
        /// </summary>
        public void load()
        {
            // InitializeComponent has to run first, because cargarPlantilla and TranslateForm both
            // set properties on the controls it creates, and those fields are null before it runs.
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obEan = new Cean();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Titles);
            strLenguajeActual = Settings.Default.strIdLang;
        }

        /// <summary>
        /// Constructor para creación
        /// </summary>
        public frmModalCrearEan(String id_product = null, String id_product_attribute = null)
        {
            // load() runs before the ids are stored; clearing Id means the create branch of
            // btnGuardar_Click always sends Id 0.
            load();
            blUpdate = false;
            Id = null;
            Id_product = id_product;
            Id_product_attribute = id_product_attribute;
        }

        /// <summary>
        /// Constructor para edición
        /// </summary>
        public frmModalCrearEan(String id = null, String id_product = null, String id_product_attribute = null)
        {

            // A call with three arguments selects this constructor; with two, the creation
            // constructor is the better match because it needs no default value.
            load();
            blUpdate = true;
            // The Load handler later reads obEan.obEanDTO.Ean13 to prefill the text box, so it
            // depends on this call having filled the DTO.
            obEan.cargarIdToDTO(id, id_product, id_product_attribute);
            Id = id;
            Id_product = id_product;
            Id_product_attribute = id_product_attribute;

        }


        private void btnGuardar_Click(object sender, EventArgs e)
        {
            frmWaiting.mostrar();

            if (blUpdate == true)
            {
                // In edit mode the existing row is deleted by Id, then a new DTO with the same Id
                // is saved with guardar(true); Convert.ToInt32 on a null string gives 0, so
                // missing ids become 0 here too.
                obEan.eliminar(Id);
                obEan.obEanDTO = new Model.Object.ps_eanDTO();
                obEan.obEanDTO.Id = Convert.ToInt32(Id);
                obEan.obEanDTO.Id_product = Convert.ToInt32(Id_product);
                obEan.obEanDTO.Id_product_attribute = Convert.ToInt32(Id_product_attribute);
                obEan.obEanDTO.Ean13 = txtEan13.Text;
                obEan.guardar(true);
            }
            else
            {
                obEan.obEanDTO = new Model.Object.ps_eanDTO();
                // Convert.ToInt32("") throws FormatException, so these checks turn both null and
                // empty into 0; for example Id_product "42" gives 42 and "" gives 0, while
                // non-numeric text still throws.
                if (!String.IsNullOrEmpty(Id))
                {
                    obEan.obEanDTO.Id = Convert.ToInt32(Id);
                }
                else
                {
                    obEan.obEanDTO.Id = 0;
                }
                if (!String.IsNullOrEmpty(Id_product))
                {
                    obEan.obEanDTO.Id_product = Convert.ToInt32(Id_product);
                }
                else
                {
                    obEan.obEanDTO.Id_product = 0;
                }
                if (!String.IsNullOrEmpty(Id_product_attribute))
                {
                    obEan.obEanDTO.Id_product_attribute = Convert.ToInt32(Id_product_attribute);
                }
                else
                {
                    obEan.obEanDTO.Id_product_attribute = 0;
                }
                obEan.obEanDTO.Ean13 = txtEan13.Text;
                obEan.guardar(false);
                
            }

            // Reached only if the save steps throw nothing; an exception leaves the dialog open
            // with no result set.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();



        }

        /// <summary>
        /// Reads colours, fonts and images from the XML template
        /// and applies them to the form, panels, labels, text box and button
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");

                // Each getElemento call is followed by the getColor and getPropiedad reads for one
                // control, so those reads must stay after their getElemento.
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");

                // The icon from the resources replaces the one the designer loads from the
                // resource file.
                Icon = Resources.logo_form;

                //PanelPrincipal
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

               

                //metroShell
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                //etiqueta
                obXml.getElemento("label");
                this.lblEan13.BackColor = obXml.getColor("BackColor");
                this.lblEan13.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblEan13.ForeColor = obXml.getColor("ForeColor");

                //label
                this.lblEan13.BackColor = obXml.getColor("BackColor");
                this.lblEan13.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblEan13.ForeColor = obXml.getColor("ForeColor");

                // The title label inside the bar reuses the values of the "label" section, the
                // same ones applied to lblEan13.
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");





                obXml.getElemento("textbox");
                //textBox
                this.txtEan13.BackColor = obXml.getColor("BackColor");
                this.txtEan13.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtEan13.ForeColor = obXml.getColor("ForeColor");

                // Image.FromFile resolves a relative path against the current working directory.
                obXml.getElemento("panelTextBox");

               
                //pnlValor
                this.pnlValor.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                
                //pnlNumerico
                obXml.getElemento("panelNumerico");
        
                
                obXml.getElemento("button");

                this.btnGuardar.BackColor = obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = obXml.getColor("ForeColor");


            }
            catch (Exception e)
            {
                // A failure stops styling at that step; controls not yet reached keep their
                // designer values and the form still opens.
                MessageBox.Show(e.Message);
            }
        }

        private void frmModalCrearCaracteristica_Load(object sender, EventArgs e)
        {
            // In create mode the text box is left empty.
            if (blUpdate == true)
            {
                
                txtEan13.Text = obEan.obEanDTO.Ean13;

            }
        }

    }
}
