/*
 * Lists budgets in a SuperGrid and runs actions on them from a toolbar. The constructor builds the
 * designer controls, translates them and then restyles them from an XML template. When the form is
 * first shown it fills the grid from CPresupuesto.cargarResumen and translates the column headers.
 * Reload, new, edit and delete either call CPresupuesto or open frmCrearPresupuesto as a modal,
 * and then call cargar to refresh the grid. Printing queries the budget tables directly through
 * ps_productDAO and passes four DataTables to a Stimulsoft report. Grid clicks widen the selection
 * to whole rows, and hover handlers swap toolbar images, keeping the original image in Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller;
using ValvaVan.Controller.Presupuestos;
using ValvaVan.Model.DAO;
using ValvaVan.SharedServices.Core.Classes;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;

namespace ValvaVan.View.Presupuestos
{
    public partial class frmGeneralPresupuestos : FormBase
    {
        /// <summary>
        /// Business object that supplies the grid's summary rows and deletes budgets by id.
        /// </summary>
        private CPresupuesto obPresupuesto;
        /// <summary>
        /// XML reader used only by cargarPlantilla to apply colours, fonts and images.
        /// </summary>
        private CXml obXml;

        /// <summary>
        /// InitializeComponent must run first because TranslateForm and cargarPlantilla work on the
        /// controls it creates. Styling runs after translation, so template fonts and colours apply
        /// to the labels as already translated.
        /// </summary>
        public frmGeneralPresupuestos()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obPresupuesto = new CPresupuesto();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Translator);
            obXml = new CXml();
            cargarPlantilla();
            tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();

        }

        /// <summary>
        /// Each block selects an element with getElemento and then reads BackColor, Font, FontSize,
        /// ForeColor or BackgroundImage for one control. The whole method sits in a single try
        /// block. The first exception, such as a missing image file for Image.FromFile, shows its
        /// message and skips every later block, so those controls keep their designer settings.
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
                // Insets the panel by 3 pixels on each side. frmGeneralPresupuestos_Resize repeats
                // this on every resize.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoPresupuesto.BackColor = obXml.getColor("BackColor");
                tsbNuevoPresupuesto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbNuevoPresupuesto.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoPresupuesto.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnImprimirGeneral");
                tsbImprimir.BackColor = obXml.getColor("BackColor");
                tsbImprimir.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbImprimir.ForeColor = obXml.getColor("ForeColor");
                tsbImprimir.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the form's Shown event, so it runs once the window is displayed rather than
        /// during construction.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            //Cargar registros existentes
            cargar();

            //Traducimos los títulos del grid tanto de alta como de edición
            foreach (GridColumn item in dgvPedidos.PrimaryGrid.Columns)
            {
                // Column Name values start as keys such as PRES_ID, and the translated text
                // replaces them. Data binding is unaffected because columns bind through
                // DataPropertyName.
                item.Name = PerformTranslate(item.Name, ValvaVan.SharedServices.Core.Classes.TranslationType.Translator, 0);
            }

            //Refrescamos
            this.Refresh();
            // This information message appears every time the form is shown.
            MessageBox.Show(PerformTranslate("PRES_HABILITA_NUEVOS_PRESUPUESTOS", ValvaVan.SharedServices.Core.Classes.TranslationType.Translator, 0));
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            this.cargar();
        }

        /// <summary>
        /// With AutoGenerateColumns off, only the seven designer columns appear, each filled from
        /// the field named in its DataPropertyName. gridColumn7 (id_customer) is bound but hidden.
        /// </summary>
        public void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            //Cargar datos en el grid
            dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;

            //Cargamos los datos con el resumen
            dgvPedidos.PrimaryGrid.DataSource = obPresupuesto.cargarResumen();

            //Refrescamos
            this.Refresh();
        }


        /// <summary>
        /// Cells[0] is gridColumn1, bound to id_budget, so each selected row's budget id goes to
        /// eliminar. With no selection, ErrorSeleccionVaciaException is thrown and caught below.
        /// Any other exception, including one from eliminar partway through the loop, shows the
        /// same no-selection message and skips the reload.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", ValvaVan.SharedServices.Core.Classes.TranslationType.Translator, 0), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The grid is reloaded once at the end, after all deletions.
                        foreach (GridRow Row in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            obPresupuesto.eliminar(Row.Cells[0].Value.ToString());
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.Translator, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Passing 0 to frmCrearPresupuesto opens it for a new record. The grid reloads only when
        /// the dialog returns OK. This button starts with Enabled set to false in the designer.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            //Nuevo
            try
            {
                //Abrimos el detalle para crear un nuevo registro
                DialogResult editar = Tools.abrirModal(new frmCrearPresupuesto(0));

                //Comprobación de guardado desde detalle
                if (editar == System.Windows.Forms.DialogResult.OK)  //HEMOS GUARDADO
                {
                    cargar();
                }
                else
                { }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Opens one modal editor per selected row, one after another, using the id in column 0. A
        /// single reload runs at the end if any dialog returned OK. For example, with three rows
        /// selected and only the second saved, the grid reloads once after the third dialog closes.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow Row in dgvPedidos.PrimaryGrid.SelectedRows)
                    {

                        Cursor.Current = Cursors.WaitCursor;
                        //Abrimos el detalle del registro seleccionado
                        DialogResult editar = Tools.abrirModal(new frmCrearPresupuesto(Row.Cells[0].Value.ToString()));

                        //Comprobación de guardado desde detalle
                        if (editar == System.Windows.Forms.DialogResult.OK)  //HEMOS GUARDADO
                        {
                            recargar = true;
                        }
                        else
                        { }
                    }
                    if (recargar)
                    {
                        // PerformClick raises the Click event of tsbRecargar, which is wired to
                        // tsbRecargar_Click_1 and so calls cargar.
                        tsbRecargar.PerformClick();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                // Shows the no-selection message for an empty selection and also for any failure
                // while opening the editors.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.Translator, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmGeneralPresupuestos_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Extends the selection to the full row of every selected cell, adding to the existing
        /// selection. Delete and edit then act on SelectedRows.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {

            foreach (GridCell C in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(C.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Restores the image that buttons_MouseEnter stored in Tag. If the pointer never entered
        /// while the label had an image, Tag is null and nothing changes.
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
        /// Stores the current image in Tag before replacing it with a recoloured copy from
        /// CParser.cambiarColorImagen. The orange text colour matches the grid's selected-row
        /// background set in the designer.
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
        /// Selects the whole row under the double-click first, so the edit handler finds a
        /// non-empty selection and opens that row.
        /// </summary>
        private void dgvPedidos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {

            foreach (GridCell C in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(C.RowIndex, 1, true);
            }

            tsbEdiciónAvanzada.PerformClick();

        }

        private void tsbRecargar_Click_1(object sender, EventArgs e)
        {
            this.cargar();
        }

        private void tsbEliminar_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the grid's active row, not the selection. The id from column 0 goes through
        /// Convert.ToInt64, so a non-numeric value throws before any query runs. Every failure,
        /// including a missing template or an empty result, ends in the same connection-problem
        /// message.
        /// </summary>
        private void tsbImprimir_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string Prefijo = Properties.Settings.Default.strBDPrefix;
                StiReport Informe = new StiReport();
                //Tablas
                DataTable Presupuesto = new DataTable();
                DataTable Detalle = new DataTable();
                DataTable Provincia = new DataTable();
                DataTable Desgloses = new DataTable();
                string strReport;

                // ActiveRow is dereferenced directly. With no active row this throws and is caught
                // below.
                string idBudget = Convert.ToInt64(dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.Index, 0).Value).ToString();

                ps_productDAO daoPresupuesto = new ps_productDAO();
                // Reads the budget header joined to its country name in the language set by
                // strIdLang. Table names are built from the strBDPrefix setting.
                Presupuesto = daoPresupuesto.ejecutarMainSQL("SELECT a.*, b.name as country_name FROM " + Prefijo + "budget a inner join " + Prefijo + "country_lang b on (a.id_country = b.id_country and b.id_lang = " + Properties.Settings.Default.strIdLang + ") WHERE a.id_budget = " + idBudget);
                // For each detail line, reference and ean13 come from the product when
                // id_product_attribute is 0 and from the product attribute otherwise.
                Detalle = daoPresupuesto.ejecutarMainSQL("SELECT a.*, if (a.id_product_attribute = 0, b.reference, c.reference) as reference, if (a.id_product_attribute = 0, b.ean13, c.ean13) as ean13 FROM " + Prefijo + "budget_product a LEFT JOIN " + Prefijo + "product b ON (a.id_product = b.id_product) LEFT JOIN " + Prefijo + "product_attribute c ON (a.id_product_attribute = c.id_product_attribute) WHERE a.id_budget = " + idBudget);
                // Uses the first header row's id_state. If the header query returned no rows,
                // Rows[0] throws.
                Provincia = daoPresupuesto.ejecutarMainSQL("SELECT * FROM " + Prefijo + "state WHERE id_state = " + Convert.ToInt64(Presupuesto.Rows[0]["id_state"]).ToString());

                // Desgloses holds one row per tax_rate. In the plain case, with tax_rate 21 and
                // lines totalling 100 before tax, bimponible is 100, cuota_iva is 21 and
                // gran_total is 121. Rates other than 21 and 10 use the last multiplier, 1.04.
                if (Properties.Settings.Default.blRecargoEq == true)
                {
                    DataTable dataSurcharge = daoPresupuesto.ejecutarMainSQL("SELECT active FROM " + Prefijo + "surchage_eq_customers WHERE id_customer = " + Convert.ToInt64(Presupuesto.Rows[0]["id_customer"]).ToString());

                    if (dataSurcharge.Rows.Count != 0)
                    {
                        // Only an active value of exactly "1" selects the query with surcharge
                        // columns. A missing customer row or any other value falls back to a query
                        // without them.
                        if (dataSurcharge.Rows[0][0].ToString() == "1")
                        {
                            // Adds cuota_rq and tipo_rq. With tax_rate 21 and a base of 100,
                            // gran_total is 126.2, cuota_rq is 5.2 and tipo_rq is 5.2. Other rates
                            // fall to the 1.045, 0.005 and 0.50 values. This branch adds no
                            // req_cuota or req_tasa columns, so the table's columns differ from
                            // the other branches.
                            Desgloses = daoPresupuesto.ejecutarMainSQL("SELECT tax_rate, sum(total_price_tax_excl) as bimponible, sum(total_price_tax_excl)*tax_rate/100 as cuota_iva, if(tax_rate = 21,sum(total_price_tax_excl)*1.262, if (tax_rate = 10,sum(total_price_tax_excl)*1.114,sum(total_price_tax_excl)*1.045)) as gran_total, if(tax_rate = 21,sum(total_price_tax_excl)*0.052, if (tax_rate = 10,sum(total_price_tax_excl)*0.014,sum(total_price_tax_excl)*0.005)) as cuota_rq, if (tax_rate=21, 5.2, if (tax_rate=10,1.4,0.50)) as tipo_rq FROM " + Prefijo + "budget_product WHERE id_budget = " + idBudget + " GROUP BY tax_rate");
                        }
                        else
                        {
                            Desgloses = daoPresupuesto.ejecutarMainSQL("SELECT tax_rate, sum(total_price_tax_excl) as bimponible, (sum(total_price_tax_incl)/(1+(tax_rate/100)))*tax_rate/100 as cuota_iva, sum(total_price_tax_excl)*tax_rate/100 as cuota_iva, if(tax_rate = 21,sum(total_price_tax_excl)*1.21, if (tax_rate = 10,sum(total_price_tax_excl)*1.10,sum(total_price_tax_excl)*1.04)) as gran_total FROM " + Prefijo + "budget_product WHERE id_budget = " + idBudget + " GROUP BY tax_rate");
                            // Two empty text columns are appended in the non-surcharge branches.
                            Desgloses.Columns.Add("req_cuota");
                            Desgloses.Columns.Add("req_tasa");
                        }
                    }
                    else
                    {
                        Desgloses = daoPresupuesto.ejecutarMainSQL("SELECT tax_rate, sum(total_price_tax_excl) as bimponible, (sum(total_price_tax_incl)/(1+(tax_rate/100)))*tax_rate/100 as cuota_iva, if(tax_rate = 21,sum(total_price_tax_excl)*1.21, if (tax_rate = 10,sum(total_price_tax_excl)*1.10,sum(total_price_tax_excl)*1.04)) as gran_total FROM " + Prefijo + "budget_product WHERE id_budget = " + idBudget + " GROUP BY tax_rate");
                        Desgloses.Columns.Add("req_cuota");
                        Desgloses.Columns.Add("req_tasa");
                    }
                }
                else
                {
                    Desgloses = daoPresupuesto.ejecutarMainSQL("SELECT tax_rate, sum(total_price_tax_excl) as bimponible, sum(total_price_tax_excl)*tax_rate/100 as cuota_iva, if(tax_rate = 21,sum(total_price_tax_excl)*1.21, if (tax_rate = 10,sum(total_price_tax_excl)*1.10,sum(total_price_tax_excl)*1.04)) as gran_total FROM " + Prefijo + "budget_product WHERE id_budget = " + idBudget + " GROUP BY tax_rate");
                    Desgloses.Columns.Add("req_cuota");
                    Desgloses.Columns.Add("req_tasa");
                }

                // The template is looked up under the root of the drive holding the current
                // directory, for example C:\ValvaVan\Templates\presupuesto_default.mrt, not under
                // the program folder.
                strReport = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\presupuesto_default.mrt";

                // These names match the names passed to RegData below.
                Presupuesto.TableName = "Presupuestos Maestro";
                Detalle.TableName = "Presupuestos Detalle";
                Provincia.TableName = "Provincias";
                Desgloses.TableName = "Desgloses";


                Informe.ReportFile = strReport;
                Informe.Load(strReport);

                Informe.RegData("Presupuestos Maestro", Presupuesto);
                Informe.RegData("Presupuestos Detalle", Detalle);
                Informe.RegData("Provincias", Provincia);
                Informe.RegData("Desgloses", Desgloses);

                // The localization file is read from a path under the current directory. The
                // report template path is built from the drive root instead.
                StiLocalization.Load(System.IO.Directory.GetCurrentDirectory() + @"\ValvaVan\xml\es.xml");
                // Show opens the report viewer.
                Informe.Show();
            }
            catch
            {
                MessageBox.Show("Se produjo un problema al intentar la carga de datos desde internet. Esto puede estar provocado por una desconexión momentánea o una conexión demasiado lenta o perturbada. Inténtalo de nuevo pasado unos minutos", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
