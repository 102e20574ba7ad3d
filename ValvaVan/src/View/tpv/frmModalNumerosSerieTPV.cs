/*
 * Fills a grid with one row per unit of the products passed in, so that a serial number can be
 * entered for each unit, and checks every entered serial against the serials store. The
 * constructor styles the form from an XML template, keeps the passed DataTable in
 * obProductosSerials and fills the grid from it through cargar, which the reload button also
 * calls. When editing a cell ends, dgvSeries_CellEndEdit looks the serial up through obSerialsDao.
 * A serial already tied to an order is rejected, a free one brings its id_serial, and an unknown
 * one is kept only if the user confirms. Accepted values are written to the obProductosSerials row
 * with the same index as the edited grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using DevComponents.DotNetBar.Charts.Style;
using DevComponents.DotNetBar.Charts;
using ValvaVan.AppResources.Validations;
using ValvaVan.Model.DAO;
using ValvaVan.AppResources.Operations;
using System.Numerics;
using DevComponents.DotNetBar;
using ValvaVan.View.Generics;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Validator;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Devart.Data.MySql;
using Devart.Common;

namespace ValvaVan.View.Tpv {
    public partial class frmModalNumerosSerieTPV : FormBase {

        /// <summary>
        /// Lookup used by dgvSeries_CellEndEdit to find whether a typed serial number exists and
        /// which order holds it.
        /// </summary>
        ps_in_serialsDAO obSerialsDao;

        string id_product;
        /// <summary>
        /// Template reader for cargarPlantilla; it is created in the constructor before
        /// cargarPlantilla runs.
        /// </summary>
        CXml obXml;
        /// <summary>
        /// Rows passed to the constructor; cargar reads its dgcUnidades, dgcDescripcion,
        /// id_product, id_product_combination, id_serial, id_order and serial_number columns, and
        /// dgvSeries_CellEndEdit writes id_serial and serial_number back.
        /// </summary>
        public DataTable obProductosSerials;
        string strIdVendedor;
        private List<DataGridViewRow> lstActualizables = new List<DataGridViewRow>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dtbProductosTickets"></param>
        public frmModalNumerosSerieTPV(DataTable dtbProductosTickets) {
            // Must run first, because cargarPlantilla and cargar use the controls it creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obSerialsDao = new ps_in_serialsDAO();

            TranslateForm(this);

            cargarPlantilla();
            obProductosSerials = dtbProductosTickets;
            // cargar dereferences obProductosSerials, so it has to come after the assignment
            // above.
            cargar();
        }
        
        /// <summary>
        /// Cargar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralClientes_load(object sender, EventArgs e) {

            cargar();
            this.Refresh();
        }

        /// <summary>
        /// Cargamos la plantilla xml
        /// </summary>
        private void cargarPlantilla() {
            try {
                // Each getElemento call selects the node that the following getColor, getPropiedad
                // and getPropiedadNumerica calls read, so every group of reads must stay after its
                // own getElemento.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = global::ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // Insets the panel 3 pixels on each side; with the designer's 810x625 borderless
                // form the panel becomes 804x619 at (3,3).
                pnlPrincipal.Width = Width - 6;
                pnlPrincipal.Height = Height - 6;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // The image path comes from the template; a missing file throws here.
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnGuardar");
                tsbValidarCambios.BackColor = obXml.getColor("BackColor");
                tsbValidarCambios.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbValidarCambios.ForeColor = obXml.getColor("ForeColor");
                tsbValidarCambios.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            } catch (Exception e) {
                // Any failure in the template stops the styling at that point, and the controls
                // not yet reached keep their designer values.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Recargamos los productos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRecargar_Click(object sender, EventArgs e) {
            cargar();
        }

        /// <summary>
        /// Cargamos los productos del grid
        /// </summary>
        private void cargar() {

            // With an empty source table the grid is left as it was, not cleared.
            if (obProductosSerials.Rows.Count > 0) {

                // Clearing first keeps a reload from adding the rows a second time.
                dgvSeries.Rows.Clear();

                foreach (DataRow row in obProductosSerials.Rows) { 
                    // A valid integer count expands the product into one row per unit, each
                    // showing "1" as its units value; for example, dgcUnidades 3 gives three rows
                    // with the same ids and serial_number. A count of zero or less adds no row.
                    if(row["dgcUnidades"] != null && !string.IsNullOrEmpty(row["dgcUnidades"].ToString()) && CValidations.isInt((row["dgcUnidades"]))) {
                        for(int i = 0; i < Convert.ToInt32(row["dgcUnidades"]); i++) {
                            dgvSeries.Rows.Add(new object[] { 
                                    "1",
                                    row["dgcDescripcion"],
                                    row["id_product"],
                                    row["id_product_combination"],
                                    row["id_serial"],
                                    row["id_order"],
                                    row["serial_number"]
                                }
                            );
                        }
                    } else {
                        // A null, empty or non-integer count gives a single row that copies the
                        // value unchanged. In both branches the array order must match the
                        // designer's column order.
                        dgvSeries.Rows.Add(new object[] {                                    
                                    row["dgcUnidades"],
                                    row["dgcDescripcion"],
                                    row["id_product"],
                                    row["id_product_combination"],
                                    row["id_serial"],
                                    row["id_order"],
                                    row["serial_number"]
                                }
                        );

                    }
                }
                
                Refresh();
            }
        }

        private void guardar() {

            frmWaiting.mostrar();

            if (((DataTable)dgvSeries.DataSource).GetChanges() != null) {                
                cargar();
            } else {
                MessageBox.Show(PerformTranslate("COM_SIN_CAMBIOS"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Al aceptar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbValidarCambios_Click(object sender, EventArgs e) {
            guardar();
        }


        #region Mouse Over buttons toolbar

        /// <summary>
        /// Buttons MouseLeave
        /// </summary>
        private void buttons_MouseLeave(object sender, System.EventArgs e) {
            ToolStripLabel but = (ToolStripLabel)sender;
            // Tag is only filled on MouseEnter when the label has an image, so a leave with no
            // stored image changes nothing.
            if (but.Tag != null) {
                but.ForeColor = Color.White;
                but.Image = (Image)but.Tag;
            }
        }

        /// <summary>
        /// Buttons MouseEnter
        /// </summary>
        private void buttons_MouseEnter(object sender, System.EventArgs e) {
            ToolStripLabel but = (ToolStripLabel)sender;
            if (but.Image != null) {
                // Keeps the original image in Tag so that buttons_MouseLeave can restore it after
                // the recoloured one is shown.
                but.Tag = but.Image;
                but.ForeColor = Color.FromArgb(255, 128, 0);
                but.Image = CParser.cambiarColorImagen(but.Image);
            }
        }
        #endregion


        /// <summary>
        /// Comprobamos que es un número
        /// </summary>
        private void dgvSeries_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {

            if (dgvSeries.CurrentCell.ColumnIndex == 4) { //Desired Column
                TextBox tb = e.Control as TextBox;
                if (tb != null) {
                    // Removing the handler before adding it leaves a single subscription when the
                    // grid hands out the same editing TextBox again.
                    tb.KeyPress -= new KeyPressEventHandler(dataGridview_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(dataGridview_KeyPress);
                }
            }
        }

        private void dataGridview_KeyPress(object sender, KeyPressEventArgs e) {
            // Only numeric characters and backspace (char 8) reach the cell; any other key is
            // swallowed by setting Handled.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8) {
                e.Handled = false;
            } else {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Comprobamos que existe la serie, en caso afirmativo sacamos el id y sino se puede añadir.
        /// </summary>
        private void dgvSeries_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            DataGridViewRow row = dgvSeries.Rows[e.RowIndex];
            // An empty serial cell skips the lookup, and nothing is written back.
            if (row.Cells["serial_number"].Value == null) {
                return;
            }
            // Only the first returned row is used below.
            DataTable dt = obSerialsDao.existeSerial(row.Cells["serial_number"].Value.ToString());
            
            if(dt.Rows.Count > 0) {
                
                // Any id_order other than "0" counts as taken, and that includes a DBNull, whose
                // text is empty. The serial is cleared and the source table is left untouched.
                if(dt.Rows[0]["id_order"] != null && dt.Rows[0]["id_order"].ToString() != "0") {
                    
                    MessageBox.Show(PerformTranslate("COM_SERIE_EN_OTRO_PEDIDO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    row.Cells["serial_number"].Value = null;
                    return;
                }

                // A free serial has its stored id copied into both the grid and the source table,
                // together with the typed number.
                row.Cells["id_serial"].Value = dt.Rows[0]["id_serial"];
                obProductosSerials.Rows[e.RowIndex]["id_serial"] = dt.Rows[0]["id_serial"];
                obProductosSerials.Rows[e.RowIndex]["serial_number"] = row.Cells["serial_number"].Value;
            } else {
                // For an unknown serial, No clears both cells, while Yes keeps the typed number in
                // the source table and leaves its id_serial as it was.
                if(MessageBox.Show(PerformTranslate("COM_SERIE_NO_ENCONTRADA"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No) {
                    row.Cells["serial_number"].Value = null;
                    row.Cells["id_serial"].Value = null;
                    return;
                }
                obProductosSerials.Rows[e.RowIndex]["serial_number"] = row.Cells["serial_number"].Value;
            }
        }
    }
}
