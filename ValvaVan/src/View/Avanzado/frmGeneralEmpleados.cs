using System;
using System.Windows.Forms;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using DevComponents.DotNetBar.Schedule;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using System.Drawing;

namespace ValvaVan.View.Avanzado
{
    public partial class frmGeneralEmpleados : FormBase
    {
        /// <summary>
        /// The theme is applied before translation, and the grid column names are translated later
        /// in the Shown handler.
        /// </summary>
        public frmGeneralEmpleados() {
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            cargarPlantilla();
            // Translation replaces keys such as EMP_RECARGAR in the Text properties with the
            // translated labels.
            TranslateForm(this, TranslationType.Young);
        }

        //metodo que cambia el color de los botones al pasar el raton por encima
        private void buttons_MouseEnter(object sender, EventArgs e) {
            var btn = (ToolStripLabel)sender;
            if (btn.Image != null) {
                // The original image is kept in Tag so MouseLeave can restore it; MouseLeave does
                // nothing while Tag is null, so a label without an image never changes colour.
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }
        //metodo que cambia el color de los botones al sacar el raton por encima
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var btn = (ToolStripLabel)sender;
            if (btn.Tag != null) {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }
        // este método es el que genera todo, colores, tamaños, etc..
        private void cargarPlantilla() {
            // Any failure in the theme, such as a missing image file, shows its message and stops
            // the remaining steps, so later buttons keep their designer images and texts.
            try {
                // primero cargamos el documento xml, el cual debe contener la estructura de plantilla correcta para obtener
                // los datos y las propiedades de la vista.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                // en esta linea seleccionamos el contenedor general, todo el formulario.
                obXml.getElemento("formulario");
                // cambiamos el color de fondo del formulario.
                BackColor = obXml.getColor("BackColor");
                // aqui cambiamos el icono del formulario.
                this.Icon = ValvaVan.Properties.Resources.logo_form;
                // ahora seleccionamos el panel principal
                obXml.getElemento("panelPrincipal");
                // cambiamos el color de fondo...
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                // cambiamos el color de fondo del toolstrip, que esta dentro, es necesario porque lo dibujamos a mano.
                tspMenu.BackColor = obXml.getColor("BackColor");
                // unicamente modificamos las propiedades que realmente nos interesan, no todas las genericas.
                pnlPrincipal.Width = this.Width - 3;
                // The panel starts 3 pixels in and is 3 pixels smaller than the form, which leaves
                // a visible edge of the form's themed BackColor; the same sizing runs again on
                // Resize.
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;
                // ahora seleccionamos el menu de arrastre y cambiamos unicamente el color de fondo...
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                // seleccionamos el titulo... y cambiamos las propiedades que necesitemos.
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font size comes from the same theme element as the font name, so getElemento
                // must select the element before these reads.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                //sleccionamos el boton de edicion avanzada y cambiamos las propiedades.
                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // esto siempre debe ir al final.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // y de la misma manera con el siguiente...
                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // y terminamos con el ultimo boton de "recargar"
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            } catch (Exception er) { MessageBox.Show(er.Message); }
        }
        #region EVENTOS
        //evento del datagrid 
        private void dgvClientes_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e) {
            // The grid can report single cells as selected; the whole row of each selected cell is
            // selected so that SelectedRows is filled for the edit button.
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell fila in dgvClientes.PrimaryGrid.SelectedCells)
                //selecciona la fila completa de cada celda seleccionada
                dgvClientes.PrimaryGrid.SetSelectedRows(fila.RowIndex, 1, true);
        }
        // evento del datagrid que guarda las filas cuyo valor ha cambiado
        private void dgvClientes_CellValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs e) {
            // A row is added only once however many of its cells change, so lstActualizables holds
            // each edited row at most once.
            if (!lstActualizables.Contains((DevComponents.DotNetBar.SuperGrid.GridRow)dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]))
                lstActualizables.Add((DevComponents.DotNetBar.SuperGrid.GridRow)dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]);
        }
        //metodo de carga del datagrid
        void frmGeneralClientes_load(object sender, EventArgs e) {
            //este apartado cambia el idioma del grid.
            foreach (DevComponents.DotNetBar.SuperGrid.GridColumn column in dgvClientes.PrimaryGrid.Columns)
                column.Name = PerformTranslate(column.Name, TranslationType.Young);
            this.Refresh();
            cargar();
        }
        //cargamos los datos del datagrid
        private void cargar() {
            // The wait cursor is set just before the synchronous load and is not restored here.
            Cursor.Current = Cursors.WaitCursor;
            // Replacing the data source reloads every employee; rows kept in lstActualizables are
            // not cleared here.
            dgvClientes.PrimaryGrid.DataSource = CEmpleados.CargarDataGrid();
        }
        //metodo que permite ajustar los limites del formulario al redimensionar
        private void frmGeneralClientes_Resize(object sender, EventArgs e) {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }
        //metodo de botón de edicion avanzada
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e) {
            try {
                // With no row selected the error is thrown and shown in the same message box as
                // any failure from the modal.
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0) {
                    // Each selected row opens its own modal one after another, and the grid is
                    // reloaded once at the end if any modal returned OK.
                    bool recargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow fila in dgvClientes.PrimaryGrid.SelectedRows) {
                        Cursor.Current = Cursors.WaitCursor;
                        // The cell is looked up by the translated name because the Shown handler
                        // renames every column through PerformTranslate; looking up the raw
                        // "EMP_ID" key would not find the cell after that.
                        if (Tools.abrirModal(new frmModalCrearEmpleado(fila.GetCell(PerformTranslate("EMP_ID", TranslationType.Young)).Value.ToString())) == DialogResult.OK)
                            recargar = true;
                    }
                    if (recargar)
                        cargar();
                } else throw new ErrorSeleccionVaciaException();
            } catch (Exception er ) { MessageBox.Show(er.Message); }
        }
        // botón de nuevo empleado
        private void tsbNuevoCliente_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // Passing null opens the modal for a new employee instead of an existing id.
            if (Tools.abrirModal(new frmModalCrearEmpleado(null)) == DialogResult.OK)
                cargar();
        }
        //recarga el grid con todos los datos
        private void tsbRecargar_Click(object sender, EventArgs e) {
            cargar();
        }
        #endregion
    }
}
