/*
 * Lists customer addresses in a grid and lets the user reload, create, edit, delete, save inline
 * edits and open a map for them. Loading goes through cargar, which asks objDirecciones for a
 * table sized by the combo's text and keeps it in dtbClientes as the full unfiltered set. The
 * first load happens only when the form is shown, by restoring the saved combo index. Every action
 * that talks to storage first fills the shared objDirecciones.obAddressDTO and then calls the
 * controller. Edited grid rows are gathered in lstActualizables until the inline save button
 * writes them out.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.View.Clientes
{
    public partial class frmGeneralDirecciones : FormBase
    {
        #region Atributos

        /// <summary>
        /// Shared controller whose obAddressDTO acts as a scratch record: each edit, delete or
        /// inline save overwrites its fields just before calling the controller.
        /// </summary>
        CDirecciones objDirecciones = new CDirecciones();
        /// <summary>
        /// Theme reader used by cargarPlantilla; it holds one open document and one current element
        /// at a time.
        /// </summary>
        CXml obXml = new CXml();
        /// <summary>
        /// Rows whose cells were edited since the last inline save, each held once; the list is
        /// replaced with a new empty one after a successful save.
        /// </summary>
        List<GridRow> lstActualizables = new List<GridRow>();

        #endregion

        #region Constructores

        /// <summary>
        /// Translation runs before styling, and no data is loaded here; the grid stays empty until
        /// the Shown handler sets the combo index.
        /// </summary>
        public frmGeneralDirecciones()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            TranslateForm(this, TranslationType.Clientes);
            cargarPlantilla();
        }

        #endregion

        #region Eventos y Metodos

        /// <summary>
        /// Shared by every toolbar label: the original image is kept in Tag so MouseLeave can put
        /// it back, and the label turns orange with a recoloured image while hovered. Labels
        /// without an image are left unchanged.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel btnBoton = (ToolStripLabel)sender;

            if (btnBoton.Image != null)
            {
                btnBoton.Tag = btnBoton.Image;
                btnBoton.ForeColor = Color.FromArgb(255, 128, 0);
                btnBoton.Image = CParser.cambiarColorImagen(btnBoton.Image);
            }
        }

        /// <summary>
        /// Only acts once MouseEnter has stored an image in Tag, restoring that image and setting
        /// white text.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel btnBoton = (ToolStripLabel)sender;

            if (btnBoton.Tag != null)
            {
                btnBoton.ForeColor = Color.White;
                btnBoton.Image = (Image)btnBoton.Tag;
            }
        }

        private void cargar(string registros)
        {
            Cursor.Current = Cursors.WaitCursor;
            dtbClientes = objDirecciones.cargarResumen(registros);
            dgvClientes.PrimaryGrid.DataSource = dtbClientes;

        }

        /// <summary>
        /// Each getElemento call picks the section that the following getColor and getPropiedad
        /// reads use, so the order of these calls decides which settings each control receives. Any
        /// failure, such as a missing image file, shows its message and leaves every later control
        /// with its designer look.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                #region Atributos Generales

                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                #endregion

                #region Panel Formulario

                obXml.getElemento("panelPrincipal");

                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                tspMenu.BackColor = obXml.getColor("BackColor");

                // The panel fills the form minus a 3-pixel margin; for example, a 986x542 form
                // gives a 983x539 panel at (3, 3). The Resize handler repeats these same four
                // steps.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                #endregion

                #region Componentes Principales

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // The "label" section styles the title bar label, both search labels and the grid
                // font; only the grid uses a regular weight.
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                lblFiltro.BackColor = obXml.getColor("BackColor");
                lblFiltro.Font = new Font(obXml.getPropiedad("Font"),
                   (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltro.ForeColor = obXml.getColor("ForeColor");

                lblVisualizarRegistros.BackColor = obXml.getColor("BackColor");
                lblVisualizarRegistros.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");

                dgvClientes.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);

                obXml.getElemento("textbox");
                txtFiltro.BackColor = obXml.getColor("BackColor");
                txtFiltro.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtFiltro.ForeColor = obXml.getColor("ForeColor");

                #endregion

                #region Componentes Botones

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnGuardar");
                tsbValidarInline.BackColor = obXml.getColor("BackColor");
                tsbValidarInline.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbValidarInline.ForeColor = obXml.getColor("ForeColor");
                tsbValidarInline.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBuscar");
                tsbVerMapa.BackColor = obXml.getColor("BackColor");
                tsbVerMapa.Font = new Font(obXml.getPropiedad("Font"),
                    (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbVerMapa.ForeColor = obXml.getColor("ForeColor");
                tsbVerMapa.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                #endregion

                #region Componentes Textbox

                // A second theme document is opened here, and it replaces the first as the source
                // of later reads.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("panelTextBox");
                pnlFiltro.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Eventos

        #region Eventos controles

        /// <summary>
        /// The chosen index is saved to settings first, so the next time the form opens it restores
        /// the same page size before this reload runs.
        /// </summary>
        private void cmbVisualizar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.intSelectorDirecciones = cmbVisualizar.SelectedIndex;
            Settings.Default.Save();
            cargar(cmbVisualizar.Text);

        }

        /// <summary>
        /// For each selected cell, the whole row it belongs to is selected, so a click on any cell
        /// marks the full row that the toolbar actions read.
        /// </summary>
        private void dgvClientes_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell celda in dgvClientes.PrimaryGrid.SelectedCells)
            {
                dgvClientes.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }     
        }

        /// <summary>
        /// The check on Contains stops a row edited several times from being saved more than once.
        /// The GridRow object itself is stored, so its Cells are read again at save time and give
        /// the latest values.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            if (dgvClientes.PrimaryGrid.Rows != null && dgvClientes.PrimaryGrid.Rows.Count > 0)
            {
                if (!lstActualizables.Contains(dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]))
                {
                    lstActualizables.Add((GridRow)dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]);
                }   
            }
        }

        #endregion

        #region Eventos Formulario

        /// <summary>
        /// Setting SelectedIndex raises SelectedIndexChanged when the index actually changes, and
        /// that event performs the first data load.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            Refresh();
            cmbVisualizar.SelectedIndex = Settings.Default.intSelectorDirecciones;
        }

        private void frmGeneralDirecciones_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        #endregion

        #region Eventos Menú

        /// <summary>
        /// For each selected row, the modal opens with that row's id, and the grid reloads only
        /// when the modal returns OK. Any exception, including the one thrown for an empty
        /// selection, ends in the same "no record selected" message.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow fila in dgvClientes.PrimaryGrid.SelectedRows)
                    {
                        objDirecciones.obAddressDTO.Id_address = (fila.Cells["dgcId"].Value).ToString();

                        if (Tools.abrirModal(new frmModalCrearDireccion(objDirecciones.obAddressDTO.Id_address)) == DialogResult.OK)
                        {
                            cargar(cmbVisualizar.Text);
                        }
                        
                    }
                }
                else
                { throw new ErrorSeleccionVaciaException(); }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Clientes, 0),
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Because of short-circuit evaluation, rows with an id of 3 or less never show the
        /// confirmation dialog. Each confirmed row is deleted and then the grid reloads right away,
        /// before the next row is handled.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow fila in dgvClientes.PrimaryGrid.SelectedRows)
                    {
                        //Comprobamos que no se estan eliminando las direcciones 1 a 3, que no se pueden.
                        if (Convert.ToInt32(fila.Cells["dgcId"].Value.ToString()) > 3 && MessageBox.Show(PerformTranslate("CLI_ESTA_SEGURO_ELIMINAR_GRUPO", TranslationType.Clientes, 0), "",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            objDirecciones.obAddressDTO.Id_address = (fila.Cells["dgcId"].Value).ToString();
                            objDirecciones.borrar();
                            cargar(cmbVisualizar.Text);
                            
                        }
                    }
                }
                else
                { throw new ErrorSeleccionVaciaException(); }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Clientes, 0),
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The modal opens without an id, unlike the edit action; the list reloads only on OK.
            if (Tools.abrirModal(new frmModalCrearDireccion()) == DialogResult.OK)
            {
                cargar(cmbVisualizar.Text);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar(cmbVisualizar.Text);
          
        }

        /// <summary>
        /// When nothing has been edited, the empty-list exception falls into the catch and the user
        /// sees "no record modified". Cancelling the confirmation keeps the pending rows for a
        /// later try.
        /// </summary>
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            try
            {
                if(lstActualizables.Count != 0)
                {
                    if(MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ACTUALIZAR", TranslationType.Clientes, 0),
                        "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridRow fila in lstActualizables)
                        {
                            // Every field is read through ToString, so a cell with a null value
                            // throws and the catch shows its message. The country column is not
                            // copied into the record.
                            objDirecciones.obAddressDTO.Id_address = fila.Cells["dgcId"].Value.ToString();
                            objDirecciones.obAddressDTO.Firstname = fila.Cells["dgcNombre"].Value.ToString();
                            objDirecciones.obAddressDTO.Lastname = fila.Cells["dgcApellidos"].Value.ToString();
                            objDirecciones.obAddressDTO.Address1 = fila.Cells["dgcDireccion"].Value.ToString();
                            objDirecciones.obAddressDTO.Postcode = fila.Cells["dgcCodigoPostal"].Value.ToString();
                            objDirecciones.obAddressDTO.City = fila.Cells["dgcCiudad"].Value.ToString();
                            objDirecciones.obAddressDTO.Phone = fila.Cells["dgcTelefono"].Value.ToString();

                            objDirecciones.actualizarInline();
                        }

                        // The list is reset only after the reload, because the stored rows belong
                        // to the grid's earlier data source.
                        cargar(cmbVisualizar.Text);
                        lstActualizables = new List<GridRow>();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
                
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_MODIFICADO", TranslationType.Clientes, 0),
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tsbVerMapa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow fila in dgvClientes.PrimaryGrid.SelectedRows)
                    {
                        string strUrl = "https://www.google.es/maps/place/";


                        foreach (string strDireccion in (fila.Cells["dgcDireccion"].Value.ToString()).Split(' '))
                        {
                            strUrl = strUrl + strDireccion.Replace('/', '-') + "+";
                        }

                        strUrl = strUrl + ",+";

                        foreach (string strCodigoPostal in (fila.Cells["dgcCodigoPostal"].Value.ToString()).Split(' '))
                        {
                            strUrl = strUrl + strCodigoPostal + "+";
                        }

                        strUrl = strUrl + ",";

                        foreach (string strCiudad in (fila.Cells["dgcPais"].Value.ToString()).Split(' '))
                        {
                            strUrl = strUrl + "+" + strCiudad;
                        }

                        // One map modal opens for each selected row, and the grid reloads only
                        // when the modal returns OK.
                        if (Tools.abrirModal(new frmModalMapa(strUrl)) == DialogResult.OK)
                        {
                            cargar(cmbVisualizar.Text);
                        }
                    }
                }
                else
                { throw new ErrorSeleccionVaciaException(); }  
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Clientes, 0),
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Eventos Textbox

        /// <summary>
        /// Filtering runs only when Enter is pressed with some text in the box. The data source is
        /// first set back to the full table so that the search covers all loaded rows and not an
        /// earlier filtered subset.
        /// </summary>
        private void txtFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == Convert.ToChar(Keys.Return) && txtFiltro.TextLength > 0)
                {
                    //Cargamos todos los usuarios por temas de filtro para añadir el filtro a todos y no solamente a los cargados por pantalla
                    dgvClientes.PrimaryGrid.DataSource = dtbClientes;

                    //Ahora elejimos los datos por comparación
                    List<GridRow> dtbClientesFiltrados = (from GridRow item in dgvClientes.PrimaryGrid.Rows
                                                          let apellidos = Convert.ToString(item.Cells["dgcApellidos"].Value ?? string.Empty)
                                                          let nombre = Convert.ToString(item.Cells["dgcNombre"].Value ?? string.Empty)
                                                          let mail = Convert.ToString(item.Cells["dgcCiudad"].Value ?? string.Empty)
                                                          let direccion = Convert.ToString(item.Cells["dgcDireccion"].Value ?? string.Empty)
                                                          let ciudad = Convert.ToString(item.Cells["dgcCiudad"].Value ?? string.Empty)
                                                          where nombre.ToUpper().Contains(txtFiltro.Text.ToUpper())
                                                                || apellidos.ToUpper().Contains(txtFiltro.Text.ToUpper())
                                                                || (nombre + " " + apellidos).ToUpper().Contains(txtFiltro.Text.ToUpper())
                                                                || mail.ToUpper().Contains(txtFiltro.Text.ToUpper())
                                                                || direccion.ToUpper().Contains(txtFiltro.Text.ToUpper())
                                                                || ciudad.ToUpper().Contains(txtFiltro.Text.ToUpper())
                                                          select item)
                                                          .ToList();

                    // The matched rows are turned back into a table, with dtbClientes also passed
                    // in, and shown in place of the full set.
                    dgvClientes.PrimaryGrid.DataSource = COperations.ConvertToDatatable(dtbClientesFiltrados, dtbClientes);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Typing does not filter by itself. Only an empty box triggers a change here, bringing
        /// back the full last-loaded table without asking the controller again.
        /// </summary>
        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            if (txtFiltro.Text.Length == 0)
            {
                //Cargamos todos los CLIENTES a la muestra
                dgvClientes.PrimaryGrid.DataSource = dtbClientes;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
