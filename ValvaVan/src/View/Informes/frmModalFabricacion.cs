/*
 * Edits the list of components that make up one product and its combination, shown as rows of a
 * grid. The constructor styles the form from an XML template, translates it and loads the parent
 * product into producto. The form's Load event fills the grid from the stored components, and the
 * buttons change only the grid's bound list. Add appends rows picked in a product search, delete
 * removes the selected row, and copy replaces the list with another product's components. Nothing
 * is written until Guardar, which sends the whole list to the fabrication DAO and closes the form.
 */
using ValvaVan.AppResources;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Informes
{
    public partial class frmModalFabricacion : FormBase
    {
        /// <summary>
        /// Controlador del producto
        /// </summary>
        ps_productDAO controller = new ps_productDAO();
        ps_idx_product_extra_infoDAO product_Extra_InfoDAO = new ps_idx_product_extra_infoDAO();
        ps_idx_fabricacionDAO obfabricacionDAO = new ps_idx_fabricacionDAO();
        ps_productDAO productDAO = new ps_productDAO();
        ps_productDTONew producto = new ps_productDTONew();

        /// <summary>
        /// Template reader that cargarPlantilla uses to style the form.
        /// </summary>
        private CXml obXml;
        private string default_language_id = Properties.Settings.Default.strIdLang;
        private string default_country_id = Properties.Settings.Default.strIdCountry;
        private string ps_ = Properties.Settings.Default.strBDPrefix;
        public frmModalFabricacion(string id_product, string id_product_attribute)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            base.TranslateForm(this, TranslationType.DATABASE);
            this.Text = base.PerformTranslate("CONFIGURAR_FABRICACION", TranslationType.DATABASE, 0); // MetroBar copies the form's text into its label at Load
            // Loaded here, before the form is shown, because CargarDatos, the add handler and the
            // save handler all read producto's ids.
            producto = productDAO.getFullProduct(id_product, id_product_attribute);
        }


        private void cargarPlantilla()
        {
            try
            {
                // Properties are read after an element is selected, so each read below takes its
                // value from the most recently selected element; the order of getElemento calls
                // matters.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");



                Icon = Properties.Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = Properties.Resources.logo_form.ToBitmap();

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelNumerico");

                // The same button element styles all five buttons below, so they share one colour
                // and font.
                obXml.getElemento("button");

                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

          
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");


                btnCopiarFabricacion.BackColor = obXml.getColor("BackColor");
                btnCopiarFabricacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCopiarFabricacion.ForeColor = obXml.getColor("ForeColor");


                btnAniadirProducto.BackColor = obXml.getColor("BackColor");
                btnAniadirProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAniadirProducto.ForeColor = obXml.getColor("ForeColor");

                btnEliminarProducto.BackColor = obXml.getColor("BackColor");
                btnEliminarProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEliminarProducto.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {

                // A styling error shows its message, and construction continues with whatever was
                // already applied plus the designer defaults.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the form's Load event (wired in the designer) between showing and hiding the
        /// waiting indicator.
        /// </summary>
        private void CargarDatos(object sender, EventArgs e)
        {
            frmWaiting.mostrar();
            // A null second argument here, where the copy handler passes the current product.
            List<ps_idx_fabricacionDTO> lfabrica = obfabricacionDAO.GetComponents(producto, null);
            // Both branches bind a BindingList, which the add and save handlers rely on when they
            // cast DataSource with 'as'; even an empty result gets a list, so later Add calls have
            // somewhere to go.
            if (lfabrica.Count == 0)
            {
                dgvComponentes.DataSource = new BindingList<ps_idx_fabricacionDTO>();
            }
            else
            {
                dgvComponentes.DataSource = new BindingList<ps_idx_fabricacionDTO>(lfabrica);
            }



            frmWaiting.ocultar();
        }





        private void btnAniadirProducto_Click(object sender, EventArgs e)
        {
            ps_productDTONew p;
            ValvaVan.View.Localizacion.frmBuscadorProductosNuevo formBuscarProductos = new ValvaVan.View.Localizacion.frmBuscadorProductosNuevo(false, false, "", "",false);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(formBuscarProductos);
            if (formBuscarProductos.aceptado)
            {
                try
                {
                    // The three selection arrays are read by the same index i, so entry i in the
                    // product id, combination id and name arrays describe one pick.
                    for (int i = 0; i < formBuscarProductos.idCombinacionesSeleccionadas.Length; i++)
                    {
                        ps_idx_fabricacionDTO f = new ps_idx_fabricacionDTO();

                        bool esta = false;
                        // A pick is skipped if a row already has the same component product id and
                        // combination id, compared as strings; for example, with a row 12/0
                        // present, picking product 12 with combination 0 adds nothing.
                        foreach(DataGridViewRow r in dgvComponentes.Rows)
                        {
                            if(r.Cells["dgv_Id_product_component"].Value.ToString()== formBuscarProductos.idProductosSeleccionados[i])
                            {
                                if(r.Cells["dgv_id_product_attribute_component"].Value.ToString()== formBuscarProductos.idCombinacionesSeleccionadas[i])
                                {
                                    esta = true;
                                    break;
                                }
                            }
                        }
                        if (!esta)
                        {
                            
                            // The component's reference and EAN come from a full product load,
                            // while its name comes from the search form.
                            p = productDAO.getFullProduct(formBuscarProductos.idProductosSeleccionados[i], formBuscarProductos.idCombinacionesSeleccionadas[i]);
                            // The parent ids come from the product being edited, so every new row
                            // belongs to it.
                            f.id_product = int.Parse(producto.id_product);
                            f.id_product_attribute = int.Parse(producto.id_product_attribute);
                            f.nombre_componente = formBuscarProductos.nombresProductosSeleccionados[i];
                            f.id_product_componente = int.Parse(p.id_product);
                            // An empty or null combination id is stored as 0, which matches how a
                            // product without combinations is written.
                            f.id_product_attribute_componente = int.Parse(string.IsNullOrEmpty(p.id_product_attribute) ? "0": p.id_product_attribute);
                            f.reference = p.reference;
                            f.ean13 = p.ean13;
                            // Quantity starts at zero; the user sets it in the editable Cantidad
                            // column before saving.
                            f.cantidad_componente =0;

                            (dgvComponentes.DataSource as BindingList<ps_idx_fabricacionDTO>).Add(f);
                        }


                    }

                }
                catch (Exception)
                {
                }
            }
        }







        /// <summary>
        /// Closes without writing anything, so all grid changes since opening are discarded.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The product's stored set is handled first, then each bound row is sent to
                // InsertOrUpdate, so the rows in the grid at save time are what get written.
                obfabricacionDAO.limpiarProducto(producto);


                foreach (ps_idx_fabricacionDTO f in (dgvComponentes.DataSource as BindingList<ps_idx_fabricacionDTO>))
                {
                    obfabricacionDAO.InsertOrUpdate(f);
                }

            }
            catch (Exception)
            {
            }
            Close();
        }



        private void btnEliminarProducto_Click(object sender, EventArgs e)
        {
            // With full-row selection and MultiSelect off, the first selected cell's row is the
            // selected row.
            if (dgvComponentes.SelectedCells != null && dgvComponentes.SelectedCells.Count > 0)
            {

                Cursor.Current = Cursors.WaitCursor;
                // Removing a row from a bound grid also removes its item from the BindingList, so
                // Guardar no longer writes it.
                dgvComponentes.Rows.RemoveAt(dgvComponentes.SelectedCells[0].RowIndex);


            }
        }

        private void btnCopiarFabricacion_Click(object sender, EventArgs e)
        {
            ValvaVan.View.Localizacion.frmBuscadorProductosNuevo formBuscarProductos = new ValvaVan.View.Localizacion.frmBuscadorProductosNuevo(false, false, "", "",false);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(formBuscarProductos);
            if (formBuscarProductos.aceptado)
            {
                // Copying takes components from exactly one source, so zero or several picks show
                // a translated message and change nothing.
                if(formBuscarProductos.idCombinacionesSeleccionadas.Length != 1)
                {
                    MessageBox.Show(PerformTranslate("NO_VARIOS_ELEMENTOS", TranslationType.DATABASE, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ps_productDTONew Auxproducto = new ps_productDTONew();
                Auxproducto = productDAO.getFullProduct(formBuscarProductos.idProductosSeleccionados[0],formBuscarProductos.idCombinacionesSeleccionadas[0]);
                // The source product's components are fetched with the current product as second
                // argument.
                List<ps_idx_fabricacionDTO> l = obfabricacionDAO.GetComponents(Auxproducto,producto);
                // The copied list replaces the grid contents entirely rather than merging with
                // existing rows; it is still only in memory until Guardar.
                dgvComponentes.DataSource = new BindingList<ps_idx_fabricacionDTO>(l);
            }

        }
    }
}
