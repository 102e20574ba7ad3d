/*
 * Builds an import-tasks screen with a toolbar and a read-only grid, styles it from XML templates,
 * and handles toolbar and resize events. The constructor creates the designer controls, then
 * applies the template through `obXml`, then translates the form. `Shown` and the reload label
 * both route to `cargar`. The hover handlers share state through each label's `Tag`: `MouseEnter`
 * stores the original image there and `MouseLeave` puts it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using Velvavan;
using ValvaVan.AppResources.Validations;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.View.Clientes;

namespace ValvaVan.View.Herramientas
{
    public partial class frmGeneralImportaciones : FormBase
    {
        private CMensajesClientes obMensajesClientes;
        private List<DataGridViewRow> lstActualizables;
        /// <summary>
        /// The template reader has a current document and a current element. `getColor` and
        /// `getPropiedad` read whichever element `getElemento` last selected, so the order of calls
        /// decides which values each control gets.
        /// </summary>
        private CXml obXml;
        private DataTable dtbClientes;

        public frmGeneralImportaciones()
        {
            // This must run first because `cargarPlantilla` writes to the controls created here.
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new Tpv.img.stripRendered();
            obMensajesClientes = new CMensajesClientes();
            lstActualizables = new List<DataGridViewRow>();
            obXml = new CXml();
            cargarPlantilla();
            // Runs last, so it works on every control after the template has styled it.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Both);
        }

        /// <summary>
        /// The designer wires this to `Shown`, not `Load`. `Refresh` paints the form before the
        /// wait cursor appears and `cargar` runs.
        /// </summary>
        private void frmGeneralImportaciones_load(object sender, EventArgs e)
        {
            Refresh();
            Cursor = Cursors.WaitCursor;
            cargar();
            Cursor = Cursors.Default;
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // This keeps the panel inset by 3 px. The designer's 958×542 client area with no
                // border gives a 955×539 panel at (3,3), so the panel still reaches the right and
                // bottom edges.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // No element is selected between the `label` element and this line, so the grid
                // takes its font from the `label` element.
                dgvPedidos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                obXml.getElemento("textbox");

                #region ZONA_DE_BOTONES


                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // The path comes from the template and is resolved against the working directory.
                // If the file is missing, this throws and jumps to the catch, so every later
                // control keeps its designer style.
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminarTarea.BackColor = obXml.getColor("BackColor");
                tsbEliminarTarea.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminarTarea.ForeColor = obXml.getColor("ForeColor");
                tsbEliminarTarea.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBuscar");
                tsbNuevaTarea.BackColor = obXml.getColor("BackColor");
                tsbNuevaTarea.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevaTarea.ForeColor = obXml.getColor("ForeColor");
                tsbNuevaTarea.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // No `getElemento` call comes before these two labels, so they take the
                // `btnBuscar` element's colors and font.
                tsbActivarDesactivar.BackColor = obXml.getColor("BackColor");
                tsbActivarDesactivar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbActivarDesactivar.ForeColor = obXml.getColor("ForeColor");

                tsbPropiedades.BackColor = obXml.getColor("BackColor");
                tsbPropiedades.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbPropiedades.ForeColor = obXml.getColor("ForeColor");

                #endregion

                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("panelTextBox");

            }
            catch (Exception ex)
            {
                // Any failure in the template steps ends up here, and whatever was styled before
                // the failure stays applied.
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void cargar()
        {
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This opens the create-client modal and reloads only when the modal returns `OK`.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var result = Tools.abrirModal(new frmModalCrearCliente());

            if (result == DialogResult.OK)
            {
                cargar();
            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This repeats the 3 px inset from `cargarPlantilla` so the panel follows the form's size.
        /// </summary>
        private void frmGeneralImportaciones_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void dgvClientes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The designer wires this to the new-task label. It shows the import modal under a wait
        /// cursor.
        /// </summary>
        private void tsbVerFicha_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new frmModalImportaciones());
        }

        private void dgvTickets_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// This acts only after `MouseEnter` has stored an image in `Tag`. It restores that image
        /// and sets the text to white.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var tsButtons = (ToolStripLabel)sender;
            if (tsButtons.Tag != null)
            {
                tsButtons.ForeColor = Color.White;
                tsButtons.Image = (Image)tsButtons.Tag;
            }
        }

        /// <summary>
        /// Labels without an image are left alone. Otherwise the original image goes into `Tag`
        /// before it is replaced with a recolored copy, and the text turns the same orange as the
        /// grid selection (255,128,0).
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var tsButtons = (ToolStripLabel)sender;
            if (tsButtons.Image != null)
            {
                tsButtons.Tag = tsButtons.Image;
                tsButtons.ForeColor = Color.FromArgb(255, 128, 0);
                tsButtons.Image = CParser.cambiarColorImagen(tsButtons.Image);
            }
        }
    }
}
