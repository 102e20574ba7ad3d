/*
 * Shows customer credit rows in a grid and lets the user filter, create, edit and delete them. The
 * grid is filled only by cargar, which rebuilds the tables through objCobrosACuenta and binds
 * either the full summary or a filtered one, depending on filtroEspecial. The filter radio buttons
 * set that field and go through the reload label's click handler. The create, edit and delete
 * labels open modals or delete records, then call cargar again. Styling is read from an XML
 * template in the constructor, and hovering a toolbar label swaps its image for a recoloured copy
 * kept in Tag.
 */
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Controller;
using ValvaVan.Controller.Generics;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View;
using ValvaVan.View.Clientes;
using ValvaVan.View.Tpv.img;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.ViewModel;
using System.Linq;

namespace ValvaVan.View.Clientes
{
    public partial class frmGeneralCredito : FormBase
    {
        /// <summary>
        /// Win32 import, called when the form is first shown to bring this window to the front.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        /// <summary>
        /// Set once by the constructor and passed to every frmModalCrearCredito this form opens.
        /// </summary>
        private bool esTPV;
        /// <summary>
        /// An empty string means no filter; any other value is passed as-is to
        /// cargarResumenPorFiltro.
        /// </summary>
        private string filtroEspecial = "";
        /// <summary>
        /// Rows whose cell values changed, filled by dgvClientes_CellValueChanged with each row at
        /// most once.
        /// </summary>
        List<DevComponents.DotNetBar.SuperGrid.GridRow> lstActualizables = new List<GridRow>();
        /// <summary>
        /// Shared by loading and deleting; its obCustomerCreditDTO.Id_customer is overwritten on
        /// every deleted row.
        /// </summary>
        CCobrosACuenta objCobrosACuenta = new CCobrosACuenta();
        /// <summary>
        /// Template reader: getElemento selects an element, and later getColor and getPropiedad
        /// calls read from that element.
        /// </summary>
        CXml obXml = new CXml();
        /// <summary>
        /// Grid columns; the one named "CLI_ID" is how the edit and delete handlers read a row's id
        /// through GetCell.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;

        /// <summary>
        /// InitializeComponent must run before cargarPlantilla and translation, because both set
        /// properties on the controls it creates. Data is loaded later, in the Shown handler. In
        /// TPV mode the filter panel is hidden and ModificarInterfaz may disable the editing
        /// buttons.
        /// </summary>
        public frmGeneralCredito(bool tpv = false)
        {
            InitializeComponent();

            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();

            cargarPlantilla();
            TranslateForm(this, TranslationType.Components);

            esTPV = tpv;

            if (tpv)
            {
                pnlBuscador.Visible = false;
            }

            ModificarInterfaz(tpv);
        }

        /// <summary>
        /// Keeps the original image in Tag before replacing it, so MouseLeave can restore it.
        /// Labels without an image are left unchanged.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Image != null)
            {
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }

        /// <summary>
        /// Runs only once a MouseEnter has stored an image. It always resets the text colour to
        /// white, whatever the template set.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }

        /// <summary>
        /// crearTablas runs before every query. Assigning a new DataSource replaces all rows, so
        /// the selection and any pending row references are lost.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;

            objCobrosACuenta.crearTablas();

            if (filtroEspecial == "")
            {
                dgvClientes.PrimaryGrid.DataSource = objCobrosACuenta.cargarResumen();
            }
            else
            {
                dgvClientes.PrimaryGrid.DataSource = objCobrosACuenta.cargarResumenPorFiltro(filtroEspecial);
            }
        }

        /// <summary>
        /// Each getElemento call switches which element the following reads use, so the order of
        /// these steps matters. The panel keeps a 3-pixel inset on every side. For example, a
        /// 718×542 form gives a 712×536 panel at (3, 3). If any step throws, such as a missing
        /// image file, the message is shown and the steps after it are skipped.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                pnlPrincipal.Width = this.Width - 6;
                pnlPrincipal.Height = this.Height - 6;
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
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Selection granularity is Cell, so this widens each selected cell to its whole row. The
        /// edit and delete handlers work from SelectedRows.
        /// </summary>
        private void dgvClientes_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell ce in dgvClientes.PrimaryGrid.SelectedCells)
            {
                dgvClientes.PrimaryGrid.SetSelectedRows(ce.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Selects whole rows as on a single click, repaints, then runs the same edit path as the
        /// toolbar label.
        /// </summary>
        private void dgvClientes_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell ce in dgvClientes.PrimaryGrid.SelectedCells)
            {
                dgvClientes.PrimaryGrid.SetSelectedRows(ce.RowIndex, 1, true);
            }
            dgvClientes.Refresh();
            tsbEdiciónAvanzada.PerformClick();
        }

        /// <summary>
        /// Looks up the edited cell's row by index and records it once.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            if (!lstActualizables.Contains((GridRow)dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add((GridRow)dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        /// <summary>
        /// Handles Shown, so data loads only after the window is visible. Clearing selected cells
        /// afterwards leaves no row selected for edit or delete.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            this.TopMost = false;
            SetForegroundWindow(this.Handle);

            cargar();

            this.Refresh();

            dgvClientes.PrimaryGrid.ClearSelectedCells();
        }

        /// <summary>
        /// Keeps the same 3-pixel inset that cargarPlantilla sets up when the form is resized.
        /// </summary>
        private void frmGeneralClientes_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 6;
            pnlPrincipal.Height = this.Height - 6;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }       

        /// <summary>
        /// Filters to rows whose balance is not zero, then reloads through the reload label's
        /// click, which calls cargar.
        /// </summary>
        private void rdConDeudas_Click(object sender, EventArgs e)
        {
            filtroEspecial = "B.balance_actual != 0";

            tsbRecargar.PerformClick();
        }

        /// <summary>
        /// Clears the filter so cargar binds the unfiltered summary.
        /// </summary>
        private void rdMostrarTodos_Click(object sender, EventArgs e)
        {
            filtroEspecial = "";

            tsbRecargar.PerformClick();
        }

        /// <summary>
        /// Filters to rows whose balance is zero, then reloads through the same path.
        /// </summary>
        private void rdSinDeudas_Click(object sender, EventArgs e)
        {
            filtroEspecial = "B.balance_actual = 0";

            tsbRecargar.PerformClick();
        }

        /// <summary>
        /// With no selection, ErrorSeleccionVaciaException is thrown and caught right away. Any
        /// other exception, from a modal or from cargar, also ends in the same "no record selected"
        /// message.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool blnRecargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow gr in dgvClientes.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Opens one modal for each selected row. The grid is reloaded once after
                        // the loop if any edit was confirmed.
                        if (Tools.abrirModal(new frmModalCrearCredito(esTPV, gr.GetCell("CLI_ID").Value.ToString())) == DialogResult.OK)
                        {
                            blnRecargar = true;
                        }
                    }
                    if (blnRecargar)
                    {
                        this.cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(
                    this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Components, 0),
                    "Valvavan", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// After a Yes, each selected row's CLI_ID is written into the shared DTO and then deleted,
        /// and the grid reloads once after the loop. A No does nothing. Any exception shows the "no
        /// record selected" message.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(
                        this.PerformTranslate("CLI_ESTA_SEGURO_ELIMINAR", TranslationType.Components, 0),
                        "VelvaVan", 
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow gr in dgvClientes.PrimaryGrid.SelectedRows)
                        {
                            objCobrosACuenta.obCustomerCreditDTO.Id_customer = gr.GetCell("CLI_ID").Value.ToString();
                            objCobrosACuenta.eliminar(objCobrosACuenta.obCustomerCreditDTO.Id_customer);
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
                MessageBox.Show(
                    this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Components, 0), 
                    "Valvavan", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Passes a null id, unlike the edit path, which passes the row's CLI_ID. The grid reloads
        /// only when the modal returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)        
        {
            Cursor.Current = Cursors.WaitCursor;

            if (Tools.abrirModal(new frmModalCrearCredito(esTPV, null)) == DialogResult.OK)
            {
                cargar();
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// The permission check runs only in TPV mode. When it fails, create, edit and delete are
        /// disabled, while reload and the grid stay usable.
        /// </summary>
        private void ModificarInterfaz(bool TPV)
        {
            if (TPV)
            {
                if (!Tools.TienePermiso("--Crédito de clientes", true, true, true))
                {
                    this.tsbNuevoCliente.Enabled = false;
                    this.tsbEdiciónAvanzada.Enabled = false;
                    this.tsbEliminar.Enabled = false;
                }
            }
        }
    }
}
