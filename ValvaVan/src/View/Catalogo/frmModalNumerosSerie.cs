/*
 * Lists the serial numbers of one product in a grid and lets the user fill in missing ones and
 * save them. The constructor stores the product id, applies colors, fonts and images read from an
 * XML template, then calls cargar. cargar merges the saved serial rows with blank rows for stock
 * that has no serial yet, sorts them and binds the result to dgvSeries. guardar sends only the
 * edited rows to obSerialsDao and reloads. The toolbar labels change color and image on hover,
 * keeping the original image in Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
namespace ValvaVan.View.Catalogo
{
    public partial class frmModalNumerosSerie : FormBase
    {
        
        private ps_in_serialsDAO obSerialsDao;
        /// <summary>
        /// Product id passed to every DAO query in cargar; it is set once in the constructor.
        /// </summary>
        private string id_product;
        private CXml obXml;
        private string strIdVendedor;
        private readonly List<DataGridViewRow> lstActualizables = new List<DataGridViewRow>();
        public frmModalNumerosSerie(string StrIdProduct)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            id_product = StrIdProduct;
            obXml = new CXml();
            obSerialsDao = new ps_in_serialsDAO();
            // The template is applied before the first load so the grid is styled when the data is
            // bound.
            TranslateForm(this, TranslationType.HardCoded);
            cargarPlantilla();
            cargar();
        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            Refresh();
        }

        #region Metodos

        private void cargarPlantilla()
        {
            try
            {
                // Any failure while reading the template or loading an image is only shown in a
                // message box, so the form still opens and loads its data.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Insets the panel 3 pixels on each side, leaving a thin border in the form's back
                // color.
                pnlPrincipal.Width = Width - 6;
                pnlPrincipal.Height = Height - 6;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("btnGuardar");
                tsbValidarCambios.BackColor = obXml.getColor("BackColor");
                tsbValidarCambios.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                tsbValidarCambios.ForeColor = obXml.getColor("ForeColor");
                tsbValidarCambios.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Carga la información desde la base de datos
        /// </summary>
        private void cargar()
        {
            //Obtiene la lista de Numeros de serie guardados en la Base de datos
            DataTable tblSerialsProduct = obSerialsDao.selectByIdProductConNombre(id_product);

            //Obtiene La cantidad de Stock por combinacion que tenga el producto
            DataTable tblStock = obSerialsDao.stockByCombination(id_product);

            //Obtiene El Stock por combinacion que ya tiene serial asignado
            DataTable tblConSerial = obSerialsDao.stockByCombinationConSerial(id_product);
           
            // Blank rows are added only when the stock table has more than one row; with zero or
            // one row the grid shows just the saved serials.
            if (tblStock.Rows.Count != 1)
            {
                if (tblStock.Rows.Count > 1)
                {
                    int i = 0;
                    foreach (DataRow row in tblStock.Rows)
                    {
                        // The first stock row is skipped, and stock row i is paired by position
                        // with row i-1 of tblConSerial, so both queries must return their
                        // combinations in matching order.
                        if (i > 0)
                        {
                            string combination = row["id_product_attribute"].ToString();
                            string name = row["name"].ToString();
                            int numStock = Convert.ToInt32(row["stock"].ToString());
                            int numSerie = Convert.ToInt32(tblConSerial.Rows[i-1]["stock"].ToString());

                            // One blank row per unit without a serial. For example, stock 5 with 3
                            // serials adds 2 rows; if the serial count is equal to or above the
                            // stock, the loop does not run.
                            for (int j = (numStock-numSerie); j > 0; j--)
                            {
                                // The new row leaves id_serial, id_order and serial_number empty
                                // for the user to fill in.
                                DataRow aNew = tblSerialsProduct.NewRow();
                                aNew["id_product"] = id_product;
                                aNew["id_product_attribute"] = combination;
                                aNew["name"] = name;
                                tblSerialsProduct.Rows.Add(aNew);                          
                            }
                        }
                        i++;
                    }
                }
            }

            // Sorting by combination places the blank rows next to the saved serials of the same
            // combination.
            DataView dataView = tblSerialsProduct.DefaultView;
            dataView.Sort = "id_product_attribute asc";
            dataView.ToTable();
            DataTable tblSerials = dataView.ToTable();
            // Marks every row, blank rows included, as unchanged, so GetChanges in guardar returns
            // only the rows the user edits afterwards.
            tblSerials.AcceptChanges();

            dgvSeries.DataSource = tblSerials;
            Refresh();
        }

        /// <summary>
        /// Realiza el proceso de guardar los seriales nuevos en la base de datos
        /// </summary>
        private void guardar()
        {
            frmWaiting.mostrar();
            // GetChanges returns null when no cell was edited, which leads to the no-changes
            // message.
            DataTable oTablaEditada = ((DataTable)dgvSeries.DataSource).GetChanges();
            if (oTablaEditada != null)
            {
                obSerialsDao.actualizaSeries(oTablaEditada);
                // Reloading rebuilds the blank rows from the new serial counts and resets the
                // change tracking.
                cargar();
            }else
            {
                MessageBox.Show(PerformTranslate("COM_SIN_CAMBIOS", TranslationType.HardCoded, 0), "Valvavan",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        /// <summary>
        /// Colorear el texto del color del tema y convertir la imagen a blanco y negro
        /// </summary>
        /// <param name="sender">Botón que se posiciona encima</param>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var oButton = (ToolStripLabel)sender;
            if (oButton.Image != null)
            {
                // The original image is kept in Tag so MouseLeave can restore it; labels without
                // an image are left unchanged.
                oButton.Tag = oButton.Image;
                oButton.ForeColor = Color.FromArgb(255, 128, 0);
                oButton.Image = CParser.cambiarColorImagen(oButton.Image);
            }
        }

        /// <summary>
        /// Colorear el texto de blanco y poner la imagen original
        /// </summary>
        /// <param name="sender">Boton que se deja de posicionar encima</param>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var oButton = (ToolStripLabel)sender;
            // Restores only when MouseEnter has saved an image in Tag.
            if (oButton.Tag != null)
            {
                oButton.ForeColor = Color.White;
                oButton.Image = (Image)oButton.Tag;
            }
        }

        #endregion

        #region DataGridView
        /// <summary>
        ///     Evento que asigna la validación de teclas al editar la columna del pedido
        /// </summary>
        private void dgvSeries_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Index 4 is the id_order column, since the hidden columns also count in the
            // designer's column order.
            if (dgvSeries.CurrentCell.ColumnIndex == 4)
            {
                var tbDato = e.Control as TextBox;
                if (tbDato != null)
                {
                    // Removing the handler before adding it keeps it from being attached twice
                    // when the grid reuses the same editing TextBox.
                    tbDato.KeyPress -= dataGridview_KeyPress;
                    tbDato.KeyPress += dataGridview_KeyPress;
                }
            }
        }

        /// <summary>
        /// Verifica la entrada del text box para aceptar solo datos numericos
        /// </summary>
        private void dataGridview_KeyPress( object sender, KeyPressEventArgs e )
        {
            // Lets digits and backspace (char 8) through and rejects every other key.
            if (char.IsNumber( e.KeyChar ) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        private void tsbValidarCambios_Click(object sender, EventArgs e)
        {
            guardar();
        }
    }
}
