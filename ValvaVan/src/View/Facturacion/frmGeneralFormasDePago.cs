/*
 * Lists payment methods in a grid and lets the user reload, add, edit or delete them. The
 * constructor builds the controls, translates them, styles them from an XML template and may lock
 * the buttons, but no data is loaded there: the grid is filled by cargar when the form is first
 * Shown and again after edits. Edit and delete read the id from the first cell of each selected
 * row and act only on ids above 3, showing a message for the rest. Add and edit open
 * frmModalCrearFormaDePago, passing null for a new entry or the id for an existing one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;

namespace ValvaVan.View.Facturacion
{
    public partial class frmGeneralFormasDePago : FormBase
    {
        #region Variables globales

        /// <summary>
        /// One instance, used both to load the summary bound to the grid and to delete rows.
        /// </summary>
        CFormasDePago obFormasDePago = new CFormasDePago();
        /// <summary>
        /// Holds the template document that cargarPlantilla opens and reads element by element.
        /// </summary>
        CXml obXml = new CXml();

        #endregion Variables globales

        #region Constructor

        public frmGeneralFormasDePago(Boolean TPV = false)
        {
            InitializeComponent();
            // Double buffering cuts flicker when the panel is resized and the grid repaints.
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();

            this.TranslateForm(this, TranslationType.Form);

            // Runs after InitializeComponent, because it sets colours, fonts and images on
            // controls that must already exist.
            cargarPlantilla();

            // Must come last so the permission check can disable buttons that are already built
            // and styled.
            ModificarInterfaz(TPV);
        }

        #endregion Constructor

        #region Métodos privados

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // All four toolbar labels share this handler, so the sender is cast rather than named.
            ToolStripLabel tspButton = (ToolStripLabel)sender;
            if (tspButton.Image != null)
            {
                // The original image is kept in Tag so MouseLeave can put it back; a label with no
                // image gets no Tag and no hover effect.
                tspButton.Tag = tspButton.Image;
                tspButton.ForeColor = Color.FromArgb(255, 128, 0);
                tspButton.Image = CParser.cambiarColorImagen(tspButton.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel tspButton = (ToolStripLabel)sender;

            // Tag is set only by a MouseEnter that found an image, so this skips labels that never
            // had one.
            if (tspButton.Tag != null)
            {
                // Leaving sets the text to white whatever colour the template gave it.
                tspButton.ForeColor = Color.White;
                tspButton.Image = (Image)tspButton.Tag;
            }
        }

        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Replaces the whole data source, so grid filters stay but any row selection is lost
            // on each reload.
            this.dgvPedidos.PrimaryGrid.DataSource = obFormasDePago.cargarResumen();
            this.Refresh();
        }

        private void cargarPlantilla()
        {
            try
            {
                // The calls below read properties right after each getElemento call and rely on
                // that order. An exception at any step skips all later assignments, which keep
                // their designer defaults.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // Leaves a 3-pixel frame around the panel. The form has no border, so Width is 770
                // here and the panel becomes 767 x 539 at (3,3).
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile takes the path given by the template, so a missing file ends the
                // styling at this point and shows the error.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Métodos privados

        #region Eventos

        private void dgvPedidos_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            // Widens any click to whole rows: each selected cell selects the one row at its
            // RowIndex, so edit and delete can work on SelectedRows.
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell item in this.dgvPedidos.PrimaryGrid.SelectedCells)
            {
                this.dgvPedidos.PrimaryGrid.SetSelectedRows(item.RowIndex, 1, true);
            }
        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
        }

        private void frmGeneralCuentasContables_Enter(object sender, EventArgs e)
        {
        }

        private void frmGeneralCuentasContables_Resize(object sender, EventArgs e)
        {
            // Repeats the constructor's sizing so the 3-pixel frame is kept after every resize.
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection throws ErrorSeleccionVaciaException, which the catch below
                // shows as a message box.
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow item in this.dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        // Inside the main MDI shell the list is reloaded only when a dialog
                        // returns OK. Without a shell it is reloaded whatever the dialog returns.
                        // Either way it is reloaded once, after the loop.
                        if ((frmPrincipalInterfaz)this.MdiParent != null)
                        {
                            // Cell 0 holds the id. For example, "5" gives 5 > 3 and opens the
                            // dialog, while "2" only shows the message.
                            if (Convert.ToInt32(item.Cells[0].Value.ToString()) > 3)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                if (Tools.abrirModal(new frmModalCrearFormaDePago(item.Cells[0].Value.ToString())) == DialogResult.OK)
                                {
                                    recargar = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show(this.PerformTranslate("COM_FORMA_DE_PAGO_NO_DEBE_BORRARSE", TranslationType.Form), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(item.Cells[0].Value.ToString()) > 3)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // The dialog result is ignored here, so recargar is set even if
                                // the user cancels.
                                Tools.abrirModal(new frmModalCrearFormaDePago(item.Cells[0].Value.ToString()));

                                recargar = true;
                            }
                            else
                            {
                                MessageBox.Show(this.PerformTranslate("COM_FORMA_DE_PAGO_NO_DEBE_BORRARSE", TranslationType.Form), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    if (recargar)
                    {
                        cargar();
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

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked before the confirmation, so an empty selection never asks the question.
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // One confirmation covers every selected row.
                    if (MessageBox.Show(this.PerformTranslate("PED_ESTA_SEGURO_ELIMINAR", TranslationType.Form), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow item in this.dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // Rows with ids 3 or below are skipped with a message, and deletion
                            // continues with the next row.
                            if (Convert.ToInt32(item.Cells[0].Value.ToString()) > 3)
                            {
                                // If a delete throws, the loop stops and the reload below is
                                // skipped, so the grid keeps showing the old list.
                                obFormasDePago.eliminar(item.Cells[0].Value.ToString());
                            }
                            else
                            {
                                MessageBox.Show(this.PerformTranslate("COM_FORMA_DE_PAGO_NO_DEBE_BORRARSE", TranslationType.Form), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // The list is reloaded once at the end, after all selected rows.
                        cargar();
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
            // Same rule as editing: inside the MDI shell the list is reloaded only on OK;
            // otherwise it is reloaded after the dialog closes.
            if ((frmPrincipalInterfaz)this.MdiParent != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                // A null id tells the dialog to create a new payment method rather than load one.
                if (Tools.abrirModal(new frmModalCrearFormaDePago(null)) == DialogResult.OK)
                {
                    cargar();
                }
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearFormaDePago(null));
                cargar();
            }
        }

        /// <summary>
        /// Reloads from obFormasDePago without changing the template or permissions.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        #endregion Eventos

        /// <summary>
        /// Modifica la interfaz de usuario para el modo POS
        /// </summary>
        private void ModificarInterfaz(bool TPV)
        {
            // Outside POS mode the buttons are never restricted here.
            if (TPV)
            {
                // If the permission is denied, only add, edit and delete are disabled; reloading
                // and filtering stay available.
                if (!Tools.TienePermiso("--Formas de pago", true, true, true))
                {
                    this.tsbNuevoCliente.Enabled = false;
                    this.tsbEdiciónAvanzada.Enabled = false;
                    this.tsbEliminar.Enabled = false;
                }
            }
        }
    }
}
