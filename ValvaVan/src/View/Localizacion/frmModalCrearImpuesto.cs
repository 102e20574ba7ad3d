/*
 * Lets the user create or edit a tax: its rate, whether it is active, and one name per language.
 * The form's controls edit obReglasImpuestos.obTaxDTO and its lstTaxLangDTO list, which are then
 * handed to guardarImpuesto or actualizarImpuesto. txtNombre shows one language's name at a time,
 * and strLenguajeActual records which one. Switching languages in cmbLang first writes the shown
 * text into that language's entry and then loads the new one. Saving does the same write first and
 * then copies the shown name into any language still left without a name.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.Object;
using System;
using System.Windows.Forms;

namespace ValvaVan.View.Localizacion
{
    public partial class frmModalCrearImpuesto : FormBase
    {
        #region Variables

        public ValvaVan.Controller.TPV.LineaTicket obLineaTicket;

        CXml obXml;
        /// <summary>
        /// Holds the tax being edited and its per-language name entries, which every handler reads
        /// and writes.
        /// </summary>
        CReglasImpuestos obReglasImpuestos;

        CLang<ps_tax_langDTO> obLang;

        /// <summary>
        /// Id of the language whose name txtNombre is currently showing. Each language switch moves
        /// it, so the next switch knows which entry to write the text back to.
        /// </summary>
        string strLenguajeActual;

        /// <summary>
        /// Stays false unless the id constructor runs, so saving creates a new tax instead of
        /// updating one.
        /// </summary>
        bool blUpdate;
        #endregion

        #region Constructores

        public frmModalCrearImpuesto()
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obReglasImpuestos = new CReglasImpuestos();
            obLang = new CLang<ps_tax_langDTO>();

            // Gives the list one entry per language, so the lookups by Id_lang in the combo
            // handler and in Load have entries to find.
            this.obReglasImpuestos.lstTaxLangDTO = this.obLang.getListLang();

            this.cargarPlantilla();
            this.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Spring);

            this.strLenguajeActual = Properties.Settings.Default.strIdLang;
            // A new tax starts out active.
            this.swcActivo.Value = true;
        }

        public frmModalCrearImpuesto(string strId)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obLang = new CLang<ps_tax_langDTO>();

            obReglasImpuestos = new CReglasImpuestos();

            this.cargarPlantilla();
            this.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Spring);

            this.strLenguajeActual = Properties.Settings.Default.strIdLang;

            this.blUpdate = true;
            // Loads the stored tax into obTaxDTO. The switch keeps its designer value until Load
            // reads Active.
            this.obReglasImpuestos.cargarIdTaxToDTO(strId);
        }


        #endregion

        #region Eventos

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Writes the shown text into the current language's entry. The selection already
            // equals strLenguajeActual, so the previous and new lookups return the same entry and
            // nothing else changes.
            this.cmbLang_SelectedIndexChanged(null, null);

            // The rate is stored exactly as typed, with no parsing.
            this.obReglasImpuestos.obTaxDTO.Rate = this.txtRate.Text;
            
            if (swcActivo.Value)
            {
                this.obReglasImpuestos.obTaxDTO.Active = "1"; 
            }
            else
            {
                this.obReglasImpuestos.obTaxDTO.Active = "0";
            }
            
            // A language that was never filled in takes the shown name. For example, with
            // languages 1 and 2, if the user types "IVA" under 1 and saves without switching,
            // entry 2 also gets "IVA".
            foreach (ps_tax_langDTO item in this.obReglasImpuestos.lstTaxLangDTO)
            {
                if (item.Name == null || CValidations.isVoid(item.Name))
                {
                    item.Name = this.txtNombre.Text;
                }
            }

            if (this.blUpdate)
            {
                this.obReglasImpuestos.actualizarImpuesto();
            }
            else
            {
                this.obReglasImpuestos.guardarImpuesto();
            }

            // Setting OK tells the caller that the tax was written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Métodos

        private void cargarPlantilla()
        {
            try
            {
                // getElemento moves the reader to a section, and each later getColor or
                // getPropiedad call reads from that section. Because of this, each block must stay
                // below the getElemento call for its section.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.lblNombre.BackColor = obXml.getColor("BackColor");
                this.lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblNombre.ForeColor = obXml.getColor("ForeColor");

                this.lblActivo.BackColor = obXml.getColor("BackColor");
                this.lblActivo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblActivo.ForeColor = obXml.getColor("ForeColor");

                this.lblISO.BackColor = obXml.getColor("BackColor");
                this.lblISO.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblISO.ForeColor = obXml.getColor("ForeColor");
                
                this.lblNombre.BackColor = obXml.getColor("BackColor");
                this.lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblNombre.ForeColor = obXml.getColor("ForeColor");
                
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento("textbox");
                this.txtNombre.BackColor = obXml.getColor("BackColor");
                this.txtNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.txtNombre.ForeColor = obXml.getColor("ForeColor");

                this.cmbLang.BackColor = obXml.getColor("BackColor");
                this.cmbLang.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Regular);
                this.cmbLang.ForeColor = obXml.getColor("ForeColor");

                this.txtRate.BackColor = obXml.getColor("BackColor");
                this.txtRate.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.txtRate.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // FromFile throws if the path named in the template does not exist. The catch
                // below then stops all styling after this point, and those controls keep their
                // designer look.
                this.pnlDescripcion.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.pnlLang.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                this.pnlRate.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                this.btnGuardar.BackColor = obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                // Any failure only shows its message, and the form still opens.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before ValueMember is set, SelectedValue is the bound row itself, and its text is
            // not numeric. This check skips that case and a missing selection.
            if(this.cmbLang.SelectedValue != null && CValidations.isDecimal(this.cmbLang.SelectedValue.ToString()))
            {
                //Guardamos el valor del nombre actual en su lenguaje.
                //Si lo hemos editado quedará guardado el actualmente editado, sino guardará el que teniamos.
                ps_tax_langDTO obAnterior = this.obReglasImpuestos.lstTaxLangDTO.Find(x => x.Id_lang == this.strLenguajeActual);
                obAnterior.Name = this.txtNombre.Text;

                //Por cada combobox seleccionado miramos si existe su campo, en caso de no estar escrito dejamos el anteiror, para que ahorre.
                ps_tax_langDTO obActual = this.obReglasImpuestos.lstTaxLangDTO.Find(i => i.Id_lang == this.cmbLang.SelectedValue.ToString());
                // Switching from 1 ("IVA") to an empty 2 copies "IVA" into 2 as a starting point.
                // If 2 already holds "VAT", the textbox shows "VAT" instead.
                if (obActual.Name == null || obActual.Name.Length == 0)
                {
                    obActual.Name = this.txtNombre.Text;
                }
                else
                {
                    this.txtNombre.Text = obActual.Name;
                }

                this.strLenguajeActual = obActual.Id_lang;
            }
        }

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // ValueMember is set after DataSource, so any selection event raised during binding
            // fails the numeric check in the handler.
            this.cmbLang.DataSource = this.obLang.getLangsDataTable();
            this.cmbLang.DisplayMember = "name";
            this.cmbLang.ValueMember = "id_lang";

            if (this.blUpdate)
            {
                this.txtRate.Text = this.obReglasImpuestos.obTaxDTO.Rate;

                if (this.obReglasImpuestos.obTaxDTO.Active == "1")
                {
                    this.swcActivo.Value = true;
                }
                else
                {
                    this.swcActivo.Value = false;
                }

                // Shows the stored name for the starting language. An empty name leaves the
                // textbox unchanged.
                ps_tax_langDTO ob = this.obReglasImpuestos.lstTaxLangDTO.Find(i => i.Id_lang == this.strLenguajeActual);
                if (ob.Name != null && ob.Name.Length > 0)
                {
                    this.txtNombre.Text = ob.Name;
                }
            }

            // This runs last, once txtNombre holds the name of strLenguajeActual. If the selection
            // raises the handler, the old and new languages match, so the shown name is kept.
            Tools.seleccionarValor(this.cmbLang, this.strLenguajeActual);
        }
    }
}
