/*
 * Shows a customer's bank accounts in a grid, with toolbar labels to edit, add, delete and reload
 * them. The constructor builds the controls, styles them from an XML template, translates their
 * texts and, only when a customer id is passed, fills the grid. That id is kept in strCliente, and
 * cargar reuses it for every later reload. Adding and editing open frmModalCrearCuenta and reload
 * only when it returns OK, while deleting reloads afterwards in every case. The window opens
 * topmost and drops that flag once shown.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.View;
using ValvaVan.View.Tpv;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.AppResources.Exceptions;


namespace ValvaVan.View.Clientes {
    public partial class frmModalCuentasCorrientes : FormBase {

        /// <summary>
        /// Without an id, blUpdate stays false, strCliente stays null and the grid starts empty;
        /// later reloads and new accounts then pass that null on unchanged.
        /// </summary>
        public frmModalCuentasCorrientes(string strId = null) {
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            this.tspMenu.Renderer = new stripRendered();
            if (strId != null)
            {
                this.blUpdate = true;
                this.strCliente = strId;
                this.dgvCuentasBancarias.DataSource = this.obCuentasBancarias.cargarDataTable(strId);
            }
        }

        /// <summary>
        /// Native call used by the Shown handler to bring this window to the front.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        #region Métodos

        /// <summary>
        /// Rebinds the grid to a fresh table for strCliente, replacing all rows and the current
        /// selection.
        /// </summary>
        private void cargar() {
            this.dgvCuentasBancarias.DataSource = this.obCuentasBancarias.cargarDataTable(this.strCliente);
        }

        /// <summary>
        /// Each group of reads follows the getElemento call that names its section. The textbox,
        /// panelTextBox and panelNumerico sections are selected but nothing is read from them. If
        /// any step throws, for example a missing image file, the message is shown and every later
        /// control keeps its designer look.
        /// </summary>
        private void cargarPlantilla() {
            try {
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento("textbox");
                this.obXml.getElemento("panelTextBox");
                this.obXml.getElemento("panelNumerico");
                this.obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbEdiciónAvanzada.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.obXml.getElemento("btnAnadir");
                this.tsbNuevaCuenta.BackColor = this.obXml.getColor("BackColor");
                this.tsbNuevaCuenta.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevaCuenta.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbNuevaCuenta.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = this.obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Keeps the original image in Tag so MouseLeave can put it back, then shows an orange text
        /// and a recoloured image. Labels without an image are left unchanged.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e) {
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Image != null) {
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }

        /// <summary>
        /// Restores only labels whose Tag was set on enter. The text becomes white, whatever colour
        /// it had before.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e) {
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Tag != null) {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }

        /// <summary>
        /// Ids are copied out before any dialog opens because cargar rebinds the grid, which
        /// replaces the selected rows while they would still be in use. One dialog opens per
        /// selected row in turn, with a reload after each OK. Any exception, not only an empty
        /// selection, ends in the same "no record selected" message.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e) {
            try {
                if (this.dgvCuentasBancarias.SelectedRows.Count > 0) {
                    List<string> ids = new List<string>();
                    foreach (DataGridViewRow row in this.dgvCuentasBancarias.SelectedRows) {
                        ids.Add(row.Cells["dgcId"].Value.ToString());
                    }
                    foreach (string id in ids) {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearCuenta(id, this.strCliente)) == DialogResult.OK) {
                            this.cargar();
                        }
                    }
                } else { throw new ErrorSeleccionVaciaException(); }
            } catch (Exception) {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Nothing reloads inside the loop, so the selection stays intact until every selected id
        /// has gone through eliminar. The reload after the try block runs even when the selection
        /// was empty or a delete threw.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e) {
            try {
                if (this.dgvCuentasBancarias.SelectedRows.Count > 0) {
                    foreach (DataGridViewRow row in this.dgvCuentasBancarias.SelectedRows) {
                        new ValvaVan.Controller.Facturacion.CCuentaBancaria().eliminar(row.Cells["dgcId"].Value.ToString());
                    }
                } else { throw new ErrorSeleccionVaciaException(); }
            } catch (Exception) {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.cargar();
        }

        /// <summary>
        /// The new account is tied to strCliente, and the grid reloads only if the dialog returns
        /// OK.
        /// </summary>
        private void tsbNuevaCuenta_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearCuenta(this.strCliente)) == DialogResult.OK) {
                this.cargar();
            }
        }

        /// <summary>
        /// TopMost is set in the designer so the window appears above the others. Clearing it here
        /// stops it from covering later windows, and SetForegroundWindow keeps it in front.
        /// </summary>
        private void frmModalCuentasCorrientes_Shown(object sender, EventArgs e) {
            this.TopMost = false;
            SetForegroundWindow(this.Handle);
        }

        private void tsbRecargar_Click(object sender, EventArgs e) {
            this.cargar();
        }
        /// <summary>
        /// Selects the whole row of the clicked cell so it counts in SelectedRows for edit and
        /// delete. Header clicks have a row index of -1 and are ignored.
        /// </summary>
        private void dgvCuentasBancarias_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex >= 0) {
                this.dgvCuentasBancarias.Rows[e.RowIndex].Selected = true;
            }
        }
        #endregion
    }
}
