/*
 * Shows the country list in a grid and lets the user reload it, create or edit a country in a
 * modal, delete the selected rows, or save changes made in the grid. The constructor styles the
 * form from an XML template and translates it, but data is only loaded when the form is first
 * shown, after which the column names are translated. The cargar method binds the grid to
 * obCountry.cargarResumen(true) and empties lstActualizables, the shared list of changed rows that
 * the CellValueChanged handler fills and the save button consumes. Every create, edit, delete and
 * save ends by calling cargar again.
 */
using ValvaVan.AppResources;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.ViewModel;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using ValvaVan.Properties;

namespace ValvaVan.View.Localizacion
{
    public partial class frmGeneralPaises : FormBase
    {
        /// <summary>
        /// InitializeComponent must run first, because cargarPlantilla and TranslateForm work on
        /// the controls it creates.
        /// </summary>
        public frmGeneralPaises()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new Tpv.img.stripRendered();
            cargarPlantilla();
            TranslateForm(this, TranslationType.notification);
        }



        #region Metodos
        /// <summary>
        /// Keeps the original image in Tag before recoloring, so MouseLeave can put it back; labels
        /// without an image are left unchanged and never get a Tag.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel tslb = (ToolStripLabel)sender;
            if (tslb.Image != null)
            {
                tslb.Tag = tslb.Image;
                tslb.ForeColor = Color.FromArgb(255, 128, 0);
                tslb.Image = CParser.cambiarColorImagen(tslb.Image);
            }
        }
        /// <summary>
        /// Tag is not cleared here, so it keeps holding the original image for the next hover.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel tslb = (ToolStripLabel)sender;
            if (tslb.Tag != null)
            {
                tslb.ForeColor = Color.White;
                tslb.Image = (Image)tslb.Tag;
            }
        }
        /// <summary>
        /// Rebinding the grid replaces its rows, so the pending list is reset as well; otherwise
        /// save would act on rows that are no longer shown.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            dgvPaises.PrimaryGrid.DataSource = obCountry.cargarResumen(true);
            lstActualizables = new List<DevComponents.DotNetBar.SuperGrid.GridRow>();
            this.Refresh();
        }
        /// <summary>
        /// After each getElemento call, the reads that follow style one control, so the order of
        /// the calls matters. The first failure, such as a missing image file, shows its message
        /// and skips the remaining styling, while styles applied before it stay in place.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is 3 pixels smaller than the form and offset by 3. For the 829-wide
                // borderless form this gives a 826-wide panel at Left 3, so only a 3-pixel strip
                // of the form's color shows at the top and left. The Resize handler repeats this.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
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
                obXml.getElemento("btnGuardar");
                tsbGuardarCambios.BackColor = obXml.getColor("BackColor");
                tsbGuardarCambios.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbGuardarCambios.ForeColor = obXml.getColor("ForeColor");
                tsbGuardarCambios.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion


        #region Eventos
        /// <summary>
        /// The Contains check adds each edited row only once, so save updates a row once however
        /// many of its cells changed.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            if (!lstActualizables.Contains(dgvPaises.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add(dgvPaises.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }
        /// <summary>
        /// SetSelectedRows with a count of 1 selects the single row at each selected cell's index,
        /// so a click on a cell marks its whole row.
        /// </summary>
        private void dgvPaises_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            foreach (GridCell cell in dgvPaises.PrimaryGrid.SelectedCells)
            {
                dgvPaises.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }
        /// <summary>
        /// The column Names hold keys such as LOC_NOMBRE, and each key is replaced here with its
        /// translated text after the data is bound.
        /// </summary>
        private void frmGeneralClientes_load(object sender, System.EventArgs e)
        {
            cargar();
            foreach (GridColumn obColumn in dgvPaises.PrimaryGrid.Columns)
            {
                obColumn.Name = PerformTranslate(obColumn.Name, TranslationType.notification);
            }
            this.Refresh();
        }
        private void frmGeneralPaises_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }
        /// <summary>
        /// Any exception in this method, whether from a modal or from reading a cell, ends in the
        /// same "no record selected" message, and the list is not reloaded.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPaises.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in dgvPaises.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The country id in the first column tells the modal which record to edit.
                        // The list is reloaded once at the end, only if a modal returned OK.
                        if (Tools.abrirModal(new frmModalCrearPais(row.Cells[0].Value.ToString())) == DialogResult.OK)
                        {
                            recargar = true;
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
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.notification), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// One confirmation covers all selected rows, and each row is deleted by the id in its
        /// first column. If a deletion throws, the rows already deleted stay deleted, the rest are
        /// skipped, no reload happens, and the "no record selected" message is shown.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPaises.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.notification), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in dgvPaises.PrimaryGrid.SelectedRows)
                        {
                            obCountry.eliminar(row.Cells[0].Value.ToString());
                        }
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.notification), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// An empty list does nothing. Each row's id (column 0) and active flag (column 5, bound to
        /// "active") are written into the controller's single shared DTO right before
        /// actualizarEstado, so both must be set before each call. Nothing here catches exceptions.
        /// </summary>
        private void tsbGuardarCambios_Click(object sender, EventArgs e)
        {
            if (lstActualizables.Count != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow registro in lstActualizables)
                {
                    obCountry.obCountryDTO.Id_country = registro.Cells[0].Value.ToString();
                    obCountry.obCountryDTO.Active = registro.Cells[5].Value.ToString();
                    obCountry.actualizarEstado();
                }
                cargar();
            }
        }

        /// <summary>
        /// Passing null to the modal opens it without an existing country id, and the list is
        /// reloaded only when the modal returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearPais(null)) == DialogResult.OK)
            {
                cargar();
            }
        }
        /// <summary>
        /// Reloading through cargar also drops any unsaved edits collected in lstActualizables.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }
        #endregion
    }
}
