/*
 * Shows a modal list of products, passed in by the caller, that have not yet been stocked, and
 * stocks the selected rows or every row into the warehouses listed in a checkbox tree. The
 * constructor styles the controls from an XML template, translates them, keeps the caller's list
 * and fills the tree; Load then binds that list to the grid. Each button builds fresh product
 * objects from the grid rows, fills in their EAN13, reference and UPC with a database query, and
 * hands them to CAlmacenes. It then removes the matching entries from the shared list and rebinds
 * the grid.
 */
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Properties;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalProductosSinAlmacenar : FormBase
    {

        /// <summary>
        /// Template reader; cargarPlantilla selects an element with getElemento and then reads that
        /// element's values.
        /// </summary>
        private CXml obXml;

        /// <summary>
        /// Holds the caller's list by reference, so entries removed after stocking also disappear
        /// from the list the caller passed in.
        /// </summary>
        private List<ps_order_detailDTONew> productosAlmacenar;

        /// <summary>
        /// Win32 call that brings the window with the given handle to the foreground.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        public frmModalProductosSinAlmacenar(List<ps_order_detailDTONew> productos)
        {
            // Must run first, because the template and translation steps below set properties on
            // the controls it creates.
            InitializeComponent();
            // Cargamos la Plantilla, debe de estar en el constructor 
            DoubleBuffered = true;

            obXml = new CXml();
            cargarPlantilla();

            TranslateForm(this, TranslationType.LocQuirinus);

            productosAlmacenar = productos;

            // Without this the grid would add a column for every DTO property; with it, only the
            // three designer columns bound by DataPropertyName appear.
            this.dgvCombinaciones.AutoGenerateColumns = false;

            CAlmacenes.cargarAlmacenesToTree(this.trvAlmacenes);
        }

        private void cargarPlantilla()
        {
            // Any failure, such as a missing file or element, shows the message and stops here, so
            // later controls keep their designer look.
            try
            {
                // Path is relative, so it resolves against the process's current directory.
                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");

                //Formulario Principal
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from the embedded resources, not from the template.
                Icon = Resources.logo_form;

                // Panel Central
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                // MetroShell
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // Etiquetas
                obXml.getElemento("label");
                // The title bar label, lblInd, label1 and the checkbox all take their style from
                // the same "label" element.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                lblInd.BackColor = obXml.getColor("BackColor");
                lblInd.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblInd.ForeColor = obXml.getColor("ForeColor");
                this.label1.BackColor = obXml.getColor("BackColor");
                this.label1.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.label1.ForeColor = obXml.getColor("ForeColor");
                this.chkNoVolver.BackColor = obXml.getColor("BackColor");
                this.chkNoVolver.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.chkNoVolver.ForeColor = obXml.getColor("ForeColor");

                // Botones
                obXml.getElemento("btnRecargar");
                // Both buttons are styled from the "btnRecargar" element.
                btnAlmacenar.BackColor = obXml.getColor("BackColor");
                btnAlmacenar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnAlmacenar.ForeColor = obXml.getColor("ForeColor");
                btnAlmacenarTodos.BackColor = obXml.getColor("BackColor");
                btnAlmacenarTodos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnAlmacenarTodos.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Normalises an id before it is concatenated into SQL, e.g. "42" gives "42", "007" gives
        /// "7", and "abc" or null gives "-1", which matches no row.
        /// </summary>
        private static string idNumerico(string valor)
        {
            long id;
            return long.TryParse(valor, out id) ? id.ToString() : "-1";
        }

        private void frmModalProductosSinAlmacenar_Load(object sender, EventArgs e)
        {
            // The BindingList wraps the list rather than copying it, so the grid shows
            // productosAlmacenar directly.
            dgvCombinaciones.DataSource = new BindingList<ps_order_detailDTONew>(productosAlmacenar);
        }

        private void btnAlmacenar_Click(object sender, EventArgs e)
        {
            try
            {
                List<ps_order_detailDTONew> productos = new List<ps_order_detailDTONew>();
                List<ps_order_detailDTONew> eliminados = new List<ps_order_detailDTONew>();
                // Only full rows can be selected, so SelectedRows holds exactly the highlighted
                // products. A null id cell makes ToString throw, and the catch below reports it.
                foreach (DataGridViewRow row in dgvCombinaciones.SelectedRows)
                {
                    // The raw strings are kept apart from the new DTO, so they can locate the
                    // original entry for removal further down.
                    string productID = row.Cells["product_id"].Value.ToString();
                    string attID = row.Cells["product_attribute_id"].Value.ToString();

                    ps_order_detailDTONew producto = new ps_order_detailDTONew();
                    producto.product_id = row.Cells["product_id"].Value.ToString();
                    producto.product_attribute_id = row.Cells["product_attribute_id"].Value.ToString();

                    // Attribute id "0" marks a product with no combination, so its codes come from
                    // the product table. Otherwise they come from the combination row. When the
                    // product id is "0" and the attribute id is not, no lookup runs and the codes
                    // stay unset.
                    if (producto.product_attribute_id == "0")
                    {
                        List<string> obDatosCombinacion = Tools.ejecutaConsultaGenericoObject("SELECT ean13, reference, upc FROM " + Settings.Default.strBDPrefix + "product WHERE id_product = " + idNumerico(producto.product_id));
                        if (obDatosCombinacion != null && obDatosCombinacion.Count > 0)
                        {
                            // The indexes follow the SELECT column order: ean13, reference, upc.
                            producto.product_ean13 = obDatosCombinacion[0];
                            producto.product_reference = obDatosCombinacion[1];
                            producto.product_upc = obDatosCombinacion[2];
                        }
                    }
                    else if (producto.product_id != "0")
                    {
                        List<string> obDatosCombinacion = Tools.ejecutaConsultaGenericoObject("SELECT ean13,reference,upc FROM " + Settings.Default.strBDPrefix + "product_attribute WHERE id_product_attribute = " + idNumerico(producto.product_attribute_id));
                        if (obDatosCombinacion != null && obDatosCombinacion.Count > 0)
                        {
                            producto.product_ean13 = obDatosCombinacion[0];
                            producto.product_reference = obDatosCombinacion[1];
                            producto.product_upc = obDatosCombinacion[2];
                        }
                    }

                    productos.Add(producto);

                    // Single throws when no entry matches or when two entries share both ids. The
                    // exception then skips stocking for the whole selection.
                    eliminados.Add(productosAlmacenar.Where(r => r.product_id == productID && r.product_attribute_id == attID).Single());

                }

                // Stocking runs before the removal, so products whose stocking fails stay in the
                // grid; they still leave it when no warehouse node is checked.
                CAlmacenes.almacenarProductos(productos, trvAlmacenes.Nodes);

                foreach (ps_order_detailDTONew eliminado in eliminados)
                {
                    this.productosAlmacenar.Remove(eliminado);
                }

                // Removing items straight from the List raises no change events, so a new
                // BindingList is bound to make the grid show the shorter list.
                dgvCombinaciones.DataSource = new BindingList<ps_order_detailDTONew>(productosAlmacenar);
                dgvCombinaciones.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as btnAlmacenar_Click, but it takes every grid row regardless of selection.
        /// </summary>
        private void btnAlmacenarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                List<ps_order_detailDTONew> productos = new List<ps_order_detailDTONew>();
                List<ps_order_detailDTONew> eliminados = new List<ps_order_detailDTONew>();
                // AllowUserToAddRows is false, so there is no empty new-row placeholder whose null
                // cells would throw here.
                foreach (DataGridViewRow row in dgvCombinaciones.Rows)
                {
                    string productID = row.Cells["product_id"].Value.ToString();
                    string attID = row.Cells["product_attribute_id"].Value.ToString();

                    ps_order_detailDTONew producto = new ps_order_detailDTONew();
                    producto.product_id = row.Cells["product_id"].Value.ToString();
                    producto.product_attribute_id = row.Cells["product_attribute_id"].Value.ToString();

                    if (producto.product_attribute_id == "0")
                    {
                        List<string> obDatosCombinacion = Tools.ejecutaConsultaGenericoObject("SELECT ean13, reference, upc FROM " + Settings.Default.strBDPrefix + "product WHERE id_product = " + idNumerico(producto.product_id));
                        if (obDatosCombinacion != null && obDatosCombinacion.Count > 0)
                        {
                            producto.product_ean13 = obDatosCombinacion[0];
                            producto.product_reference = obDatosCombinacion[1];
                            producto.product_upc = obDatosCombinacion[2];
                        }
                    }
                    else if (producto.product_id != "0")
                    {
                        List<string> obDatosCombinacion = Tools.ejecutaConsultaGenericoObject("SELECT ean13,reference,upc FROM " + Settings.Default.strBDPrefix + "product_attribute WHERE id_product_attribute = " + idNumerico(producto.product_attribute_id));
                        if (obDatosCombinacion != null && obDatosCombinacion.Count > 0)
                        {
                            producto.product_ean13 = obDatosCombinacion[0];
                            producto.product_reference = obDatosCombinacion[1];
                            producto.product_upc = obDatosCombinacion[2];
                        }
                    }

                    productos.Add(producto);

                    eliminados.Add(productosAlmacenar.Where(r => r.product_id == productID && r.product_attribute_id == attID).Single());

                }

                // Runs before removal, so an exception here leaves the grid and the caller's list
                // unchanged.
                CAlmacenes.almacenarProductos(productos, trvAlmacenes.Nodes);

                foreach (ps_order_detailDTONew eliminado in eliminados)
                {
                    this.productosAlmacenar.Remove(eliminado);
                }

                dgvCombinaciones.DataSource = new BindingList<ps_order_detailDTONew>(productosAlmacenar);
                dgvCombinaciones.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The setting is the inverse of the checkbox: checking it sets blMostrarAlmaProd to false,
        /// and unchecking sets it back to true.
        /// </summary>
        private void chkNoVolver_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkNoVolver.Checked)
            {
                Settings.Default.blMostrarAlmaProd = false;
            }
            else
            {
                Settings.Default.blMostrarAlmaProd = true;
            }
        }
    }
}
