#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

#endregion

namespace ValvaVan.View.Localizacion {
    /// <summary>
    ///     Clase para crear un grupo de reglas de impuesto
    /// </summary>
    public partial class frmModalCrearGrupoReglaImpuesto : FormBase {
        /// <summary>
        ///     Variable para manejar los archivos xml
        /// </summary>
        private readonly CXml obXml = new CXml();

        /// <summary>
        ///     variable para trabajar y manejar la clase CReglasImpuestos
        /// </summary>
        private readonly CReglasImpuestos obReglasImpuestos = new CReglasImpuestos();

        /// <summary>
        ///     variable para manejar la clase CCountry
        /// </summary>
        private readonly CCountry obCountry = new CCountry();

        /// <summary>
        ///     variable para manejar la clase CStates
        /// </summary>
        private readonly CStates obStates = new CStates();

        /// <summary>
        ///     Objeto a tratar de la clase LineaTicket la cual contendra los objetos de la clase venta y productos
        /// </summary>
        public ValvaVan.Controller.TPV.LineaTicket obLineaTicket;

        /// <summary>
        ///     Datos a tratar del lenguaje
        /// </summary>
        private CLang<ps_tax_langDTO> obLang;

        /// <summary>
        ///     Variable que contendra el id del lenguaje;
        /// </summary>
        private string strLenguajeActual;

        /// <summary>
        ///     variable para manejar si se actualiza
        /// </summary>
        private bool blUpdate;

        /// <summary>
        ///     Constructor de la clase
        /// </summary>
        public frmModalCrearGrupoReglaImpuesto(String strId = null) {
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this, TranslationType.Localizacion);
            // A null strId opens the dialog in create mode; any other value loads that group and
            // its rules, and Load fills the fields and grid from them.
            if (strId != null) {
                blUpdate = true;
                obReglasImpuestos.cargarIdTaxRulesGroupToDTO(strId);
            }
            else {
                // A new group starts out active.
                swcActivo.Value = true;
            }
        }

        /// <summary>
        ///     Método para guardar los datos al final
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuardar_Click(object sender, EventArgs e) {
            // The group stores its active flag as the text "1" or "0", not as a bool.
            if (swcActivo.Value) {
                obReglasImpuestos.obTaxRulesGroupDTO.Active = "1";
            }
            else {
                obReglasImpuestos.obTaxRulesGroupDTO.Active = "0";
            }
            obReglasImpuestos.obTaxRulesGroupDTO.Name = txtNombre.Text;
            // blUpdate, set only in the constructor, chooses between updating the loaded group and
            // inserting a new one.
            if (blUpdate) {
                obReglasImpuestos.actualizarGrupoReglaImpuesto();
            }
            else {
                obReglasImpuestos.guardarGrupoReglaImpuesto();
            }
            // OK is returned only once the save call has finished without throwing; an exception
            // leaves the dialog open.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        ///     Método para cargar la plantilla
        /// </summary>
        private void cargarPlantilla() {
            // Any failure while reading the template or loading the background image is shown in a
            // message, and the form keeps its designer styling for whatever was not yet applied.
            try {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //Formulario
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //LABEL
                obXml.getElemento("label");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblActivo.BackColor = obXml.getColor("BackColor");
                lblActivo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblActivo.ForeColor = obXml.getColor("ForeColor");

                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //texbox
                obXml.getElemento("textbox");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                //PANEL TEXTBOX
                obXml.getElemento("panelTextBox");
                // The background image path comes from the template and is loaded from disk, so a
                // missing file throws and ends the styling at this point.
                pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //PANEL num
                obXml.getElemento("panelNumerico");

                //BUTTON
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnEliminar.BackColor = obXml.getColor("BackColor");
                btnEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                btnEliminar.ForeColor = obXml.getColor("ForeColor");

                btnNuevaRegla.BackColor = obXml.getColor("BackColor");
                btnNuevaRegla.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                btnNuevaRegla.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///     Método que se ejecuta al dar carga la forms
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmModalCrearPais_Load(object sender, EventArgs e) {
            // In create mode nothing is loaded, and the switch keeps the true value set in the
            // constructor.
            if (blUpdate) {
                txtNombre.Text = obReglasImpuestos.obTaxRulesGroupDTO.Name;
                if (obReglasImpuestos.obTaxRulesGroupDTO.Active == "1") {
                    swcActivo.Value = true;
                }
                else {
                    swcActivo.Value = false;
                }
                //realizando dgv
                var obCReglasImpuestos = new CReglasImpuestos();
                // The rows are added in list order, so row index n matches lstTaxRuleDTO[n], which
                // btnEliminar_Click relies on.
                foreach (ps_tax_ruleDTO obTaxRuleDTO in obReglasImpuestos.lstTaxRuleDTO) {
                    obCReglasImpuestos.cargarIdTaxToDTO(obTaxRuleDTO.Id_tax);
                    String p_value = "--";
                    // Id_state "0" is shown as "--" instead of a state name.
                    if (obTaxRuleDTO.Id_state != "0") {
                        p_value = obStates.NombreEstado(obTaxRuleDTO.Id_state);
                    }
                    dgvReglaImp.Rows.Add(obCountry.CountryName(obTaxRuleDTO.Id_country), p_value,
                        obTaxRuleDTO.Zipcode_from + "-" + obTaxRuleDTO.Zipcode_to, obCReglasImpuestos.obTaxDTO.Rate,
                        obTaxRuleDTO.Description);
                }
            }
        }

        /// <summary>
        ///     Método para eliminar una linea del dgv y el objeto de regla de impuesto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEliminar_Click(object sender, EventArgs e) {
            if (dgvReglaImp.SelectedRows != null && dgvReglaImp.SelectedRows.Count > 0) {
                var row = dgvReglaImp.SelectedRows[0].Index;
                //obtenemos el objeto
                obReglasImpuestos.lstTaxRuleDTO.RemoveAt(row);
                // The list entry is removed first, while the index still refers to the same
                // position in both collections.
                dgvReglaImp.Rows.RemoveAt(row);
            }
        }

        /// <summary>
        ///     Método para abrir ventana y guardar un objeto de regla de impuesto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNuevaRegla_Click(object sender, EventArgs e) {
            var frmModalCrearReglaImpuesto = new frmModalCrearReglaImpuesto();
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(frmModalCrearReglaImpuesto) == DialogResult.OK) {
                //guardamos
                obReglasImpuestos.lstTaxRuleDTO.Add(frmModalCrearReglaImpuesto.obTaxRule);
                //creamos la tasa de impirmir
                var obCReglasImpuestos = new CReglasImpuestos();
                obCReglasImpuestos.cargarIdTaxToDTO(frmModalCrearReglaImpuesto.obTaxRule.Id_tax);
                String p_value = "--";
                // An Id_state of "0" means the rule has no state, and "--" is shown in place of a
                // state name.
                if (frmModalCrearReglaImpuesto.obTaxRule.Id_state != "0") {
                    p_value = obStates.NombreEstado(frmModalCrearReglaImpuesto.obTaxRule.Id_state);
                }
                dgvReglaImp.Rows.Add(obCountry.CountryName(frmModalCrearReglaImpuesto.obTaxRule.Id_country), p_value,
                    frmModalCrearReglaImpuesto.obTaxRule.Zipcode_from + "-" +
                    frmModalCrearReglaImpuesto.obTaxRule.Zipcode_to, obCReglasImpuestos.obTaxDTO.Rate,
                    frmModalCrearReglaImpuesto.obTaxRule.Description);
            }
        }

        /// <summary>
        ///     MÉtodo para seleccionar una fila de un datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReglaImp_CellClick(object sender, DataGridViewCellEventArgs e) {
            // A click on the column header gives RowIndex -1, which is skipped.
            if (e.RowIndex >= 0) {
                dgvReglaImp.Rows[e.RowIndex].Selected = true;
            }
        }
    }
}
