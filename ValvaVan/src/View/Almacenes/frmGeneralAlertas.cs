/*
 * Shows stock alerts for supplier products in a filterable grid and lets the user act on the
 * selected rows. The constructor applies the XML visual template and the translation. The Shown
 * handler rebinds one column to an image editor before the first load through cargar, and every
 * action reloads through the reload label. A stock check runs on its own STA thread and sets the
 * shared inProcess flag, which makes reloads refuse to run until the check ends. Marking rows as
 * sent or clearing their alerts passes the hidden product and attribute ids in cells 0 and 1 to
 * the alert DAO and then reloads. The two print paths feed grid or database tables into Stimulsoft
 * report templates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ValvaVan.AppResources.Validations;
using ValvaVan.View.Tpv.img;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Base.Localization;
using Velvavan;

using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.View.Tpv;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Schedule;
using System.Windows.Forms.DataVisualization.Charting;
using DevComponents.DotNetBar.SuperGrid;
using Stimulsoft.Report.Print;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace ValvaVan.View.Almacenes
{
    public partial class frmGeneralAlertas : FormBase
    {
        /// <summary>
        /// Set by the stock-check thread and read by tsbRecargar_Click. Because the other actions
        /// reload through tsbRecargar.PerformClick, they also skip their reload while a check runs.
        /// </summary>
        private bool inProcess;

        /// <summary>
        /// Used for loading the grid and clearing alerts. obAlerts is a separate instance of the
        /// same DAO type, used for the full check and for marking rows as sent.
        /// </summary>
        ps_in_supplier_alertDAO obSupplierAlertDAO = new ps_in_supplier_alertDAO();
        CXml obXml = new CXml();
        ps_productDAO controller = new ps_productDAO();
        /// <summary>
        /// Table-name prefix from the settings, prepended to every table name built into SQL text
        /// in this class.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;

        ps_in_supplier_alertDAO obAlerts = new ps_in_supplier_alertDAO();

        public frmGeneralAlertas(Boolean TPV = false)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            // Runs after InitializeComponent so that the designer controls exist before their
            // colors, fonts and images are overwritten.
            cargarPlantilla();
            
            TranslateForm(this);
            // Comes after TranslateForm, so the literal text it sets on the print label is the
            // last text assigned in the constructor.
            ModificarInterfaz(TPV);
        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Index 5 is gridColumn11, the column the designer names COM_ESTADO, because columns
            // are added in the order 1, 3, 2, 4, 8, 11, 6.
            dgvPedidos.PrimaryGrid.Columns[5].EditorType = typeof(MyGridImageEditControl);
            // These two values are handed to MyGridImageEditControl's constructor in this order,
            // matching its parameter list.
            dgvPedidos.PrimaryGrid.Columns[5].EditorParams = new object[] { ImageList1, ImageSizeMode.CenterImage };

            // The column is rebound before cargar runs, so the first DataSource assignment already
            // maps it to yaTraspasado instead of estado.
            dgvPedidos.PrimaryGrid.Columns[5].DataPropertyName = "yaTraspasado";   

            cargar();
            this.Refresh();
        }

        /// <summary>
        /// Exists only to expose a constructor taking the image list and size mode, which the stock
        /// image editor does not offer for EditorParams.
        /// </summary>
        private class MyGridImageEditControl : GridImageEditControl
        {
            public MyGridImageEditControl(ImageList imageList, ImageSizeMode sizeMode)
            {
                ImageList = imageList;
                ImageSizeMode = sizeMode;
            }
        }

        /// <summary>
        /// Action tsbRecargar
        /// </summary>
        private void tsbRecargar_Click(object sender, System.EventArgs e)
        {
            // While the check thread runs, a reload is refused with a message and the grid keeps
            // its current rows.
            if (inProcess)
            {
                MessageBox.Show("Se está realizanzo una comprobación de stock, no es posible recargar durante la comprobación", "Valvavan", MessageBoxButtons.OK);
                 
                return;
            }
            cargar();
        }

        

        private void cargar()
        {
            // The wait cursor stays until Windows resets it on the next mouse move, so a long
            // selectProducts call shows as busy.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            DataTable dttGruposArticulo = new DataTable();
          
            // The DAO builds a new table on each call; assigning it below replaces the grid's
            // previous rows entirely.
            dttGruposArticulo = obSupplierAlertDAO.selectProducts();
         
            //Cargamos los datos del datatable al grid
            dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;
            // With AutoGenerateColumns off, only the designer columns appear, each filled from the
            // DataTable field named by its DataPropertyName; other fields in the table stay
            // hidden.
            dgvPedidos.PrimaryGrid.DataSource = dttGruposArticulo;

            Refresh();
        }
       
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                //Comprobamos que se ha seleccionado algún registro
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    //Comprobación de conformidad de eliminar la fila
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridRow dr in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            int idMovimiento = int.Parse(dr.Cells[0].Value.ToString());

                            //Eliminación de la fila
                            string sSQL = "DELETE FROM " + ps_ + "in_warehouse_movement_master WHERE Id = " + idMovimiento + "; " +
                                "DELETE FROM " + ps_ + "in_warehouse_movement_detail WHERE id_warehouse_master_movement = " + idMovimiento + ";";

                            if (Settings.Default.blIsEmbedded)
                            {
                                sincronizarDAO obInsertaLocal = new sincronizarDAO();
                                obInsertaLocal.Inserta_deleteLocal(sSQL);
                            }
                            controller.ejecutarMainSQL("DELETE FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master WHERE Id = " + idMovimiento);
                            controller.ejecutarMainSQL("DELETE FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_detail WHERE id_warehouse_master_movement = " + idMovimiento);
                           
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Función para cargar la plantilla como esta en el archivo xml
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Everything after this runs inside one try, so a missing file, unknown property
                // or unreadable image stops the styling at that point and shows only the exception
                // message.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                XmlNode node = obXml.getElemento("formulario");
                // The getColor and getPropiedad calls read from the object's state; the node
                // variable returned by getElemento is never read.
                BackColor = obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;

                node = obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // With the designer size of 1024 by 555 and no border, this gives a 1021 by 552
                // panel placed at (3, 3), leaving a three-pixel strip on the top and left. The
                // Resize handler repeats the same rule.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                node = obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                node = obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                node = obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                node = obXml.getElemento("btnAnadir");
                tsbNuevoPedido.BackColor = obXml.getColor("BackColor");
                tsbNuevoPedido.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoPedido.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoPedido.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                node = obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // No getElemento call comes between the btnRecargar lookup and the styling of
                // tsbEliminar and tsbImprimirListado.
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                tsbImprimirListado.BackColor = obXml.getColor("BackColor");
                tsbImprimirListado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbImprimirListado.ForeColor = obXml.getColor("ForeColor");
                tsbImprimirListado.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                node = obXml.getElemento("btnBorrar");

                node = obXml.getElemento("btnImprimirGeneral");

                node = obXml.getElemento("btnAnadir");

                node = obXml.getElemento("btnDisenoDocumento");
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void tsbComprobar_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Set before the thread starts, so a reload clicked right after this handler returns
            // is already refused.
            inProcess = true;
            // Because the check runs off the UI thread, the form stays responsive. The wait cursor
            // set above does not last for the length of the check.
            Thread thread = new Thread(() =>
            {
                try
                {
                    //Do some processing in the thread
                    obAlerts.checkAllAlerts();



                    // This message box is shown from the worker thread, not by the form, so it
                    // does not block input to the form.
                    MessageBox.Show("Se han revisado todos los productos y actualizado las alertas", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {

                    // This is cleared only after the user dismisses the message box. Until then,
                    // reloads are still blocked. It is also cleared if checkAllAlerts throws.
                    inProcess = false;
                }
               
                return;
            });

            // STA is set before Start because the apartment state cannot be changed once the
            // thread is running.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            
        }

        

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {

        }

        private void tsbEnviado_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                //Comprobamos que se ha seleccionado algún registro
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    //Recorremos las filas seleccionadas
                    foreach (GridRow dr in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        // Cell 0 is product_id and cell 1 is product_attribute_id, both hidden
                        // columns. Each parse runs on the cell's ToString text, so a row without
                        // these values throws.
                        obAlerts.setSupplierSent(Int32.Parse(dr.Cells[0].Value.ToString()), Int32.Parse(dr.Cells[1].Value.ToString()));
                    }
                    // PerformClick raises the Click event of the reload label and so goes through
                    // tsbRecargar_Click, including its inProcess guard.
                    tsbRecargar.PerformClick();
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                // Every exception reaches this catch, including parse or DAO errors, and each one
                // produces the same no-selection message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frmGeneralPresupuestos_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Acción al cambiar el tamaño de la ventana
        /// </summary>
        private void frmGeneralPedidosAProveedores_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Turns a click on any cell into a whole-row selection. SetSelectedRows with a count
            // of 1 and true selects just that row index.
            foreach (GridCell selectedCell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(selectedCell.RowIndex, 1, true);

            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel menu = (ToolStripLabel)sender;
            if (menu.Tag != null)
            {
                // Restores the original image that MouseEnter stored in Tag. When Tag is still
                // null, the label keeps its current look.
                menu.ForeColor = Color.White;
                menu.Image = (Image)menu.Tag;
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel menu = (ToolStripLabel)sender;
            if (menu.Image != null)
            {
                // The unmodified image is kept in Tag so MouseLeave can put it back. The orange
                // matches the selected-row background set on the grid.
                menu.Tag = menu.Image;
                menu.ForeColor = Color.FromArgb(255, 128, 0);
                menu.Image = CParser.cambiarColorImagen(menu.Image);
            }
        }

        private void dgvPedidos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell selectedCell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(selectedCell.RowIndex, 1, true);
            }
            // tsbEdiciónAvanzada's Click is wired to tsbEnviado_Click, so a double-click marks the
            // selected rows as sent and then reloads.
            tsbEdiciónAvanzada.PerformClick();
        }

        private void btnImprimirPedido_Click(object sender, EventArgs e)
        {
            imprimeDocumento(false);
        }

        private void btnDisenoDocumento_Click(object sender, EventArgs e)
        {
        }

        
        public void imprimeDocumento(Boolean diseño)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Creación del objeto
            string ps_ = Settings.Default.strBDPrefix;
            StiReport report = new StiReport();
            DataTable MasterTable = new DataTable();
            DataTable DetailTable = new DataTable();
            DataTable DetailTable2 = new DataTable();
            DataTable DetailTable3 = new DataTable();
            DataTable DetailTable4 = new DataTable();

            String Id = "";
            try
            {
                // ActiveRow supplies the id from column 0. Parsing it to int and back means only
                // integer text is placed into the SQL below. A missing active row or a non-numeric
                // value ends up in the catch.
                Id = int.Parse(dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString()).ToString();
            }
            catch(Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ps_productDAO controller = new ps_productDAO();

            // Builds one master row with its supplier, the supplier's address, the country name in
            // the language from strIdLang, and the state. The LEFT JOINs keep the movement even
            // when a related row is absent.
            MasterTable = controller.ejecutarMainSQL("SELECT A.*, B.*, C.*, D.*, E.* FROM " + ps_ + "in_warehouse_movement_master A " + 
                " LEFT JOIN " + ps_ + "supplier B ON A.id_supplier = B.id_supplier " + 
                " LEFT JOIN " + ps_ + "address C On B.id_supplier = C.id_supplier " + 
                " LEFT JOIN " + ps_ + "country_lang D on D.id_country = C.id_country and D.id_lang = " + Settings.Default.strIdLang +
                "  LEFT JOIN " + ps_ + "state E on C.id_state = E.id_state WHERE Id = " + Id);


             // Detail lines join product, attribute and the product_supplier row for the master's
             // supplier, matched through table E on the same movement id.
             DetailTable = controller.ejecutarMainSQL("SELECT A.*,B.*,C.*, D.* FROM " + ps_ + "in_warehouse_movement_detail A " +
                 " LEFT JOIN " + ps_ + "product B on B.id_product = A.id_product " + 
                 " LEFT JOIN " + ps_ + "product_attribute D on A.id_product_attribute = D.id_product_attribute " +
                 " LEFT JOIN " + ps_ + "in_warehouse_movement_master E on E.Id = A.id_warehouse_master_movement " +
                 " LEFT JOIN " + ps_ + "product_supplier C on B.id_product = C.id_product and D.id_product_attribute = C.id_product_attribute AND C.id_supplier = E.id_supplier" +
                 " WHERE id_warehouse_master_movement = " + Id + " group by Id");


            String sTemplateReport = Tools.getDirectorioConexion("Templates") + "\\pedido_proveedor.mrt";

            // These table names are the ones the RegData calls use for registration; the template
            // must refer to its data sources by the same names.
            MasterTable.TableName = "Maestro de pedido";

            DetailTable.TableName = "Detalle de pedido";

            // Cargar el report.
            report.ReportFile = sTemplateReport;
            report.Load(sTemplateReport);

            
            report.RegData("Maestro de pedido", MasterTable);
            report.RegData("Detalle de pedido", DetailTable);

            //cargar el lenguage es
            StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\es.xml");
            
            // Synchronize reconciles the template's dictionary with the registered tables before
            // Compile builds the report. Both happen before Design or Show.
            report.Dictionary.Synchronize();
            report.Compile();


            // True opens the designer on the compiled report; false opens the preview window.
            if (diseño)
            {
                report.Design();
            }
            else
            {
                
                report.Show();        

            }
        }

        public void ModificarInterfaz(Boolean TPV)
        {
          
            tsbImprimirListado.Text = "Imprimir listado";
        }

        private void tsbEliminar_Click_1(object sender, EventArgs e)
        {
            try
            {
                //Comprobamos que se ha seleccionado algún registro
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow dr in dgvPedidos.PrimaryGrid.GetSelectedRows())
                    {

                        // Passes the same cell 0 and cell 1 ids as tsbEnviado_Click, but as
                        // strings, together with the constant 1.
                        obSupplierAlertDAO.cleanAlertProduct(dr.Cells[0].Value.ToString(), dr.Cells[1].Value.ToString(), 1);
                                
                    }
                    // Reloads only after every selected row has been processed; if one call
                    // throws, the loop stops, no reload happens and the no-selection message
                    // appears.
                    tsbRecargar.PerformClick();

                        
                    
                }

                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbImprimirListado_Click_1(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            StiReport informe = new StiReport();
            // The report is built from a table that Tools.DataSource_con_filtros derives from the
            // grid, not from a new query.
            DataTable dtDocumentos = Tools.DataSource_con_filtros(dgvPedidos);
            DataTable dt2 = new DataTable();

            dtDocumentos.TableName = "Facturas";

            // For example, with a current directory of C:\Apps\bin, GetDirectoryRoot gives C:\, so
            // the template is read from C:\ValvaVan\Templates\listado_alertas.mrt.
            String sTemplateReport = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\listado_alertas.mrt";

           informe.Load(sTemplateReport);

            // The name must equal the TableName set above and the data source name used by the
            // template.
            informe.RegData("Facturas", dtDocumentos);


            informe.Show();
        }

        

    }
}
