/*
 * A modal dialog that creates or edits an aisle record linked to a warehouse. Both constructors
 * apply XML-driven styling and translation, and the string-id constructor also switches to update
 * mode and loads the existing aisle into obUbicaciones.obInAisleDTO. On Load the warehouse combo
 * is bound to obAlmacenes.cargarResumen(), and in update mode the fields are filled from that DTO.
 * Saving needs a selected warehouse, writes the fields back into the same DTO, calls the update or
 * save method according to the flag and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.SharedServices.Core.Classes;
using DevComponents.DotNetBar;
using ValvaVan.Properties;
using ValvaVan.Model;
using ValvaVan.SharedServices.Core;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalCrearPasillo : FormBase
    {
        /// <summary>
        /// One reader is shared across cargarPlantilla, and each getElemento call picks the section
        /// that the next getColor and getPropiedad calls read from.
        /// </summary>
        CXml obXml;
        CUbicaciones obUbicaciones;
        CAlmacenes obAlmacenes;

        /// <summary>
        /// Stays false with the parameterless constructor; it decides between actualizarPasillo and
        /// guardarPasillo and whether Load fills the fields.
        /// </summary>
        bool blUpdate;

        public frmModalCrearPasillo()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obUbicaciones = new CUbicaciones();
            obAlmacenes = new CAlmacenes();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Control);

        }

        /// <summary>
        /// The aisle is loaded here, before the Load event fires, so frmModalCrearPasillo_Load can
        /// read obInAisleDTO.
        /// </summary>
        public frmModalCrearPasillo(string strId)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obUbicaciones = new CUbicaciones();
            obAlmacenes = new CAlmacenes();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Control);
            blUpdate = true;
            // Fills obInAisleDTO, the instance that Load reads and rellenarDTOs later overwrites.
            obUbicaciones.cargarPasilloToDTO(strId);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // rellenarDTOs calls SelectedValue.ToString(), which would throw on null; returning
            // here keeps the dialog open so the user can pick a warehouse.
            if (cmbAlmacen.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Control), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            rellenarDTOs();
            // Nothing catches exceptions here, so if either call throws, the DialogResult and
            // Close below are skipped.
            if(blUpdate){

                obUbicaciones.actualizarPasillo();
            }else{
                obUbicaciones.guardarPasillo();
         
            }
            

                // A caller using ShowDialog sees OK only after a save or update call has returned.
                DialogResult = DialogResult.OK;
                Close();
        }

        #region Functions

        /// <summary>
        /// Order matters because each property read applies to the element selected last, so the
        /// label styles are read only after getElemento("label"). If any step throws, the message
        /// is shown and the remaining controls keep their designer settings.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
             
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");

                lblReferencia.BackColor = obXml.getColor("BackColor");
                lblReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReferencia.ForeColor = obXml.getColor("ForeColor");


                lblAlmacen.BackColor = obXml.getColor("BackColor");
                lblAlmacen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacen.ForeColor = obXml.getColor("ForeColor");

                lblDescripcion.BackColor = obXml.getColor("BackColor");
                lblDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDescripcion.ForeColor = obXml.getColor("ForeColor");

   
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento("textbox");

                txtReferencia.BackColor = obXml.getColor("BackColor");
                txtReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtReferencia.ForeColor = obXml.getColor("ForeColor");

                txtDescripcion.BackColor = obXml.getColor("BackColor");
                txtDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDescripcion.ForeColor = obXml.getColor("ForeColor");

                cmbAlmacen.BackColor = obXml.getColor("BackColor");
                cmbAlmacen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cmbAlmacen.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                pnlReferencia.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlAlmacen.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                // A second template is opened only for the background of the larger description
                // panel; this replaces the document that was loaded first.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
                pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // The bound data must expose the fields "name" and "id_warehouse" that are named just
            // below.
            cmbAlmacen.DataSource = obAlmacenes.cargarResumen();
            cmbAlmacen.DisplayMember = "name";
            cmbAlmacen.ValueMember = "id_warehouse";
            
            if (blUpdate)
            {
                txtDescripcion.Text = obUbicaciones.obInAisleDTO.Description;
                txtReferencia.Text = obUbicaciones.obInAisleDTO.Reference;
                // This runs after the binding so the combo already holds the items that the stored
                // warehouse id is matched against.
                Tools.seleccionarValor(cmbAlmacen, obUbicaciones.obInAisleDTO.Id_warehouse);
            }
        }



        private void rellenarDTOs()
        {
            obUbicaciones.obInAisleDTO.Description = txtDescripcion.Text;
            obUbicaciones.obInAisleDTO.Reference = txtReferencia.Text;
            // The warehouse id is stored as the string form of the combo's selected value, and
            // btnGuardar_Click has already checked that this value is not null.
            obUbicaciones.obInAisleDTO.Id_warehouse = cmbAlmacen.SelectedValue.ToString();
        }
    }
}
