/*
 * Shows the accounting accounts in a filterable grid and lets the user reload, create, edit and
 * delete them from toolbar labels. The constructor builds the designer layout, applies the XML
 * template and then translates the form; the Shown event applies the template again and fills the
 * grid through cargar. After a create, edit or delete, cargar rebinds the grid to a fresh summary
 * from the controller. Delete and edit copy the ids from column 0 before acting, because cargar
 * replaces the rows. The hover handlers swap each label's image for a recolored one and keep the
 * original in Tag.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller;
using ValvaVan.Controller.Facturacion;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Facturacion
{
    public partial class frmGeneralCuentasContables : FormBase
    {
        /// <summary>
        /// Supplies the summary rows for the grid and deletes accounts by id.
        /// </summary>
        private CCuentaAsientoContable obCuentaAsientoContable;
        /// <summary>
        /// Template reader: each block below reads the same property names right after a different
        /// getElemento call.
        /// </summary>
        private CXml obXml;

        public frmGeneralCuentasContables()
        {
            // Must run first, because cargarPlantilla styles controls that this call creates.
            InitializeComponent();
            DoubleBuffered = true;

            tspMenu.Renderer = new Tpv.img.stripRendered();

            obCuentaAsientoContable = new CCuentaAsientoContable();

            obXml = new CXml();
            cargarPlantilla();

            TranslateForm(this, TranslationType.FACTURACION);
            mshFormulario.lblForm.Text = "test";
        }

        private void cargarPlantilla()
        {
            try
            {
                // The whole body is one try block, so the first failure stops the rest. The
                // remaining controls keep their designer styles, and the error is only shown in a
                // message box.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                var atrformuario = obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                var atrpanelprincipal = obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // Insets the panel by 3 pixels, the same arithmetic as the Resize handler. For
                // example, a 770x542 form gives a 767x539 panel at (3, 3).
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                var atrmetroshell = obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                var atrlabeltitulo = obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                var atrbtndetalle = obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                var atrbtnanadir = obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                var atrbtnrecargar = obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                var atrbtneliminar = obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Wired to the Shown event. It applies the template a second time and then loads the data.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargarPlantilla();

            cargar();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void cargar()
        {
            // Replaces the DataSource with a new summary instead of updating rows in place, so any
            // existing row objects no longer belong to the grid.
            dgvPedidos.PrimaryGrid.DataSource = obCuentaAsientoContable.cargarResumen();
            Refresh();
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection throws ErrorSeleccionVaciaException, which the catch below
                // shows as a message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Answering No leaves every account untouched.
                    if (MessageBox.Show(PerformTranslate("PED_ESTA_SEGURO_ELIMINAR", TranslationType.FACTURACION), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // SelectedRows is copied before cargar() rebinds the grid inside the loop below.
                        // Cells[0] is the id_accounting_account column.
                        List<string> idsSeleccionados = new List<string>();
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow filaSeleccionada in dgvPedidos.PrimaryGrid.SelectedRows)
                            idsSeleccionados.Add(filaSeleccionada.Cells[0].Value.ToString());
                        foreach (string idSeleccionado in idsSeleccionados)
                        {
                            // Deletes and reloads once per id: three selected rows cause three
                            // deletes and three reloads. An exception on one id skips the ids
                            // after it, and the earlier deletes stay done.
                            obCuentaAsientoContable.eliminar(idSeleccionado);
                            cargar();
                        }
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the modal form is built and opened.
            Cursor.Current = Cursors.WaitCursor;

            // The grid is reloaded only when the dialog returns OK, so a cancelled dialog costs no
            // reload.
            if (Tools.abrirModal(new frmModalCrearCuentaContable()) == DialogResult.OK)
            {
                cargar();
            }
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    List<string> idsSeleccionados = new List<string>();
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow filaSeleccionada in dgvPedidos.PrimaryGrid.SelectedRows)
                        idsSeleccionados.Add(filaSeleccionada.Cells[0].Value.ToString());
                    // Opens one edit dialog per selected id, in selection order. With two rows
                    // selected, two dialogs appear one after the other, and each OK reloads the
                    // grid.
                    foreach (string idSeleccionado in idsSeleccionados)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (Tools.abrirModal(new frmModalCrearCuentaContable(idSeleccionado)) == DialogResult.OK)
                        {
                            cargar();
                        }
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmGeneralCuentasContables_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repeats the 3-pixel inset from cargarPlantilla so the panel follows the form's size.
        /// </summary>
        private void frmGeneralCuentasContables_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Restores the image saved by MouseEnter. A label with a null Tag keeps its current look.
        /// The text turns white whatever ForeColor the template set.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel toolStrip = (ToolStripLabel)sender;

            if (toolStrip.Tag != null)
            {
                toolStrip.ForeColor = Color.White;
                toolStrip.Image = (Image)toolStrip.Tag;
            }
        }

        /// <summary>
        /// Saves the current image in Tag before recoloring it, so MouseLeave can put it back. A
        /// label without an image is left unchanged.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel toolStrip = (ToolStripLabel)sender;

            if (toolStrip.Image != null)
            {
                // Obtenemos la imagen actual
                toolStrip.Tag = toolStrip.Image;

                // Cambiamos el color del texto
                toolStrip.ForeColor = Color.FromArgb(255, 128, 0);

                // Cambiamos el color de la imagen
                toolStrip.Image = CParser.cambiarColorImagen(toolStrip.Image);
            }
        }
    }
}
