/*
 * Modal dialog for choosing customers of one shop and shop group, or for resolving a single known
 * customer id without user input. The constructor picks the shop scope. With an id it loads that
 * customer into the obClientes DTO; without one it binds the summary table to the grid. The Shown
 * handler then closes at once with OK or Cancel when an id was passed. Otherwise selecting rows
 * fills the public fields and lists the caller reads after OK, and Enter in the filter box reloads
 * and narrows the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Clientes;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalUsuarios : FormBase
    {
        /// <summary>
        /// Shared by the constructor and every handler; it holds the single-customer DTO and
        /// produces the summary tables.
        /// </summary>
        private CClientes obClientes = new CClientes(true);

        /// <summary>
        /// Called from the Shown handler to bring the dialog forward once TopMost has been cleared.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// Result fields; when several rows are selected they end up holding the values of the last
        /// row processed.
        /// </summary>
        public string strGrupoUsuario;
        public string strIdUsuario;
        public string strNombre;

        /// <summary>
        /// One entry per selected row, appended in the order SelectedRows enumerates them.
        /// </summary>
        public List<int> idClientesSeleccionados = new List<int>();
        public List<string> nombresClientesSeleccionados = new List<string>();

        /// <summary>
        /// Last table loaded from the database, restored to the grid when the filter box is
        /// emptied.
        /// </summary>
        private DataTable dtbClientes;
        private CXml obXml = new CXml();

        /// <summary>
        /// Passed on to frmGeneralClientes when the management form is opened.
        /// </summary>
        private bool esTpv;
        private int id_shop;
        private int id_shop_group;

        public frmModalUsuarios(bool TPV, string strIdUsuarioNew = null, int id_shopQuery = 0, int id_shop_groupQuery = 0)
        {
            esTpv = TPV;
            // InitializeComponent must run before cargarPlantilla and TranslateForm, because both
            // restyle or retranslate controls it creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.App);

            if (TPV)
            {
                // TPV mode takes the scope from the stored TPV object; Int32.Parse throws if those
                // settings are not numeric.
                id_shop = Int32.Parse(Properties.Settings.Default.obTPV.Id_shop);
                id_shop_group = Int32.Parse(Properties.Settings.Default.obTPV.Id_shop_group);
            }
            else
            {
                if (id_shopQuery != 0)
                {
                    id_shop = id_shopQuery;
                    // For example, id_shopQuery 3 with id_shop_groupQuery 0 gives shop 3 and the
                    // default shop group from settings.
                    id_shop_group = id_shop_groupQuery != 0 ? id_shop_groupQuery : Properties.Settings.Default.intIdShopGroup;
                }
                else
                {
                    id_shop = Properties.Settings.Default.intIdShop;
                    id_shop_group = Properties.Settings.Default.intIdShopGroup;
                }
            }

            // With an id the grid is left empty; cargarIdToDTO fills the DTO that the Shown
            // handler checks.
            if (strIdUsuarioNew != null)
            {
                strIdUsuario = strIdUsuarioNew;
                obClientes.obCustomerDTO.Id_customer = strIdUsuarioNew;
                obClientes.cargarIdToDTO();
            }
            else
            {
                dtbClientes = obClientes.cargarResumen(id_shop_group, id_shop);
                dgvClientes.DataSource = dtbClientes;
            }
        }

        private void btnGestionClientes_Click(object sender, EventArgs e)
        {
            // Without the permission nothing happens; after abrirModal returns, the summary is
            // reloaded so changes made there appear.
            if (!Tools.TienePermiso("--Datos de clientes", false, false, false))
                return;
            Cursor.Current = Cursors.WaitCursor;
            var frmUsuarios = new frmGeneralClientes(esTpv);
            Tools.abrirModal(frmUsuarios);
            dtbClientes = obClientes.cargarResumen(id_shop_group, id_shop);
            dgvClientes.DataSource = dtbClientes;
            frmUsuarios.Close();
        }

        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the dialog stays open.
            if (dgvClientes.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvClientes.SelectedRows)
                {
                    // Cell indexes follow the designer column order: 0 id, 1 lastname, 2
                    // firstname, 4 the hidden group column, so the name reads lastname then
                    // firstname; a null cell value throws here.
                    strNombre = row.Cells[1].Value.ToString() + " " + row.Cells[2].Value.ToString();
                    strIdUsuario = row.Cells[0].Value.ToString();
                    strGrupoUsuario = row.Cells[4].Value.ToString();

                    // Convert.ToInt32 throws if the id cell is not numeric.
                    idClientesSeleccionados.Add(Convert.ToInt32(strIdUsuario));
                    nombresClientesSeleccionados.Add(strNombre);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        //Cargar archivo xml de plantillas
        private void cargarPlantilla()
        {
            // Any failure shows its message and skips the remaining styling, but header
            // translation below still runs.
            try
            {
                //Carga información del formulario
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                // getElemento selects the section that the following getColor and getPropiedad
                // calls read, so each group of calls must follow its own getElemento.
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // The filter label reuses the same label section as the title bar label.
                lblFiltro.BackColor = obXml.getColor("BackColor");
                lblFiltro.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltro.ForeColor = obXml.getColor("ForeColor");


                //Carga controles
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("panelTextBox");
                pnlFiltro.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("textbox");
                txtFiltro.BackColor = obXml.getColor("BackColor");
                txtFiltro.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtFiltro.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("button");
                btnSeleccionarCliente.BackColor = obXml.getColor("BackColor");
                btnSeleccionarCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarCliente.ForeColor = obXml.getColor("ForeColor");
                btnGestionClientes.BackColor = obXml.getColor("BackColor");
                btnGestionClientes.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGestionClientes.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            // Designer header texts are translation keys, replaced here with their translated
            // values.
            foreach (DataGridViewColumn dgvc in dgvClientes.Columns)
                dgvc.HeaderText = PerformTranslate(dgvc.HeaderText, TranslationType.App);
        }

        private void frmModalUsuarios_Load(object sender, EventArgs e)
        {
            // TopMost is dropped once the dialog is visible so it does not stay above other
            // windows.
            TopMost = false;
            SetForegroundWindow(Handle);
            // An empty Firstname after cargarIdToDTO is treated as not found, giving Cancel;
            // otherwise the fields are copied from the DTO and the dialog returns OK.
            if (!String.IsNullOrEmpty(strIdUsuario))
            {
                if (obClientes.obCustomerDTO.Firstname != null && obClientes.obCustomerDTO.Firstname.Length > 0)
                {
                    strNombre = obClientes.obCustomerDTO.Firstname + " " + obClientes.obCustomerDTO.Lastname;
                    strIdUsuario = obClientes.obCustomerDTO.Id_customer;
                    strGrupoUsuario = obClientes.obCustomerDTO.Id_default_group;
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void txtFiltro_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers a search; other keys just edit the text.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                if (txtFiltro.TextLength > 0)
                {
                    string strTotalFilter = "";
                    // Split() splits on whitespace; two adjacent spaces yield an empty word, whose
                    // clause matches every row.
                    string[] strFilters = txtFiltro.Text.Split();
                    foreach (String strPalabra in strFilters)
                    {
                        // Backslashes are doubled before quotes so the quote escaping is not
                        // itself re-escaped.
                        string strPalabraSegura = strPalabra.Replace("\\", "\\\\").Replace("'", "''");
                        // Each word becomes one clause and all clauses are ANDed: "ana 12" needs a
                        // row matching "ana" in some column and "12" in some column.
                        strTotalFilter += " and(`id_customer` like '%" + strPalabraSegura + "%' or `firstname` like '%" + strPalabraSegura + "%' or `lastname` like '%" + strPalabraSegura + "%' or `email` like '%" + strPalabraSegura + "%')";
                    }
                    dtbClientes = obClientes.cargarResumen(id_shop_group, id_shop, strTotalFilter);
                    dgvClientes.DataSource = dtbClientes;
                    // Second pass in memory on the whole uppercased text rather than per word,
                    // also trying "firstname lastname"; the id is compared without uppercasing.
                    List<DataGridViewRow> resultado = dgvClientes.Rows.Cast<DataGridViewRow>()
                    .Select(item => new { item, apellidos = Convert.ToString(item.Cells[1].Value ?? string.Empty) })
                    .Select(a => new { a, id = Convert.ToString(a.item.Cells[0].Value ?? string.Empty) })
                    .Select(a => new { a, nombre = Convert.ToString(a.a.item.Cells[2].Value ?? string.Empty) })
                    .Select(a => new { a, mail = Convert.ToString(a.a.a.item.Cells[3].Value ?? string.Empty) })
                                .Where(a => a.a.a.id.Contains(txtFiltro.Text.ToUpper()) ||
                                    a.a.nombre.ToUpper().Contains(txtFiltro.Text.ToUpper()) ||
                                    a.a.a.a.apellidos.ToUpper().Contains(txtFiltro.Text.ToUpper()) ||
                                        ((a.a.nombre + " " + a.a.a.a.apellidos).ToUpper()).Contains(txtFiltro.Text.ToUpper()) ||
                                    a.mail.ToUpper().Contains(txtFiltro.Text.ToUpper()))
                    .Select(a => a.a.a.a.item)
                    .ToList();

                    // If the whole text matches no row, the grid keeps the database-filtered
                    // result.
                    if (resultado.Count > 0)
                        dgvClientes.DataSource = COperations.ConvertToDatatable(resultado, dtbClientes);
                }
                else
                {
                    // Enter on an empty box reloads the unfiltered summary.
                    dtbClientes = obClientes.cargarResumen(id_shop_group, id_shop);
                    dgvClientes.DataSource = dtbClientes;
                }
            }
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            // After a filtered Enter, dtbClientes holds the filtered table, so clearing the box
            // restores that table, not the full list.
            if (txtFiltro.Text.Length == 0)
                dgvClientes.DataSource = dtbClientes;
        }
    }
}
