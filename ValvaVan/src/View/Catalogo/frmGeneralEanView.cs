/*
 * Shows the EAN13 records for one product, one product combination, or both, in a filterable grid
 * with toolbar actions to reload, add, edit and delete them. The constructor builds the controls,
 * applies translations and the XML colour template, stores the ids it was given, and derives
 * `type`, which decides which of those ids are passed to the create/edit dialog. `cargar` is the
 * single reload path: it runs when the form is shown, after reload, after an accepted add or edit,
 * and after deletion. All data access goes through the `oEan` controller.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View;
using ValvaVan.View.Tpv.img;
using Nevron.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Model;

namespace ValvaVan.View.Catalogo
{
    public partial class frmGeneralEan : FormBase
    {

        /// <summary>
        /// Controller used by `cargar` to fetch the grid's rows and by `tsbEliminar_Click` to
        /// delete them.
        /// </summary>
        Controller.Productos.Cean oEan;

        /// <summary>
        /// Template reader used only by `cargarPlantilla`.
        /// </summary>
        CXml obXml;

        /// <summary>
        /// Held per instance, so each open frmGeneralEan keeps the ids it was constructed with.
        /// </summary>
        private string id_product;

        private string id_product_attribute;

        /// <summary>
        /// 0 when both ids were given (even "0"), 1 when only a product id other than "0" is
        /// usable, otherwise 2; it selects which ids go to `frmModalCrearEan`.
        /// </summary>
        private int type;

        /// <summary>
        /// Replaced with a new empty list on every `cargar`.
        /// </summary>
        private List<GridRow> lstActualizables = new List<GridRow>();

        public frmGeneralEan(string Id_product = null, string Id_product_attribute = null)
        {
            InitializeComponent();

            this.tspMenu.Renderer = new stripRendered();

            this.oEan = new Controller.Productos.Cean();

            // Translation runs before `cargarPlantilla`, which then overrides fonts, colours and
            // images.
            this.TranslateForm(this, TranslationType.Informatica);
            obXml = new CXml();

            cargarPlantilla();

            id_product = Id_product;
            id_product_attribute = Id_product_attribute;

            // Any non-null pair gives 0, so ("0", "5") is type 0, while ("0", null) falls through
            // to 2.
            if (Id_product != null && Id_product_attribute != null)
            {
                type = 0;
            }
            else if (Id_product != null && Id_product != "0")
            {
                type = 1;
            }
            else
            {
                type = 2;
            }

        }

        /// <summary>
        /// Attached to the form's Shown event, so the first load happens once the form is visible
        /// rather than in the constructor.
        /// </summary>
        private void frmGeneralEan_load(object sender, EventArgs e)
        {
            this.cargar();
            this.Refresh();
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the dialog opens.
            Cursor.Current = Cursors.WaitCursor;

            DialogResult result = DialogResult.None;

            // Type 1 passes no combination id and type 2 no product id.
            switch (type)
            {
                case 0:
                    result = Tools.abrirModal(new frmModalCrearEan(id_product, id_product_attribute));
                    break;
                case 1:
                    result = Tools.abrirModal(new frmModalCrearEan(id_product, (string)null));
                    break;
                case 2:
                    result = Tools.abrirModal(new frmModalCrearEan(null, id_product_attribute));
                    break;
            }

            // The grid is reloaded only when the dialog reports OK; a cancelled dialog leaves it
            // unchanged.
            if (result == DialogResult.OK)
            {
                this.cargar();
            }
        }





        /// <summary>
        /// Reads the "ventana" section of the template and applies it control by control. Each
        /// `getElemento` call is followed by the reads for one control, so new reads belong after
        /// the element they refer to.
        /// </summary>
        private void cargarPlantilla()
        {
            // An exception from any step, such as an unreadable image path, skips every later
            // block; settings already applied stay, and only the message is shown.
            try
            {
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");
                // Insets the panel by 3 pixels on each side so the form's background shows as a
                // frame. At the designed 781x625 size the panel becomes 775x619 at (3,3).
                this.pnlPrincipal.Width = this.Width - 6;
                this.pnlPrincipal.Height = this.Height - 6;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"),
                    System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"),
                    System.Drawing.FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
                // The image path comes from the template and the image is loaded from disk,
                // replacing the resource image set in the designer.
                this.tsbEdiciónAvanzada.Image = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = this.obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"),
                    System.Drawing.FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"),
                    System.Drawing.FontStyle.Bold);
                this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbRecargar.Image = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = this.obXml.getColor("BackColor");
                this.tsbEliminar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"),
                    System.Drawing.FontStyle.Bold);
                this.tsbEliminar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbEliminar.Image = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            this.cargar();
        }

        /// <summary>
        /// A usable product id (not empty and not "0") takes priority and queries with both ids.
        /// Otherwise a usable combination id queries without a product id. If neither is usable,
        /// `DataSource` is not touched and the grid keeps whatever it showed before.
        /// </summary>
        private void cargar()
        {
            if (!String.IsNullOrEmpty(id_product) && id_product != "0")
            {
                this.dgvPedidos.PrimaryGrid.DataSource = this.oEan.cargar(id_product, id_product_attribute);
            }
            else if (!String.IsNullOrEmpty(id_product_attribute) && id_product_attribute != "0")
            {
                this.dgvPedidos.PrimaryGrid.DataSource = this.oEan.cargar(null, id_product_attribute);
            }
            

            // Runs on every reload, whichever branch was taken.
            lstActualizables = new List<GridRow>();

            this.Refresh();

        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection the method throws `ErrorSeleccionVaciaException`, which the
                // catch below turns into the "no record selected" message.
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // The grid is reloaded once after the loop if any edit was accepted.
                    bool blnRecargar = false;
                    // One dialog opens per selected row, in turn; the edited record is identified
                    // by the row's CAT_ID cell value.
                    foreach (GridRow row in this.dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        DialogResult result = DialogResult.None;

                        switch (type)
                        {
                            case 0:
                                // Edit mode uses the constructor overload with the record id
                                // first, followed by the same id pattern as for creation.
                                result = Tools.abrirModal(new frmModalCrearEan(row.GetCell("CAT_ID").Value.ToString(), id_product, id_product_attribute));
                                break;
                            case 1:
                                result = Tools.abrirModal(new frmModalCrearEan(row.GetCell("CAT_ID").Value.ToString(), id_product, (string)null));
                                break;
                            case 2:
                                result = Tools.abrirModal(new frmModalCrearEan(row.GetCell("CAT_ID").Value.ToString(), null, id_product_attribute));
                                break;
                        }

                        if (result == DialogResult.OK)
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
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Informatica), "Valvavan",
                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Deletion happens only when the user confirms with Yes; No leaves both the
                    // records and the grid unchanged.
                    if (MessageBox.Show(this.PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Informatica), "Valvavan",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridRow row in this.dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // Each record is deleted by the value in the row's first cell. If one
                            // call throws, the rows already deleted stay deleted, the reload is
                            // skipped, and the raw exception message is shown.
                            this.oEan.eliminar(row.Cells[0].Value.ToString());
                        }
                        // One reload runs after all selected rows have been processed.
                        this.cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Informatica), "Valvavan",
                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



    }
}
