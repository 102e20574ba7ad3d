/*
 * Shows a borderless language picker, styles its controls from an XML template and stores the
 * chosen two-letter language code in the application settings. The parameterless constructor keeps
 * the designer's fixed list of seven names and the installer path. The Boolean constructor
 * rebuilds the list from a code-to-name dictionary and preselects the saved code. Clicking the
 * arrow maps the visible name to a code and saves it, then either opens the licence form or hides
 * the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View
{
    /// <summary>
    /// Clase vistas. Controla el funcionamiento de la ventana de selección de idioma
    /// </summary>
    public partial class frmIdioma : FormBase
    {
        private CTerminales obTerminales;
        private CXml obXml;
        /// <summary>
        /// Compared on click with the combo's SelectedIndex written as text, such as "2", not with
        /// a language code.
        /// </summary>
        private String seleccionInicial;
        /// <summary>
        /// Starts true, so the parameterless constructor always takes the installer branch on
        /// click.
        /// </summary>
        private bool esInstalador = true;
        /// <summary>
        /// Constructor por defecto. 
        /// Selecciona el idioma desde el combo.
        /// </summary>
        public frmIdioma()
        {
            InitializeComponent();
            DoubleBuffered = true;
            TranslateForm(this, TranslationType.Desktop);
            this.obXml = new CXml();
            this.cargarPlantilla();
            // Index 0 is "Español" in the designer's item list, because setLanguajes is not called
            // here.
            this.cbxIdioma.SelectedIndex = 0;
        }

        /// <summary>
        /// Constructor con parámetros. Selecciona el idioma desde el combo.
        /// </summary>
        /// <param name="Instalador">Indica si es desde la intalación</param>
        public frmIdioma(Boolean Instalador)
        {
            // Assigned before InitializeComponent; it is only read later, when the button is
            // clicked.
            esInstalador = Instalador;
            InitializeComponent();
            DoubleBuffered = true;
            TranslateForm(this, TranslationType.Desktop);
            this.obXml = new CXml();
            this.cargarPlantilla();
            this.setLanguajes();

            // Works because setLanguajes made Key the ValueMember. If the saved code is not in the
            // dictionary, no item matches it.
            this.cbxIdioma.SelectedValue = Settings.Default.strLanguaje;
        }

        /// <summary>
        /// Permite cargar el xml y aplicar el estilo a los controles del formulario.
        /// </summary>
        private void cargarPlantilla()
        {
            // Any exception, such as a missing file, shows its message and skips every styling
            // step after the one that failed.
            try
            {
                // The path is relative, so it is resolved against the process's current directory.
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");

                this.obXml.getElemento("panelAlmacenes");
                this.pnlAlmacenes.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("textbox");

                // The combo takes its colours and font from the "textbox" element selected just
                // above.
                this.cbxIdioma.BackColor = this.obXml.getColor("BackColor");
                this.cbxIdioma.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.cbxIdioma.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("btnAdelanteFlecha");
                this.btnAdelanteFlecha.BackColor = this.obXml.getColor("BackColor");
                this.btnAdelanteFlecha.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnAdelanteFlecha.ForeColor = this.obXml.getColor("ForeColor");
                this.btnAdelanteFlecha.Image = Image.FromFile(this.obXml.getPropiedad("Image"));

                this.obXml.getElemento(this.pbxLogoPeldaza.Name);
                this.pbxLogoPeldaza.BackColor = this.obXml.getColor("BackColor");
                this.pbxLogoPeldaza.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Evento. Se produce al mostrarse la ventana.
        /// </summary>
        private void frmTerminales_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento. Antes de cerrar ventana comprueba que licencia es y realiza acción.
        /// </summary>
        private void frmTerminales_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An empty stored licence counts as "TPV", which exits the whole application.
            String strLicenciaLocal = "TPV";

            if (Settings.Default.strLicencia != "")
            {
                strLicenciaLocal = Settings.Default.strLicencia;
            }

            if (strLicenciaLocal == "TPV" || strLicenciaLocal == "TPVDEMO")
            {
                //Circuito de TPV, se apaga el programa
                Application.Exit();
            }
            else
            {
                // Licences other than TPV and TPVDEMO only dispose this form, so the rest of the
                // program keeps running.
                this.Dispose();
            }
        }

        /// <summary>
        /// Carga los idiomas disponibles para aplicar al programa.
        /// </summary>
        private void setLanguajes()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();

            // ES and CA are always offered, whatever language is saved.
            list.Add("ES", "Español");
            list.Add("CA", "Catalán");            

            // Adds at most one more language, the saved one. A saved "FR" gives ES, CA and FR. A
            // code the switch does not know adds nothing.
            if (!list.ContainsKey(Settings.Default.strLanguaje))
            {
                switch(Settings.Default.strLanguaje)
                {
                    case "EN": list.Add("EN", "English"); break;
                    case "PT": list.Add("PT", "Português"); break;
                    case "FR": list.Add("FR", "Français"); break;
                    case "IT": list.Add("IT", "Italiano"); break;
                    case "NL": list.Add("NL", "Nederlands"); break;
                    case "PL": list.Add("PL", "Polskie"); break;
                    default: break;
                }
            }

            // The BindingSource replaces the designer's fixed items, so only the dictionary
            // entries are shown.
            cbxIdioma.DataSource = new BindingSource(list, null);
            cbxIdioma.DisplayMember = "Value";
            cbxIdioma.ValueMember = "Key";
        }

        /// <summary>
        /// Evento. Se produce al cargar la ventana.
        /// </summary>
        private void frmTerminales_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Evento click. Selecciona el idioma y lo aplica al programa en la próxima ejecución. Comprueba también si estamos
        /// con instalación o la configuración está accesible.
        /// </summary>
        private void btnAdelanteFlecha_Click(object sender, EventArgs e)
        {
            if (cbxIdioma.SelectedItem != null)
            {
                // Matches on the displayed name, not SelectedValue, so the designer list and the
                // bound list both work. A name outside these cases leaves the stored code
                // unchanged, but the settings are still saved.
                switch (cbxIdioma.Text)
                {
                    case "Español": Settings.Default.strLanguaje = "ES"; break;
                    case "Catalán": Settings.Default.strLanguaje = "CA"; break;
                    case "English": Settings.Default.strLanguaje = "EN"; break;
                    case "Français": Settings.Default.strLanguaje = "FR"; break;
                    case "Português": Settings.Default.strLanguaje = "PT"; break;
                    case "Italiano": Settings.Default.strLanguaje = "IT"; break;
                    case "Nederlands": Settings.Default.strLanguaje = "NL"; break;
                    case "Polskie": Settings.Default.strLanguaje = "PL"; break;
                    default: break;
                }
                // The setting is saved before any branch, so the choice persists even if the user
                // later declines to exit.
                Settings.Default.Save();
                if (esInstalador)
                { 
                    // The installer goes on to the licence form, and this form is hidden rather
                    // than closed.
                    frmLicenciaONo frm = new frmLicenciaONo();
                    frm.Show();
                    this.Hide();
                }
                else
                {
                    if (seleccionInicial != null)
                    {
                        // Exiting only applies when a starting selection was recorded and the
                        // current index differs from it.
                        if (seleccionInicial != cbxIdioma.SelectedIndex.ToString())
                        {
                            var result2 = MessageBox.Show("Debe cerrar la aplicación para aplicar los cambios, ¿Desea continuar? ", "Valvavan", MessageBoxButtons.YesNo);
                            if (result2 == DialogResult.Yes)
                            {
                                Application.Exit();
                                return;
                            }
                            else
                            {
                                // Answering No keeps the window open. The new code is already
                                // saved and takes effect on the next run.
                                return;
                            }
                        }
                    }
                    this.Hide();
                }
            }
        }
    }
}
