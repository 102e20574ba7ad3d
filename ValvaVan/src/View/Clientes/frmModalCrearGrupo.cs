/*
 * Creates or edits a customer group in a modal dialog. The constructor builds the per-language
 * name list, styles and translates the controls, loads the group when an id is given, and binds
 * the shop and rate combos and the group's rate table. Load fills the price display combo and,
 * when editing, copies the stored values into the controls. While the dialog is open, the language
 * combo moves the name box between entries of lstGroupLangDTO, and the add, delete and manage
 * buttons edit tarifasGrupo, the table behind the grid. Saving copies the controls into the DTOs,
 * writes the group, and then rewrites its rate assignments from that table.
 */
namespace ValvaVan.View.Clientes
{
    using ValvaVan.AppResources.Operations;
    using ValvaVan.AppResources.Validations;
    using ValvaVan.Controller.Clientes;
    using ValvaVan.Model.DAO;
    using ValvaVan.Model.Object;
    using ValvaVan.Properties;
    using ValvaVan.SharedServices.Core.Classes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Modal dialog that creates a customer group, or edits one when built with an id. It keeps the
    /// group name per language, the discount, the price display method, whether prices are shown,
    /// and one price list per shop.
    /// </summary>
    public class frmModalCrearGrupo : FormBase
    {
        #region Variables                                            
        /// <summary>
        /// Set only by the constructor, and only when it gets an id. It decides whether save
        /// updates or inserts, whether Load copies stored values into the controls, and whether
        /// rellenarDTOs keeps Date_add or sets it to now.
        /// </summary>
        private bool blUpdate = false;
        /// <summary>
        /// The single group instance that every handler reads and writes. Its obGroupDTO and
        /// lstGroupLangDTO are what actualizar or guardar persist.
        /// </summary>
        private CGrupos obGrupo = new CGrupos();
        /// <summary>
        /// Supplies the starting list of language entries and the table bound to the language
        /// combo.
        /// </summary>
        private CLang<ps_group_langDTO> obLang = new CLang<ps_group_langDTO>();
        /// <summary>
        /// Supplies the rate rows, with description and id_rate, for the rate combo, both at start
        /// and after the rate manager closes.
        /// </summary>
        private ps_innova_rates_descriptionDAO obRatesDecription = new ps_innova_rates_descriptionDAO();
        /// <summary>
        /// Reads, deletes and inserts the group's shop-to-rate assignments.
        /// </summary>
        private ps_innova_rates_groupDAO obtarifasGrupo = new ps_innova_rates_groupDAO();
        /// <summary>
        /// Supplies the shop names and ids for the shop combo.
        /// </summary>
        private ps_shopDAO obtiendas = new ps_shopDAO();
        /// <summary>
        /// Reads the XML style template used by cargarPlantilla.
        /// </summary>
        private CXml obXml = new CXml();
        /// <summary>
        /// Id of the language whose name the name box is showing. It starts as the configured app
        /// language and only the language combo handler moves it. rellenarDTOs stores the box text
        /// under this id.
        /// </summary>
        private string strLenguajeActual;
        /// <summary>
        /// Holds one row per shop, with columns id_shop, nameshop, description and id_rate. It is
        /// bound to dgvTarifas, and the handlers treat a grid row index and a table row index as
        /// the same position.
        /// </summary>
        private DataTable tarifasGrupo;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlNombre;
        private System.Windows.Forms.TextBox txtNombreGrupo;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private DevComponents.DotNetBar.Controls.SwitchButton swcMostrarPrecios;
        private System.Windows.Forms.Label lblMostrarPrecios;
        private System.Windows.Forms.Label lblVisualizacionPrecios;
        private System.Windows.Forms.Panel pnlDescuento;
        private System.Windows.Forms.TextBox txtDescuento;
        private System.Windows.Forms.Label lblDescuento;
        private System.Windows.Forms.Panel pnlPrecio;
        private System.Windows.Forms.ComboBox cmbPrecio;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.GroupBox gpbTarifas;
        private System.Windows.Forms.Button btnEliminarTarifa;
        private System.Windows.Forms.Button btnAgregarTarifa;
        private System.Windows.Forms.Panel pnlSeleccionarTarifa;
        private System.Windows.Forms.ComboBox cmbSeleccionarTarifa;
        private System.Windows.Forms.Label lblSeleccionarTarifa;
        private System.Windows.Forms.Panel pnlSelecionarTienda;
        private System.Windows.Forms.ComboBox cmbSeleccionarTienda;
        private System.Windows.Forms.Label lblSelecionaTienda;
        private System.Windows.Forms.DataGridView dgvTarifas;
        private System.Windows.Forms.Button btnGestionaTarifa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIdShop;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNombreTienda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTarifa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIdRate;

        /// <summary>
        /// Only null is tested, so an empty string also switches to update mode and is passed to
        /// cargarIdToDTO as the id.
        /// </summary>
        public frmModalCrearGrupo(string strId = null)
        {
            // Creates the controls that every later step in the constructor uses, so it must run
            // first.
            this.InitializeComponent();
            this.DoubleBuffered = true;


            //Inicializamos la lista de lenguajes
            obGrupo.lstGroupLangDTO = obLang.getListLang();

            //Cargamos la apariciencia por xml
            this.cargarPlantilla();

            //Traductor
            this.TranslateForm(this, TranslationType.Publi);

            //Guardar el lenguaje inicial en caso de modificación
            this.strLenguajeActual = Settings.Default.strIdLang;


            //Miramos que tipo de operación es
            if (strId != null)
            {
                // Loading by id switches the dialog to update mode. Save then calls actualizar
                // instead of guardar, and Load fills the controls from the loaded group.
                this.blUpdate = true;
                this.obGrupo.cargarIdToDTO(strId);

            }
            else
            {
                // A new group shows prices by default. In update mode the stored value is applied
                // later, in Load.
                this.swcMostrarPrecios.Value = true;
            }

            // This must run after cargarIdToDTO so that Id_group is known when the group's current
            // price lists are read.
            this.cargarTarifas();
        }

        /// <summary>
        /// Agregar tarifa a dgv
        /// </summary>
        private void btnAgregarTarifa_Click(object sender, EventArgs e)
        {
            // Any other failure, for example an empty shop or price list combo whose SelectedValue
            // is null, is swallowed, and nothing is added.
            try
            {
                DataTable dbdatos;
                try
                {
                    // CopyToDataTable throws when Select matches no rows. The catch turns that
                    // into null, which here means the shop has no price list assigned yet.
                    dbdatos = tarifasGrupo.Select("id_shop = " + this.cmbSeleccionarTienda.SelectedValue.ToString()).CopyToDataTable();
                }
                catch
                {
                    dbdatos = null;
                }
                // A shop that is already listed gets its price list replaced rather than a second
                // row, so each shop keeps at most one price list.
                if (dbdatos != null)
                {
                    // Given the one-row-per-shop rule, at most one grid row matches the selected
                    // shop.
                    foreach (DataGridViewRow dgvRow in this.dgvTarifas.Rows)
                    {
                        if (dgvRow.Cells["dgcIdShop"].Value.ToString() == this.cmbSeleccionarTienda.SelectedValue.ToString())
                        {
                            // Only the rate cells change. The shop cells keep their values because
                            // the shop is the key used to find this row.
                            dgvRow.Cells["dgcTarifa"].Value = this.cmbSeleccionarTarifa.Text.ToString();
                            dgvRow.Cells["dgcIdRate"].Value = this.cmbSeleccionarTarifa.SelectedValue.ToString();

                            // The grid row index is reused as the index into tarifasGrupo. This
                            // relies on the grid being bound to that table in the same order;
                            // every column is NotSortable, so the user cannot reorder the rows.
                            var indexrow = dgvRow.Index;
                            // The table row at the same position gets the same shop and rate, so
                            // what btnGuardar later writes matches what the grid shows.
                            tarifasGrupo.Rows[indexrow]["id_shop"] = this.cmbSeleccionarTienda.SelectedValue.ToString();
                            tarifasGrupo.Rows[indexrow]["nameshop"] = this.cmbSeleccionarTienda.Text.ToString();
                            tarifasGrupo.Rows[indexrow]["description"] = this.cmbSeleccionarTarifa.Text.ToString();
                            tarifasGrupo.Rows[indexrow]["id_rate"] = this.cmbSeleccionarTarifa.SelectedValue.ToString();

                        }
                    }

                }
                else
                {
                    // The new row goes at the end of the table, which is the position the grid
                    // currently shows as its last row.
                    var indexrow = this.dgvTarifas.Rows.Count;
                    // NewRow only creates a row with the table's columns; the row is not part of
                    // the table until InsertAt.
                    var row = tarifasGrupo.NewRow();

                    // The four values come straight from the two combos and fill the same columns
                    // the grid binds to by DataPropertyName.
                    row["id_shop"] = this.cmbSeleccionarTienda.SelectedValue.ToString();
                    row["nameshop"] = this.cmbSeleccionarTienda.Text.ToString();
                    row["description"] = this.cmbSeleccionarTarifa.Text.ToString();
                    row["id_rate"] = this.cmbSeleccionarTarifa.SelectedValue.ToString();

                    // For example, with two assignments shown indexrow is 2, so the new row lands
                    // third, right after them.
                    tarifasGrupo.Rows.InsertAt(row, indexrow);
                    // The data source is assigned again so the grid picks up the added row.
                    this.dgvTarifas.DataSource = tarifasGrupo;

                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Eliminar tarifa
        /// </summary>
        private void btnEliminarTarifa_Click(object sender, EventArgs e)
        {
            // SelectedRows counts only rows selected as a whole, for example through the row
            // header. A selected cell alone leaves it empty and leads to the message branch.
            if (this.dgvTarifas.SelectedRows.Count > 0)
            {
                // Only the first selected row is removed. Its index matches the table row for the
                // same reason as when adding.
                var row = this.dgvTarifas.SelectedRows[0].Index;
                // RemoveAt takes the row out of the collection instead of only marking it deleted,
                // so the save loop in btnGuardar no longer sees it.
                tarifasGrupo.Rows.RemoveAt(row);
                // As in the add handler, the data source is set again so the grid redraws from the
                // changed table.
                this.dgvTarifas.DataSource = tarifasGrupo;
            }
            else
            {
                //mensaje
                MessageBox.Show(this.PerformTranslate("COM_SELECIONE_PRIMERO_UNA_TARIFA", TranslationType.Publi, 0), "ValvaVan", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Gestion de tarifas
        /// </summary>
        private void btnGestionaTarifa_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers opening the manager and reloading the rate list.
                Cursor.Current = Cursors.WaitCursor;
                // Opens the price list manager modally. The lines below run only after it closes,
                // so the combo reflects rates created or deleted there.
                Tools.abrirModal(new Tpv.frmGeneralTarifas());
                // The reloaded list is kept in tarifaciclo so the loop below can check each
                // assigned rate against what still exists.
                var tarifaciclo = obRatesDecription.selectDescripcionesTarifasListado();
                this.cmbSeleccionarTarifa.DataSource = tarifaciclo;
                this.cmbSeleccionarTarifa.DisplayMember = "description";
                this.cmbSeleccionarTarifa.ValueMember = "id_rate";

                // The loop walks backwards because deleting a row shifts the indexes of the rows
                // after it.
                for (int i = this.dgvTarifas.Rows.Count - 1; i >= 0; i--)
                {
                   DataTable vdata;
                    try
                    {
                        // An assigned rate that no longer exists in the reloaded list makes Select
                        // match nothing, so CopyToDataTable throws and vdata becomes null.
                        vdata = tarifaciclo.Select("id_rate = " + this.dgvTarifas.Rows[i].Cells["dgcIdRate"].Value.ToString()).CopyToDataTable();                        
                    }
                    catch
                    {
                        vdata = null;
                    }

                    if (vdata == null)
                    {
                        // Selecting the row first lets the delete button's handler, which acts on
                        // SelectedRows[0], remove the stale assignment.
                        this.dgvTarifas.Rows[i].Selected = true;
                        // PerformClick raises the delete button's Click event right away, which
                        // removes the table row at SelectedRows[0]. For example, with rows 0 to 2
                        // and row 1 stale, row 2 is kept, row 1 is removed, and row 0 is still at
                        // index 0 for the last pass.
                        this.btnEliminarTarifa.PerformClick();
                    }
                }
            }
            catch (Exception B)
            {
                // A failure stops the loop, and any assignments already removed stay removed from
                // the table.
                MessageBox.Show(B.Message);
            }
        }

        /// <summary>
        /// Evento guardar o actualizar el grupo
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Copies the controls into the DTOs first, so the name typed for the current language
            // is included in the check below.
            this.rellenarDTOs();
            // For example, with two languages and only the first ever shown in the box, the second
            // is saved with the same text as the first.
            foreach (ps_group_langDTO ob in this.obGrupo.lstGroupLangDTO)
            {
                // Any language still without a name takes the text in the name box. This way every
                // language row is saved with a name.
                if (ob.Name == null || CValidations.isVoid(ob.Name))
                {
                    ob.Name = this.txtNombreGrupo.Text;
                }
            }

            // The group data is the same for both writes; only Date_add, set earlier in
            // rellenarDTOs, depends on the mode.
            if (this.blUpdate)
            {
                this.obGrupo.actualizar();
            }
            else
            {
                this.obGrupo.guardar();
            }
            #region d
            // Existing price list assignments for the group are deleted and then re-inserted from
            // the table, so the saved set always mirrors the grid. For a new group, Id_group must
            // already have been set by guardar for this to match.
            this.obtarifasGrupo.borrarGrupoTarifa(this.obGrupo.obGroupDTO.Id_group);
            // With an empty table the loop is skipped. The group then ends with no rate
            // assignments, because the delete above has already run.
            if (this.tarifasGrupo.Rows.Count > 0)
            {
                foreach (DataRow row in this.tarifasGrupo.Rows)
                {
                    // Each table row becomes one assignment of its id_rate to this group for its
                    // id_shop. All values are passed as strings.
                    this.obtarifasGrupo.guardaGrupoTarifa(this.obGrupo.obGroupDTO.Id_group, row["id_rate"].ToString(), row["id_shop"].ToString());
                }
            }
            #endregion

            // An OK result tells the code that opened the dialog that the group was saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Función para cargar la plantilla
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {

                // Visual styling comes from an XML template. Each getElemento call selects the
                // section that the following getColor and getPropiedad reads refer to.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                this.obXml.getElemento("formulario");

                this.BackColor = this.obXml.getColor("BackColor");
                // The icon comes from the project resources rather than the template and replaces
                // the one set in InitializeComponent.
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                // This section's colors and font apply to every label, the rate group box and the
                // title label inside mshFormulario.
                this.obXml.getElemento("label");
                this.lblNombre.BackColor = obXml.getColor("BackColor");
                // The font family and size come from the template, but the style is fixed here:
                // bold for labels, text boxes and buttons, regular for the combo boxes.
                this.lblNombre.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.lblNombre.ForeColor = obXml.getColor("ForeColor");

                this.lblMostrarPrecios.BackColor = obXml.getColor("BackColor");
                this.lblMostrarPrecios.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.lblMostrarPrecios.ForeColor = obXml.getColor("ForeColor");

                this.lblDescuento.BackColor = obXml.getColor("BackColor");
                this.lblDescuento.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.lblDescuento.ForeColor = obXml.getColor("ForeColor");

                this.lblNombre.BackColor = obXml.getColor("BackColor");
                this.lblNombre.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.lblNombre.ForeColor = obXml.getColor("ForeColor");

                #region add
                this.lblSelecionaTienda.BackColor = obXml.getColor("BackColor");
                this.lblSelecionaTienda.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.lblSelecionaTienda.ForeColor = this.obXml.getColor("ForeColor");

                this.lblSeleccionarTarifa.BackColor = this.obXml.getColor("BackColor");
                this.lblSeleccionarTarifa.Font = new Font(this.obXml.getPropiedad("Font"), ((float)obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.lblSeleccionarTarifa.ForeColor = this.obXml.getColor("ForeColor");

                this.gpbTarifas.BackColor = this.obXml.getColor("BackColor");
                this.gpbTarifas.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.gpbTarifas.ForeColor = this.obXml.getColor("ForeColor");
                #endregion

                this.lblVisualizacionPrecios.BackColor = this.obXml.getColor("BackColor");
                this.lblVisualizacionPrecios.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.lblVisualizacionPrecios.ForeColor = this.obXml.getColor("ForeColor");


                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                // This section styles both text boxes and all four combo boxes.
                this.obXml.getElemento("textbox");
                this.txtNombreGrupo.BackColor = obXml.getColor("BackColor");
                this.txtNombreGrupo.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.txtNombreGrupo.ForeColor = obXml.getColor("ForeColor");

                this.cmbLang.BackColor = this.obXml.getColor("BackColor");
                this.cmbLang.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Regular);
                this.cmbLang.ForeColor = this.obXml.getColor("ForeColor");

                this.cmbPrecio.BackColor = this.obXml.getColor("BackColor");
                this.cmbPrecio.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Regular);
                this.cmbPrecio.ForeColor = this.obXml.getColor("ForeColor");

                #region add
                this.cmbSeleccionarTarifa.BackColor = this.obXml.getColor("BackColor");
                this.cmbSeleccionarTarifa.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Regular);
                this.cmbSeleccionarTarifa.ForeColor = this.obXml.getColor("ForeColor");

                this.cmbSeleccionarTienda.BackColor = this.obXml.getColor("BackColor");
                this.cmbSeleccionarTienda.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Regular);
                this.cmbSeleccionarTienda.ForeColor = this.obXml.getColor("ForeColor");
                #endregion

                this.txtDescuento.BackColor = this.obXml.getColor("BackColor");
                this.txtDescuento.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.txtDescuento.ForeColor = this.obXml.getColor("ForeColor");


                //Panel text                
                this.obXml.getElemento("panelTextBox");
                // Image.FromFile throws if the configured file is missing. The catch at the end
                // then shows the message, and every style step after the failure is skipped.
                this.pnlNombre.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                // pnlNombre, pnlLang and pnlPrecio share the panelTextBox image. Each FromFile
                // call loads its own copy of the file.
                this.pnlLang.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlPrecio.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));


                //Panel numerico
                this.obXml.getElemento("panelNumerico");
                // The discount panel uses a separate image from the panelNumerico section.
                this.pnlDescuento.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                //Botones
                this.obXml.getElemento("button");
                // This section applies to the save button and the three rate buttons.
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");

                #region add
                this.btnAgregarTarifa.BackColor = this.obXml.getColor("BackColor");
                this.btnAgregarTarifa.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), FontStyle.Bold);
                this.btnAgregarTarifa.ForeColor = this.obXml.getColor("ForeColor");


                this.btnEliminarTarifa.BackColor = this.obXml.getColor("BackColor");
                this.btnEliminarTarifa.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), FontStyle.Bold);
                this.btnEliminarTarifa.ForeColor = this.obXml.getColor("ForeColor");

                this.btnGestionaTarifa.BackColor = this.obXml.getColor("BackColor");
                this.btnGestionaTarifa.Font = new Font(this.obXml.getPropiedad("Font"), ((float)this.obXml.getPropiedadNumerica("FontSize")), FontStyle.Bold);
                this.btnGestionaTarifa.ForeColor = this.obXml.getColor("ForeColor");
                #endregion

            }
            catch (Exception B)
            {
                // A styling failure is reported but does not stop the dialog from opening.
                MessageBox.Show(B.Message);
            }
        }

        /// <summary>
        /// cargarTarifas
        /// </summary>
        private void cargarTarifas()
        {
            // The shop combo shows the name and returns id_shop. Those two values fill id_shop and
            // nameshop when a rate is added.
            this.cmbSeleccionarTienda.DataSource = this.obtiendas.selectNombreId();
            this.cmbSeleccionarTienda.DisplayMember = "name";
            this.cmbSeleccionarTienda.ValueMember = "id_shop";
            // The rate combo shows the description and returns id_rate, which fill the other two
            // columns of a new row.
            this.cmbSeleccionarTarifa.DataSource = this.obRatesDecription.selectDescripcionesTarifasListado();
            this.cmbSeleccionarTarifa.DisplayMember = "description";
            this.cmbSeleccionarTarifa.ValueMember = "id_rate";

            // The table loaded here is the single source both for the grid and for what btnGuardar
            // writes back.
            this.tarifasGrupo = this.obtarifasGrupo.selectGrupoTarifas(this.obGrupo.obGroupDTO.Id_group);
            // The grid columns map to the table by DataPropertyName. The id_shop and id_rate
            // columns are hidden, but the handlers read them through the cell names dgcIdShop and
            // dgcIdRate.
            this.dgvTarifas.DataSource = tarifasGrupo;

        }


        /// <summary>
        /// Evento cuando cambia el combo del idioma
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires while the combo is being bound, when SelectedValue
            // is not yet a plain id. The numeric check skips those calls.
            if (this.cmbLang.SelectedValue != null && CValidations.isDecimal(this.cmbLang.SelectedValue.ToString()))
            {
                //Guardamos nombre anterior
                this.obGrupo.lstGroupLangDTO.Find(x => x.Id_lang == this.strLenguajeActual).Name = this.txtNombreGrupo.Text;

                //Nuevo idioma
                ps_group_langDTO nuevaentrada = this.obGrupo.lstGroupLangDTO.Find(i => i.Id_lang == this.cmbLang.SelectedValue.ToString());
                // If the new language has no name yet, it inherits the name typed for the previous
                // one. Otherwise the box shows that language's own stored name.
                if (nuevaentrada.Name == null || nuevaentrada.Name.Length == 0)
                {
                    // For example, if the box holds "VIP" for language 1 and language 2 has no
                    // name, switching to 2 stores "VIP" under 2 and leaves the box text as it is.
                    nuevaentrada.Name = this.txtNombreGrupo.Text;
                }
                else
                {
                    // The text in the box has already been stored under the previous language
                    // above, so replacing it here loses nothing.
                    this.txtNombreGrupo.Text = nuevaentrada.Name;
                }
                // From here on, the name box belongs to the newly chosen language.
                this.strLenguajeActual = nuevaentrada.Id_lang;
            }
        }
        /// <summary>
        /// Runs on the form's Load event, after the constructor, so blUpdate, obGroupDTO and
        /// tarifasGrupo are already set.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, System.EventArgs e)
        {
            //Cargamos el combo de idiomas
            this.cmbLang.DataSource = this.obLang.getLangsDataTable();
            // The combo shows the language name, and SelectedValue gives id_lang, the key that the
            // handler and rellenarDTOs match against Id_lang.
            this.cmbLang.DisplayMember = "name";
            this.cmbLang.ValueMember = "id_lang";

            //Forrmarto de precios
            System.Data.DataTable tabla = new System.Data.DataTable();
            // Price display options are built in code. Valor "0" means taxes included and "1"
            // means taxes excluded, in that row order.
            tabla.Columns.Add("Nombre");
            tabla.Columns.Add("Valor");
            // The rows are added in order, so "0" sits at index 0 and "1" at index 1.
            DataRow row = tabla.NewRow();
            row["Nombre"] = this.PerformTranslate("CLI_IMPUESTOS_INCLUIDOS", TranslationType.Publi, 0);
            row["Valor"] = "0";
            tabla.Rows.Add(row);
            row = tabla.NewRow();
            row["Nombre"] = this.PerformTranslate("CLI_NO_IMPUESTOS", TranslationType.Publi, 0);
            row["Valor"] = "1";
            tabla.Rows.Add(row);
            this.cmbPrecio.DataSource = tabla;
            this.cmbPrecio.DisplayMember = "Nombre";
            // rellenarDTOs saves this combo's SelectedIndex, not its value. Because of the row
            // order above, index 0 saves "0" and index 1 saves "1", the same strings this combo
            // uses as values.
            this.cmbPrecio.ValueMember = "Valor";

            //Formateamos en caso de modificacion
            if (this.blUpdate)
            {
                // Shows the stored display method. This only matches a row when it is stored as
                // "0" or "1".
                this.cmbPrecio.SelectedValue = this.obGrupo.obGroupDTO.Price_display_method;
                // The discount is shown as stored text. rellenarDTOs writes the box text back
                // unchanged, so an unedited value keeps the same string.
                this.txtDescuento.Text = this.obGrupo.obGroupDTO.Reduction;
                // Show_prices may be stored as "1" or as "True". Both are read as shown; any other
                // value turns the switch off.
                this.swcMostrarPrecios.ValueObject = this.obGrupo.obGroupDTO.Show_prices.ToString();
                if (this.obGrupo.obGroupDTO.Show_prices == "1" || this.obGrupo.obGroupDTO.Show_prices == "True")
                {
                    this.swcMostrarPrecios.Value = true;
                }
                else
                {
                    this.swcMostrarPrecios.Value = false;
                }

                //SE CARGA DE UN IDIOMA O DE OTRO
                ps_group_langDTO encontrado = this.obGrupo.lstGroupLangDTO.Find(i => i.Id_lang == this.strLenguajeActual);
                // The stored name is shown only if one exists for the starting language; otherwise
                // the box keeps its current text.
                if (encontrado.Name != null && encontrado.Name.Length != 0)
                {
                    this.txtNombreGrupo.Text = encontrado.Name;
                }
            }
            // Setting the combo fires cmbLang_SelectedIndexChanged with the same language. That
            // stores the box text under it and leaves strLenguajeActual unchanged.
            Tools.seleccionarValor(this.cmbLang, this.strLenguajeActual);
        }

        /// <summary>
        /// Rellena grupos
        /// </summary>
        private void rellenarDTOs()
        {
            //idioma selecionado
            this.obGrupo.lstGroupLangDTO.Find(x => x.Id_lang == this.strLenguajeActual).Name = this.txtNombreGrupo.Text;
            //Datos comunes
            this.obGrupo.obGroupDTO.Price_display_method = this.cmbPrecio.SelectedIndex.ToString();
            this.obGrupo.obGroupDTO.Reduction = this.txtDescuento.Text;
            // ValueObject gives "True" or "False", the ValueTrue and ValueFalse strings set on the
            // switch.
            this.obGrupo.obGroupDTO.Show_prices = this.swcMostrarPrecios.ValueObject.ToString();

            // Convert.ToDateTime throws if Date_add cannot be parsed. Nothing catches it here or
            // in btnGuardar, so the save stops before anything is written.
            if (!this.blUpdate)
            {
                // Date_add is set to the current time only when the group is created.
                this.obGrupo.obGroupDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            }
            else
            {
                // On update, the original creation date is parsed and re-formatted for MySQL, so
                // it keeps its value in the format that CTime produces.
                this.obGrupo.obGroupDTO.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(this.obGrupo.obGroupDTO.Date_add));
            }
            // Date_upd always takes the current time, both on create and on update.
            this.obGrupo.obGroupDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);

        }

        /// <summary>
        /// The components container owns stlGrid, so disposing it releases the style manager before
        /// the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control texts such as CLI_GUARDAR are keys like those passed to PerformTranslate; they
        /// are set here, before the constructor calls TranslateForm. cargarPlantilla later replaces
        /// many of the colors and fonts set here. In the grid, user sorting is turned off and rows
        /// can be added or deleted only through the buttons, which keeps grid rows and table rows
        /// in the same order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvaVan.View.Clientes.frmModalCrearGrupo));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.gpbTarifas = new System.Windows.Forms.GroupBox();
            this.btnGestionaTarifa = new System.Windows.Forms.Button();
            this.btnEliminarTarifa = new System.Windows.Forms.Button();
            this.btnAgregarTarifa = new System.Windows.Forms.Button();
            this.pnlSeleccionarTarifa = new System.Windows.Forms.Panel();
            this.cmbSeleccionarTarifa = new System.Windows.Forms.ComboBox();
            this.lblSeleccionarTarifa = new System.Windows.Forms.Label();
            this.pnlSelecionarTienda = new System.Windows.Forms.Panel();
            this.cmbSeleccionarTienda = new System.Windows.Forms.ComboBox();
            this.lblSelecionaTienda = new System.Windows.Forms.Label();
            this.dgvTarifas = new System.Windows.Forms.DataGridView();
            this.dgcIdShop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNombreTienda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTarifa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIdRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPrecio = new System.Windows.Forms.Panel();
            this.cmbPrecio = new System.Windows.Forms.ComboBox();
            this.lblVisualizacionPrecios = new System.Windows.Forms.Label();
            this.swcMostrarPrecios = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblMostrarPrecios = new System.Windows.Forms.Label();
            this.pnlDescuento = new System.Windows.Forms.Panel();
            this.txtDescuento = new System.Windows.Forms.TextBox();
            this.lblDescuento = new System.Windows.Forms.Label();
            this.pnlLang = new System.Windows.Forms.Panel();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlNombre = new System.Windows.Forms.Panel();
            this.txtNombreGrupo = new System.Windows.Forms.TextBox();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.gpbTarifas.SuspendLayout();
            this.pnlSeleccionarTarifa.SuspendLayout();
            this.pnlSelecionarTienda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarifas)).BeginInit();
            this.pnlPrecio.SuspendLayout();
            this.pnlDescuento.SuspendLayout();
            this.pnlLang.SuspendLayout();
            this.pnlNombre.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(333, 466);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "CLI_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(8, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(123, 15);
            this.lblNombre.TabIndex = 54;
            this.lblNombre.Text = "CLI_NOMBRE_GRUPO";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.gpbTarifas);
            this.pnlPrincipal.Controls.Add(this.pnlPrecio);
            this.pnlPrincipal.Controls.Add(this.lblVisualizacionPrecios);
            this.pnlPrincipal.Controls.Add(this.swcMostrarPrecios);
            this.pnlPrincipal.Controls.Add(this.lblMostrarPrecios);
            this.pnlPrincipal.Controls.Add(this.pnlDescuento);
            this.pnlPrincipal.Controls.Add(this.lblDescuento);
            this.pnlPrincipal.Controls.Add(this.pnlLang);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.pnlNombre);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblNombre);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(412, 496);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // gpbTarifas
            // 
            this.gpbTarifas.Controls.Add(this.btnGestionaTarifa);
            this.gpbTarifas.Controls.Add(this.btnEliminarTarifa);
            this.gpbTarifas.Controls.Add(this.btnAgregarTarifa);
            this.gpbTarifas.Controls.Add(this.pnlSeleccionarTarifa);
            this.gpbTarifas.Controls.Add(this.lblSeleccionarTarifa);
            this.gpbTarifas.Controls.Add(this.pnlSelecionarTienda);
            this.gpbTarifas.Controls.Add(this.lblSelecionaTienda);
            this.gpbTarifas.Controls.Add(this.dgvTarifas);
            this.gpbTarifas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.gpbTarifas.Location = new System.Drawing.Point(11, 226);
            this.gpbTarifas.Name = "gpbTarifas";
            this.gpbTarifas.Size = new System.Drawing.Size(390, 234);
            this.gpbTarifas.TabIndex = 81;
            this.gpbTarifas.TabStop = false;
            this.gpbTarifas.Text = "CLI_ASIGNAR_TARIFAS";
            // 
            // btnGestionaTarifa
            // 
            this.btnGestionaTarifa.BackColor = System.Drawing.Color.Transparent;
            this.btnGestionaTarifa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGestionaTarifa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGestionaTarifa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGestionaTarifa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGestionaTarifa.Location = new System.Drawing.Point(11, 92);
            this.btnGestionaTarifa.Name = "btnGestionaTarifa";
            this.btnGestionaTarifa.Size = new System.Drawing.Size(120, 25);
            this.btnGestionaTarifa.TabIndex = 88;
            this.btnGestionaTarifa.Text = "CLI_GESTION_TARIFAS";
            this.btnGestionaTarifa.UseVisualStyleBackColor = false;
            this.btnGestionaTarifa.Click += new System.EventHandler(this.btnGestionaTarifa_Click);
            // 
            // btnEliminarTarifa
            // 
            this.btnEliminarTarifa.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminarTarifa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEliminarTarifa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEliminarTarifa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnEliminarTarifa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminarTarifa.Location = new System.Drawing.Point(288, 92);
            this.btnEliminarTarifa.Name = "btnEliminarTarifa";
            this.btnEliminarTarifa.Size = new System.Drawing.Size(68, 25);
            this.btnEliminarTarifa.TabIndex = 87;
            this.btnEliminarTarifa.Text = "CLI_ELIMINAR";
            this.btnEliminarTarifa.UseVisualStyleBackColor = false;
            this.btnEliminarTarifa.Click += new System.EventHandler(this.btnEliminarTarifa_Click);
            // 
            // btnAgregarTarifa
            // 
            this.btnAgregarTarifa.BackColor = System.Drawing.Color.Transparent;
            this.btnAgregarTarifa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAgregarTarifa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgregarTarifa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnAgregarTarifa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAgregarTarifa.Location = new System.Drawing.Point(199, 92);
            this.btnAgregarTarifa.Name = "btnAgregarTarifa";
            this.btnAgregarTarifa.Size = new System.Drawing.Size(68, 25);
            this.btnAgregarTarifa.TabIndex = 86;
            this.btnAgregarTarifa.Text = "CLI_AGREGAR";
            this.btnAgregarTarifa.UseVisualStyleBackColor = false;
            this.btnAgregarTarifa.Click += new System.EventHandler(this.btnAgregarTarifa_Click);
            // 
            // pnlSeleccionarTarifa
            // 
            this.pnlSeleccionarTarifa.Controls.Add(this.cmbSeleccionarTarifa);
            this.pnlSeleccionarTarifa.Location = new System.Drawing.Point(167, 52);
            this.pnlSeleccionarTarifa.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSeleccionarTarifa.Name = "pnlSeleccionarTarifa";
            this.pnlSeleccionarTarifa.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSeleccionarTarifa.Size = new System.Drawing.Size(215, 28);
            this.pnlSeleccionarTarifa.TabIndex = 81;
            // 
            // cmbSeleccionarTarifa
            // 
            this.cmbSeleccionarTarifa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSeleccionarTarifa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeleccionarTarifa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSeleccionarTarifa.FormattingEnabled = true;
            this.cmbSeleccionarTarifa.IntegralHeight = false;
            this.cmbSeleccionarTarifa.ItemHeight = 15;
            this.cmbSeleccionarTarifa.Location = new System.Drawing.Point(3, 3);
            this.cmbSeleccionarTarifa.Name = "cmbSeleccionarTarifa";
            this.cmbSeleccionarTarifa.Size = new System.Drawing.Size(209, 23);
            this.cmbSeleccionarTarifa.TabIndex = 4;
            // 
            // lblSeleccionarTarifa
            // 
            this.lblSeleccionarTarifa.AutoSize = true;
            this.lblSeleccionarTarifa.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSeleccionarTarifa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSeleccionarTarifa.Location = new System.Drawing.Point(6, 58);
            this.lblSeleccionarTarifa.Name = "lblSeleccionarTarifa";
            this.lblSeleccionarTarifa.Size = new System.Drawing.Size(145, 15);
            this.lblSeleccionarTarifa.TabIndex = 84;
            this.lblSeleccionarTarifa.Text = "CLI_SELECCIONAR_TARIFA";
            this.lblSeleccionarTarifa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSelecionarTienda
            // 
            this.pnlSelecionarTienda.Controls.Add(this.cmbSeleccionarTienda);
            this.pnlSelecionarTienda.Location = new System.Drawing.Point(167, 13);
            this.pnlSelecionarTienda.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSelecionarTienda.Name = "pnlSelecionarTienda";
            this.pnlSelecionarTienda.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSelecionarTienda.Size = new System.Drawing.Size(215, 28);
            this.pnlSelecionarTienda.TabIndex = 82;
            // 
            // cmbSeleccionarTienda
            // 
            this.cmbSeleccionarTienda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSeleccionarTienda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeleccionarTienda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSeleccionarTienda.FormattingEnabled = true;
            this.cmbSeleccionarTienda.IntegralHeight = false;
            this.cmbSeleccionarTienda.ItemHeight = 15;
            this.cmbSeleccionarTienda.Location = new System.Drawing.Point(3, 3);
            this.cmbSeleccionarTienda.Name = "cmbSeleccionarTienda";
            this.cmbSeleccionarTienda.Size = new System.Drawing.Size(209, 23);
            this.cmbSeleccionarTienda.TabIndex = 4;
            // 
            // lblSelecionaTienda
            // 
            this.lblSelecionaTienda.AutoSize = true;
            this.lblSelecionaTienda.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSelecionaTienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSelecionaTienda.Location = new System.Drawing.Point(6, 19);
            this.lblSelecionaTienda.Name = "lblSelecionaTienda";
            this.lblSelecionaTienda.Size = new System.Drawing.Size(149, 15);
            this.lblSelecionaTienda.TabIndex = 85;
            this.lblSelecionaTienda.Text = "CLI_SELECCIONAR_TIENDA";
            this.lblSelecionaTienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvTarifas
            // 
            this.dgvTarifas.AllowUserToAddRows = false;
            this.dgvTarifas.AllowUserToDeleteRows = false;
            this.dgvTarifas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTarifas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcIdShop,
            this.dgcNombreTienda,
            this.dgcTarifa,
            this.dgcIdRate});
            this.dgvTarifas.Location = new System.Drawing.Point(11, 121);
            this.dgvTarifas.Name = "dgvTarifas";
            this.dgvTarifas.Size = new System.Drawing.Size(368, 96);
            this.dgvTarifas.TabIndex = 83;
            // 
            // dgcIdShop
            // 
            this.dgcIdShop.DataPropertyName = "id_shop";
            this.dgcIdShop.HeaderText = "idShop";
            this.dgcIdShop.Name = "dgcIdShop";
            this.dgcIdShop.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcIdShop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcIdShop.Visible = false;
            // 
            // dgcNombreTienda
            // 
            this.dgcNombreTienda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNombreTienda.DataPropertyName = "nameshop";
            this.dgcNombreTienda.HeaderText = "CLI_TIENDA";
            this.dgcNombreTienda.Name = "dgcNombreTienda";
            this.dgcNombreTienda.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNombreTienda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcTarifa
            // 
            this.dgcTarifa.DataPropertyName = "description";
            this.dgcTarifa.HeaderText = "CLI_TARIFA";
            this.dgcTarifa.Name = "dgcTarifa";
            this.dgcTarifa.ReadOnly = true;
            this.dgcTarifa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTarifa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcTarifa.Width = 150;
            // 
            // dgcIdRate
            // 
            this.dgcIdRate.DataPropertyName = "id_rate";
            this.dgcIdRate.HeaderText = "idRate";
            this.dgcIdRate.Name = "dgcIdRate";
            this.dgcIdRate.ReadOnly = true;
            this.dgcIdRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcIdRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcIdRate.Visible = false;
            // 
            // pnlPrecio
            // 
            this.pnlPrecio.Controls.Add(this.cmbPrecio);
            this.pnlPrecio.Location = new System.Drawing.Point(170, 146);
            this.pnlPrecio.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrecio.Name = "pnlPrecio";
            this.pnlPrecio.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPrecio.Size = new System.Drawing.Size(231, 28);
            this.pnlPrecio.TabIndex = 4;
            // 
            // cmbPrecio
            // 
            this.cmbPrecio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPrecio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrecio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPrecio.FormattingEnabled = true;
            this.cmbPrecio.IntegralHeight = false;
            this.cmbPrecio.ItemHeight = 13;
            this.cmbPrecio.Location = new System.Drawing.Point(3, 3);
            this.cmbPrecio.Name = "cmbPrecio";
            this.cmbPrecio.Size = new System.Drawing.Size(225, 21);
            this.cmbPrecio.TabIndex = 4;
            // 
            // lblVisualizacionPrecios
            // 
            this.lblVisualizacionPrecios.AutoSize = true;
            this.lblVisualizacionPrecios.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVisualizacionPrecios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblVisualizacionPrecios.Location = new System.Drawing.Point(8, 152);
            this.lblVisualizacionPrecios.Name = "lblVisualizacionPrecios";
            this.lblVisualizacionPrecios.Size = new System.Drawing.Size(164, 15);
            this.lblVisualizacionPrecios.TabIndex = 78;
            this.lblVisualizacionPrecios.Text = "CLI_VISUALIZACION_PRECIOS";
            this.lblVisualizacionPrecios.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcMostrarPrecios
            // 
            this.swcMostrarPrecios.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcMostrarPrecios.Location = new System.Drawing.Point(170, 182);
            this.swcMostrarPrecios.Name = "swcMostrarPrecios";
            this.swcMostrarPrecios.Size = new System.Drawing.Size(66, 22);
            this.swcMostrarPrecios.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.swcMostrarPrecios.TabIndex = 5;
            this.swcMostrarPrecios.ValueFalse = "False";
            this.swcMostrarPrecios.ValueObject = "False";
            this.swcMostrarPrecios.ValueTrue = "True";
            // 
            // lblMostrarPrecios
            // 
            this.lblMostrarPrecios.AutoSize = true;
            this.lblMostrarPrecios.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMostrarPrecios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMostrarPrecios.Location = new System.Drawing.Point(8, 186);
            this.lblMostrarPrecios.Name = "lblMostrarPrecios";
            this.lblMostrarPrecios.Size = new System.Drawing.Size(134, 15);
            this.lblMostrarPrecios.TabIndex = 75;
            this.lblMostrarPrecios.Text = "CLI_MOSTRAR_PRECIOS";
            this.lblMostrarPrecios.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDescuento
            // 
            this.pnlDescuento.Controls.Add(this.txtDescuento);
            this.pnlDescuento.Location = new System.Drawing.Point(170, 110);
            this.pnlDescuento.Name = "pnlDescuento";
            this.pnlDescuento.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDescuento.Size = new System.Drawing.Size(81, 28);
            this.pnlDescuento.TabIndex = 3;
            // 
            // txtDescuento
            // 
            this.txtDescuento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescuento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescuento.Location = new System.Drawing.Point(8, 6);
            this.txtDescuento.Margin = new System.Windows.Forms.Padding(5);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.Size = new System.Drawing.Size(65, 13);
            this.txtDescuento.TabIndex = 3;
            this.txtDescuento.Text = "0";
            this.txtDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDescuento
            // 
            this.lblDescuento.AutoSize = true;
            this.lblDescuento.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescuento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDescuento.Location = new System.Drawing.Point(8, 116);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(94, 15);
            this.lblDescuento.TabIndex = 65;
            this.lblDescuento.Text = "CLI_DESCUENTO";
            this.lblDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlLang
            // 
            this.pnlLang.Controls.Add(this.cmbLang);
            this.pnlLang.Location = new System.Drawing.Point(170, 74);
            this.pnlLang.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLang.Name = "pnlLang";
            this.pnlLang.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLang.Size = new System.Drawing.Size(231, 28);
            this.pnlLang.TabIndex = 2;
            // 
            // cmbLang
            // 
            this.cmbLang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.IntegralHeight = false;
            this.cmbLang.ItemHeight = 13;
            this.cmbLang.Location = new System.Drawing.Point(3, 3);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(225, 21);
            this.cmbLang.TabIndex = 2;
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.cmbLang_SelectedIndexChanged);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(412, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // pnlNombre
            // 
            this.pnlNombre.Controls.Add(this.txtNombreGrupo);
            this.pnlNombre.Location = new System.Drawing.Point(170, 39);
            this.pnlNombre.Name = "pnlNombre";
            this.pnlNombre.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlNombre.Size = new System.Drawing.Size(231, 28);
            this.pnlNombre.TabIndex = 1;
            // 
            // txtNombreGrupo
            // 
            this.txtNombreGrupo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNombreGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombreGrupo.Location = new System.Drawing.Point(8, 6);
            this.txtNombreGrupo.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombreGrupo.Name = "txtNombreGrupo";
            this.txtNombreGrupo.Size = new System.Drawing.Size(215, 13);
            this.txtNombreGrupo.TabIndex = 1;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204))))));
            // 
            // frmModalCrearGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(422, 506);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCrearGrupo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLI_CREAR_GRUPO";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.gpbTarifas.ResumeLayout(false);
            this.gpbTarifas.PerformLayout();
            this.pnlSeleccionarTarifa.ResumeLayout(false);
            this.pnlSelecionarTienda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarifas)).EndInit();
            this.pnlPrecio.ResumeLayout(false);
            this.pnlDescuento.ResumeLayout(false);
            this.pnlDescuento.PerformLayout();
            this.pnlLang.ResumeLayout(false);
            this.pnlNombre.ResumeLayout(false);
            this.pnlNombre.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
