/*
 * A Windows Forms screen that lists customer message threads in a grid and lets the user reload,
 * view, delete or close the selected ones. The constructor builds the controls, styles them from
 * XML templates through the shared obXml reader, and then translates the form. When the form is
 * first shown, it restores the saved row-limit choice and calls cargar. cargar fetches a DataTable
 * from CMensajesClientes, binds it to the grid, and marks unread and status cells. Each toolbar
 * action reads the id_customer_thread cell of every selected row, calls the controller, and then
 * calls cargar again with the current combo text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Controller.Generics;
using ValvaVan.SharedServices;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources;
using ValvaVan.Controller;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// Formulario de gestión de <tt>Tickets</tt> de clientes.
    /// </summary>
    public class frmGeneralTickets : FormBase
    {
        #region Variables

        /// <summary>
        /// Holds the table from the most recent cargar call and is the grid's DataSource; each
        /// reload replaces it with a new table rather than merging.
        /// </summary>
        private DataTable dtbClientes;

        /// <summary>
        /// Lista de filas que pueden ser actualizadas en el grid de tickets. Este listado, almacena las filas donde ha tenido
        /// lugar una edición.
        /// </summary>
        List<DataGridViewRow> lstActualizables = new List<DataGridViewRow>();

        /// <summary>
        /// Variable que almacena el control contenedor de esta instancia
        /// </summary>
        System.ComponentModel.IContainer components;

        /// <summary>
        /// Instancia de la clase controladora de clientes y mensajes de servicio post - venta.
        /// </summary>
        CMensajesClientes obMensajesClientes = new CMensajesClientes();

        /// <summary>
        /// Instancia de la clase Xml para lectura de plantilla para la ventana actual.
        /// </summary>
        CXml obXml = new CXml();

        #endregion

        #region Funciones

        public frmGeneralTickets()
        {
            // Must run first because every following line touches controls that are created here.
            InitializeComponent();
            //para evitar una renderización pesada del formulario
            DoubleBuffered = true;

            //aplicamos nuestro propio renderizado de pestaña:

            tspMenu.Renderer = new Tpv.img.stripRendered();

            //Cargamos plantilla de ventana por defecto.
            cargarPlantilla();

            //Traducimos el formulario:

            TranslateForm(this, TranslationType.Traduccion_Gestor);

        }

        /// <summary>
        /// Hover effect shared by the four toolbar labels. The original image is kept in Tag so
        /// MouseLeave can put it back, and a recoloured copy from CParser.cambiarColorImagen is
        /// shown while the pointer is over the label.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel label = (ToolStripLabel)sender;

            // A label without an image gets no hover effect, and its Tag stays null, so MouseLeave
            // leaves it untouched as well.
            if (label.Image != null)
            {
                label.Tag = label.Image;
                label.ForeColor = Color.FromArgb(255, 128, 0);
                label.Image = CParser.cambiarColorImagen(label.Image);

            }
        }

        /// <summary>
        /// Undoes MouseEnter by restoring the image kept in Tag. The text is always set back to
        /// white, whatever colour it had before the hover.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel label = (ToolStripLabel)sender;

            if (label.Tag != null)
            {
                label.ForeColor = Color.White;
                label.Image = (Image)label.Tag;

            }
        }

        private void cargar(string numReg = null)
        {
            Cursor.Current = Cursors.WaitCursor;

            //cargamos los datos en la variable.
            dtbClientes = obMensajesClientes.cargarHilos(numReg);

            //Asignamos los datos de la variable cargada a la grid.
            dgvTickets.DataSource = dtbClientes;

            //Forzamos el refresco del formulario.
            Refresh();

            //Resaltamos los tickets no leídos y coloreamos su estado
            foreach (DataGridViewRow row in dgvTickets.Rows)
            {
                // The read flag is compared as text so that both a numeric 0 and a boolean False
                // mark the row as unread.
                if (row.Cells["read"].Value.ToString() == "0" || row.Cells["read"].Value.ToString() == "False")
                {
                    // getElemento picks the element that the next getPropiedad calls read from.
                    // obXml keeps whatever document was opened last, which after cargarPlantilla
                    // is View/default185por360.xml.
                    obXml.getElemento("label");

                    row.DefaultCellStyle.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                }
                // Any status other than "closed" (red) or "open" (green) falls through to dark
                // orange.
                if (row.Cells["status"].Value.ToString() == "closed")
                {
                    row.Cells["status"].Style.BackColor = Color.Red;
                }
                else if (row.Cells["status"].Value.ToString() == "open")
                {
                    row.Cells["status"].Style.BackColor = Color.Green;
                }
                else
                {
                    row.Cells["status"].Style.BackColor = Color.DarkOrange;
                }
            }

        }

        #endregion

        #region EventosGenerales

        /// <summary>
        /// Carga la plantilla predeterminada de la ventana.
        /// </summary>
        private void cargarPlantilla()
        {
            // If one step fails, for example a missing element or image file, every step after it
            // is skipped and the form keeps its designer styling from that point on.
            try
            {

                //Abrimos el archivo de elementos, indicando en este caso que se va a usar la ventana por defecto.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                //Establecemos la configuración del formulario.
                obXml.getElemento("formulario");

                // Reads from the "formulario" element selected just above; each getColor or
                // getPropiedad call reads from the last element selected.
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // Insets the panel by 3 px while its right edge stays on the form's edge: on a 958
                // px wide form the panel is 955 px wide at x = 3. The Resize handler repeats this
                // geometry, so both must stay in sync.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                // The "label" element stays selected through the title label, the grid font and
                // tslVisualizarRegistros, so all of them share its font and colours.
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //cargamos los elementos en el formulario.

                dgvTickets.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);

                tslVisualizarRegistros.BackColor = obXml.getColor("BackColor");
                tslVisualizarRegistros.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tslVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("textbox");

                //cargar imagen de recargar aplicación

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // Replaces the designer resource image with a file path taken from the template.
                // Image.FromFile resolves a relative path against the process's current directory.
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //cargar imagen para el boton borrar
                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                // tsbCerrar is styled from the same "btnBorrar" element as tsbEliminar, so both
                // get identical colours, font and image.
                obXml.getElemento("btnBorrar");
                tsbCerrar.BackColor = obXml.getColor("BackColor");
                tsbCerrar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbCerrar.ForeColor = obXml.getColor("ForeColor");
                tsbCerrar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBuscar");
                tsbVerTicket.BackColor = obXml.getColor("BackColor");
                tsbVerTicket.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbVerTicket.ForeColor = obXml.getColor("ForeColor");
                tsbVerTicket.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Abrimos el archivo de elementos, indicando en este caso que se va a usar la ventana por defecto.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //Establecemos la configuración del formulario.
                obXml.getElemento("panelTextBox");

            }
            catch (Exception ex)
            {

                // Shows the raw exception message and does not translate it.
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {


        }

        /// <summary>
        /// Evento que se genera cada vez que una celda del datagridview es editada (cambiada su valor)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClientes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //Si el datagridview no está vacío
            if (dgvTickets.Rows != null && dgvTickets.Rows.Count > 0 && !lstActualizables.Contains(dgvTickets.Rows[e.RowIndex]))
            {
                // The Contains check above makes each edited row appear only once, however many of
                // its cells change.
                lstActualizables.Add(dgvTickets.Rows[e.RowIndex]);

            }
        }

        private void dgvTickets_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header arrives with RowIndex −1, and the guard keeps it from
            // indexing Rows[-1].
            if (e.RowIndex >= 0)
            {
                // The grid keeps the default selection mode, so a cell click alone would not add
                // the row to SelectedRows, which every toolbar action works on.
                dgvTickets.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Evento que salta cuando se muestra el formulario de tickets
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Wired to the Shown event, so it runs after the constructor has applied the template.
            Cursor = Cursors.WaitCursor;

            int seleccionCombo = Properties.Settings.Default.intSelectorProductos;

            // Setting the index raises SelectedIndexChanged, which saves the setting and calls
            // cargar. The call below then loads the grid once more.
            tscVisualizarRegistros.ComboBox.SelectedIndex = seleccionCombo;

            cargar(tscVisualizarRegistros.ComboBox.Text);

            Refresh();
            // Resets the form's own cursor. cargar changes only Cursor.Current.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Evento que cambia el tamaño del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralClientes_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void tsbCerrar_Click(object sender, EventArgs e)
        {
            // Every exception in this block, including a failure from the controller, ends in the
            // same "no record selected" message.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                //Comprobamos que hay alguna fila seleccionada
                if (dgvTickets.SelectedRows != null && dgvTickets.SelectedRows.Count > 0)
                {
                    //Cerramos en la BBDD cada ticket seleccionado.
                    foreach (DataGridViewRow row in dgvTickets.SelectedRows)
                    {
                        // Each selected thread is closed by its id_customer_thread value, one
                        // controller call per row.
                        obMensajesClientes.actualizarCierre(row.Cells["id_customer_thread"].Value.ToString());

                    }

                    // Reloads once after all the rows are closed, so the refreshed status colours
                    // show up.
                    cargar(tscVisualizarRegistros.ComboBox.Text);

                }
                else //En caso de que no se haya seleccionado ninguna fila.
                {
                    // Thrown only to reach the shared message in the catch block.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Traduccion_Gestor), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
        }

        /// <summary>
        /// Opens the customer modal with each selected row's dgcId cell. Any exception, including a
        /// missing cell, is reported as an empty selection.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTickets.SelectedRows.Count != 0)
                {
                    // Records whether any modal returned OK, so the grid is reloaded at most once
                    // after the loop.
                    bool recargar = false;
                    foreach (DataGridViewRow row in dgvTickets.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // One modal opens per selected row, one after another. The grid is
                        // reloaded once at the end if any returned OK.
                        if (Tools.abrirModal(new Clientes.frmModalCrearCliente(row.Cells["dgcId"].Value.ToString())) == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
                    {
                        //forzamos la recarga después de editar.
                        cargar(tscVisualizarRegistros.ComboBox.Text);
                    }
                }
                else
                {
                    //Lanzamos la excepción de que no hemos seleccionado filas, para evitar NullPointers.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Traduccion_Gestor), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern as closing: each selected row's id_customer_thread is removed through
        /// eliminarConversacion, and the grid is reloaded once at the end.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                //Comprobamos que hay alguna fila seleccionada
                if (dgvTickets.SelectedRows != null && dgvTickets.SelectedRows.Count > 0)
                {
                    //Eliminamos de la BBDD cada conversación seleccionada.
                    foreach (DataGridViewRow row in dgvTickets.SelectedRows)
                    {
                        obMensajesClientes.eliminarConversacion(row.Cells["id_customer_thread"].Value.ToString());

                    }

                    cargar(tscVisualizarRegistros.ComboBox.Text);

                }
                else //En caso de que no se haya seleccionado ninguna fila.
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Traduccion_Gestor), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reloads with the current row-limit text.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar(tscVisualizarRegistros.ComboBox.Text);
        }

        /// <summary>
        /// Evento que salta cuando pulsas en el botón ver ticket del panel de menú.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbVerTicket_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTickets.SelectedRows.Count != 0)
                {

                    //cambiamos el cursor a modo cargando
                    Cursor.Current = Cursors.WaitCursor;

                    // The ids are copied before any modal opens, because an OK result calls
                    // cargar, which rebinds the grid and replaces the rows that SelectedRows
                    // refers to.
                    List<string> lstIds = new List<string>();
                    foreach (DataGridViewRow row in dgvTickets.SelectedRows)
                    {
                        lstIds.Add(row.Cells["id_customer_thread"].Value.ToString());
                    }

                    foreach (string id in lstIds)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Unlike the edit handler, this one reloads after every modal that returns
                        // OK, not once at the end.
                        if (Tools.abrirModal(new Almacenes.frmModalCrearMensaje(id)) == DialogResult.OK)
                        {
                            //forzamos la recarga después de editar.
                            cargar(tscVisualizarRegistros.ComboBox.Text);
                        }
                    }
                }
                else
                {
                    throw new ValvaVan.AppResources.Exceptions.ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                //Mostramos que no se ha seleccionado ningún registro.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Traduccion_Gestor), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Evento para el combo de elementos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tscVisualizarRegistros_SelectedIndexChanged(object sender, EventArgs e)
        {
            //guardamos la selección realizada:
            Properties.Settings.Default.intSelectorProductos = tscVisualizarRegistros.SelectedIndex;
            // Persists the chosen index so frmGeneralClientes_load can restore it the next time
            // the form is shown.
            Properties.Settings.Default.Save();

            //cargamos:
            cargar(tscVisualizarRegistros.ComboBox.Text);
        }

        #endregion

        /// <summary>
        /// Limpieza de los recursos que estén siendo usados</summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container and the components registered in it, such as stlGrid.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralTickets));
            this.mshFormulario = new Velvavan.MetroBar();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvTickets = new System.Windows.Forms.DataGridView();
            this.id_customer_thread = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.read = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbVerTicket = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbCerrar = new System.Windows.Forms.ToolStripLabel();
            this.tslVisualizarRegistros = new System.Windows.Forms.ToolStripLabel();
            this.tscVisualizarRegistros = new System.Windows.Forms.ToolStripComboBox();
            this.tslVisualizarRegistros2 = new System.Windows.Forms.ToolStripLabel();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).BeginInit();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(957, 26);
            this.mshFormulario.TabIndex = 4;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvTickets);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(957, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvTickets
            // 
            this.dgvTickets.AllowUserToAddRows = false;
            this.dgvTickets.AllowUserToDeleteRows = false;
            this.dgvTickets.AllowUserToOrderColumns = true;
            this.dgvTickets.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTickets.ColumnHeadersHeight = 30;
            this.dgvTickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTickets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_customer_thread,
            this.customer,
            this.email,
            this.tipo,
            this.employee,
            this.status,
            this.read});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTickets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTickets.EnableHeadersVisualStyles = false;
            this.dgvTickets.Location = new System.Drawing.Point(0, 57);
            this.dgvTickets.Name = "dgvTickets";
            this.dgvTickets.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTickets.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTickets.RowTemplate.Height = 30;
            this.dgvTickets.Size = new System.Drawing.Size(957, 484);
            this.dgvTickets.TabIndex = 58;
            this.dgvTickets.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTickets_CellClick);
            this.dgvTickets.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClientes_CellValueChanged);
            // 
            // id_customer_thread
            // 
            this.id_customer_thread.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.id_customer_thread.DataPropertyName = "id_customer_thread";
            this.id_customer_thread.FillWeight = 50F;
            this.id_customer_thread.HeaderText = "HER_ID";
            this.id_customer_thread.Name = "id_customer_thread";
            this.id_customer_thread.ReadOnly = true;
            // 
            // customer
            // 
            this.customer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.customer.DataPropertyName = "customer";
            this.customer.FillWeight = 180F;
            this.customer.HeaderText = "HER_CLIENTE";
            this.customer.Name = "customer";
            this.customer.ReadOnly = true;
            // 
            // email
            // 
            this.email.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.email.DataPropertyName = "email";
            this.email.HeaderText = "HER_MAIL";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            // 
            // tipo
            // 
            this.tipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipo.DataPropertyName = "tipo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tipo.DefaultCellStyle = dataGridViewCellStyle4;
            this.tipo.FillWeight = 35F;
            this.tipo.HeaderText = "HER_TIPO";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            // 
            // employee
            // 
            this.employee.DataPropertyName = "employee";
            this.employee.HeaderText = "EMP_CREAR_EMPLEADO";
            this.employee.Name = "employee";
            this.employee.ReadOnly = true;
            // 
            // status
            // 
            this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.status.DataPropertyName = "status";
            this.status.FillWeight = 120F;
            this.status.HeaderText = "HER_ESTADO";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Width = 105;
            // 
            // read
            // 
            this.read.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.read.DataPropertyName = "read";
            this.read.FillWeight = 50F;
            this.read.HeaderText = "HER_LEIDO";
            this.read.Name = "read";
            this.read.ReadOnly = true;
            this.read.Visible = false;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbVerTicket,
            this.tsbEliminar,
            this.tsbCerrar,
            this.tslVisualizarRegistros,
            this.tscVisualizarRegistros});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(957, 31);
            this.tspMenu.TabIndex = 10;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(109, 21);
            this.tsbRecargar.Text = "HER_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbVerTicket
            // 
            this.tsbVerTicket.Image = ((System.Drawing.Image)(resources.GetObject("tsbVerTicket.Image")));
            this.tsbVerTicket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVerTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVerTicket.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbVerTicket.Name = "tsbVerTicket";
            this.tsbVerTicket.Size = new System.Drawing.Size(113, 21);
            this.tsbVerTicket.Text = "HER_VER_TICKET";
            this.tsbVerTicket.Click += new System.EventHandler(this.tsbVerTicket_Click);
            this.tsbVerTicket.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbVerTicket.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(146, 21);
            this.tsbEliminar.Text = "HER_ELIMINAR_TICKET";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbCerrar
            // 
            this.tsbCerrar.Image = ((System.Drawing.Image)(resources.GetObject("tsbCerrar.Image")));
            this.tsbCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCerrar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbCerrar.Name = "tsbCerrar";
            this.tsbCerrar.Size = new System.Drawing.Size(136, 21);
            this.tsbCerrar.Text = "HER_CERRAR_TICKET";
            this.tsbCerrar.Click += new System.EventHandler(this.tsbCerrar_Click);
            this.tsbCerrar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbCerrar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tslVisualizarRegistros
            // 
            this.tslVisualizarRegistros.Name = "tslVisualizarRegistros";
            this.tslVisualizarRegistros.Size = new System.Drawing.Size(85, 20);
            this.tslVisualizarRegistros.Text = "CAT_VIS_REGIS";
            // 
            // tscVisualizarRegistros
            // 
            this.tscVisualizarRegistros.Items.AddRange(new object[] {
            "50",
            "100",
            "300",
            "500",
            "1000",
            "Todos"});
            this.tscVisualizarRegistros.Name = "tscVisualizarRegistros";
            this.tscVisualizarRegistros.Size = new System.Drawing.Size(121, 23);
            this.tscVisualizarRegistros.SelectedIndexChanged += new System.EventHandler(this.tscVisualizarRegistros_SelectedIndexChanged);
            // 
            // tslVisualizarRegistros2
            // 
            this.tslVisualizarRegistros2.Name = "tslVisualizarRegistros2";
            this.tslVisualizarRegistros2.Size = new System.Drawing.Size(0, 16);
            // 
            // frmGeneralTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(958, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralTickets";
            this.Text = "HER_TICKETS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralClientes_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTickets)).EndInit();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        /// <summary>
        /// Title bar whose lblForm is styled from the "label" element in cargarPlantilla.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStrip tspMenu;
        /// <summary>
        /// The toolbar "buttons" are ToolStripLabels with Click handlers, which the hover handlers
        /// cast to.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel tsbCerrar;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        /// <summary>
        /// Columns bind through DataPropertyName to the table from cargarHilos. Code reads cells by
        /// column Name ("read", "status", "id_customer_thread"), so renaming a column breaks those
        /// lookups.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvTickets;
        private System.Windows.Forms.ToolStripLabel tsbVerTicket;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_customer_thread;
        private System.Windows.Forms.DataGridViewTextBoxColumn customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn employee;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        /// <summary>
        /// Hidden, but cargar still reads it to pick out unread rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn read;
        private System.Windows.Forms.ToolStripLabel tslVisualizarRegistros2;
        private System.Windows.Forms.ToolStripLabel tslVisualizarRegistros;
        private System.Windows.Forms.ToolStripComboBox tscVisualizarRegistros;
	}
}
