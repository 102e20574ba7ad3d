/*
 * Shows the catalogue's features in a filterable grid and offers toolbar actions to reload,
 * create, edit, delete and view each feature's values. The constructor builds the designer
 * controls, then the controller, toolbar renderer and XML helper, styles the form from an XML
 * template and finally translates its texts. The grid is first filled when the form is shown, and
 * cargar is the one reload path, called again after deletions and after any modal that returns OK.
 * Row actions take the feature id from the first column, CAT_ID, which the designer binds to
 * "id_feature".
 */
using System;
using System.Windows.Forms;
using ValvaVan.Controller.Productos;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Properties;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using DevComponents.DotNetBar.Rendering;
using ValvaVan.View.Tpv.img;
using System.Drawing;
using System.Collections.Generic;
using ValvaVan.View.Catalogo;
using ValvaVan.AppResources.Validations;
namespace ValvaVan.View.Catalogo
{
    public partial class frmGeneralCaracteristicas : FormBase
    {
        /// <summary>
        /// The order matters: InitializeComponent must run first because every later step sets
        /// properties on controls it creates, and obXml must exist before cargarPlantilla reads the
        /// template.
        /// </summary>
        public frmGeneralCaracteristicas()
        {

            InitializeComponent();
            DoubleBuffered = true;
            this.obCaracteristicas = new CCaracteristicas();
            this.tspMenu.Renderer = new stripRendered();
            this.obXml = new CXml();
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.COMMONWEB);

        }

        /// <summary>
        /// The designer wires this handler to Shown, not Load, so the data query runs only after
        /// the window is first displayed.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {

            cargar();
            this.Refresh();
        }

        /// <summary>
        /// Each getElemento call is followed by reads of the same property names (BackColor, Font,
        /// FontSize, ForeColor), so every group reads from the element selected just before it. If
        /// any step throws, the remaining styling is skipped, settings already applied stay, and
        /// the message is shown.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is kept 3 pixels smaller than the form and offset by 3, e.g. an
                // 874x542 form gives an 871x539 panel at (3,3).
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The template's FontSize is read as a number and cast to float for the Font
                // constructor; the style is always bold whatever the template says.
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                
                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // The image is loaded from the path stored in the template, so a missing or
                // unreadable file throws here and ends the styling through the catch below.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBuscar");
                this.tsbVerValores.BackColor = obXml.getColor("BackColor");
                this.tsbVerValores.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbVerValores.ForeColor = obXml.getColor("ForeColor");
                this.tsbVerValores.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

            }

        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Replaces the grid's DataSource with a fresh result from the controller and starts an
        /// empty lstActualizables, so no row reference from the previous load is kept.
        /// </summary>
        private void cargar()
        {

            this.dgvPedidos.PrimaryGrid.DataSource = this.obCaracteristicas.cargar();
            this.lstActualizables = new System.Collections.Generic.List<DevComponents.DotNetBar.SuperGrid.GridRow>();
            this.Refresh();
        }

        /// <summary>
        /// One confirmation covers all selected rows. Each id comes from the first cell and is
        /// deleted for the language in Settings.Default.strIdLang. If a delete throws, the
        /// remaining rows and the reload are skipped and the exception message is shown.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.COMMONWEB), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        foreach (GridRow obFila in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // The grid is reloaded once after the last deletion.
                            this.obCaracteristicas.delete(obFila.Cells[0].Value.ToString(), Settings.Default.strIdLang);
                        }
                        cargar();
                    }
                }
                else
                {
                    // An empty selection is signalled by throwing so that the catch below shows
                    // the translated "no record selected" message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.COMMONWEB), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The wait cursor is set before the modal opens; the grid is reloaded only when the
        /// creation dialog returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearCaracteristica()) == DialogResult.OK)
                cargar();
        }

        /// <summary>
        /// Unlike deletion, the id is read by column name ("CAT_ID") rather than by cell index, so
        /// it does not depend on column order.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool blnRecargar = false;
                    foreach (GridRow obFila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // One modal editor opens per selected row, one after another; the grid is
                        // reloaded once after the last editor if any was confirmed with OK.
                        if (Tools.abrirModal(new frmModalCrearCaracteristica(obFila.GetCell("CAT_ID").Value.ToString())) == DialogResult.OK)
                            blnRecargar = true;
                    }
                    if (blnRecargar)
                        cargar();
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.COMMONWEB), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The values window opens for each selected row in turn, with the id from the first cell.
        /// Here the grid is reloaded right after every window that returns OK, not once at the end
        /// as in editing.
        /// </summary>
        private void tsbVerValores_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow obFila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmGeneralValoresCaracteristicas(obFila.Cells[0].Value.ToString())) == DialogResult.OK)
                            cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.COMMONWEB), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reapplies the same 3-pixel inset that cargarPlantilla sets, using the form's current
        /// size.
        /// </summary>
        private void frmGeneralCaracteristicas_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Undoes buttons_MouseEnter: the image saved in Tag is restored and the text goes back to
        /// white. Nothing changes if the label was never entered with an image, since Tag is then
        /// null.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel p = (ToolStripLabel)sender;
            if (p.Tag != null)
            {
                p.ForeColor = Color.White;
                p.Image = (Image)(p.Tag);
            }
        }

        /// <summary>
        /// The current image is saved in Tag before it is replaced by a recoloured copy, and the
        /// text turns orange, the same colour the designer gives selected grid cells. Labels
        /// without an image are left untouched.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel p = (ToolStripLabel)sender;
            if (p.Image != null)
            {
                p.Tag = p.Image;
                p.ForeColor = Color.FromArgb(255, 128, 0);
                p.Image = CParser.cambiarColorImagen(p.Image);
            }
        }
    }
}
