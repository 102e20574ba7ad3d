/*
 * Shows the rate descriptions returned by the description DAO in the dgvTarifas grid, and lets the
 * user reload, create, edit or delete them from the toolbar labels. The constructor builds the
 * designer controls, translates them and applies the XML template's colours, fonts and images. The
 * grid is filled only once the form is Shown, through cargar, which every toolbar action calls
 * again to refresh. Create and edit open frmCrearTarifa as a modal dialog. Delete removes, for
 * each selected row, its description, its prices and its group links through three DAOs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Velvavan;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.DAO;
using DevComponents.DotNetBar.Metro;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Controller.Productos;
using ValvaVan.View.Localizacion;
using ValvaVan.SharedServices.Core.Classes;
using DevComponents.DotNetBar;

namespace ValvaVan.View.Tpv
{
    public partial class frmGeneralTarifas : FormBase
    {
        
        private CAtributos obAtributosYValores = new CAtributos();
        private ps_innova_rates_descriptionDAO obConsultarDescripciones = new ps_innova_rates_descriptionDAO();
        private ps_innova_rates_groupDAO obConsultarGrupos = new ps_innova_rates_groupDAO();
        private ps_innova_rates_priceDAO obConsultarPrecios = new ps_innova_rates_priceDAO();
        private CValoresAtributos obValores = new CValoresAtributos();
        private CXml obXml = new CXml();
        /// <summary>
        /// Holds grid rows; cargar replaces it with a new empty list on every reload.
        /// </summary>
        private List<DevComponents.DotNetBar.SuperGrid.GridRow> lstActualizables = new List<DevComponents.DotNetBar.SuperGrid.GridRow>();



        /// <summary>
        /// InitializeComponent must run first because every following line works on controls it
        /// creates; no data is loaded here, only when the form is first Shown.
        /// </summary>
        public frmGeneralTarifas()
        {
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new img.stripRendered();
            TranslateForm(this, TranslationType.FormView);
            cargarPlantilla();
        }

        #region Hover botones
        /// <summary>
        /// The original image is kept in Tag before it is swapped for the recoloured copy, so
        /// MouseLeave can put it back; a label with no image is left alone and keeps a null Tag, so
        /// MouseLeave skips it too.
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
        /// Restores the image saved by MouseEnter and sets the text to white, whatever colour the
        /// template gave it; Tag is not cleared, so a later leave restores the same image again.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                btn.Image = (System.Drawing.Image)btn.Tag;
            }
        }
        #endregion

        /// <summary>
        /// Swaps in a fresh data source from the DAO each time; the grid columns bind to it by
        /// their DataPropertyName values id_rate, description, id_shop and name.
        /// </summary>
        private void cargar()
        {
            this.Cursor = Cursors.WaitCursor;
            dgvTarifas.PrimaryGrid.DataSource = obConsultarDescripciones.selectDescripcionesTarifas();
            this.lstActualizables = new List<DevComponents.DotNetBar.SuperGrid.GridRow>();
            this.Cursor = Cursors.Arrow;
            Refresh();
        }

        /// <summary>
        /// Each getElemento call selects the XML section that the getColor and getPropiedad calls
        /// after it read from, so each block must start with its getElemento. Any failure, such as
        /// a missing file, element or image path, shows the message and skips the rest of the
        /// styling. The panel is inset by 3 px on each side: for a 458 px wide borderless form it
        /// becomes 452 px wide at Left 3.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                pnlPrincipal.Width = Width - 6;
                pnlPrincipal.Height = Height - 6;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"),
                   (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbCrearTarifa.BackColor = obXml.getColor("BackColor");
                tsbCrearTarifa.Font = new Font(obXml.getPropiedad("Font"),
                   (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbCrearTarifa.ForeColor = obXml.getColor("ForeColor");
                tsbCrearTarifa.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnEditar");
                tsbEditarTarifa.BackColor = obXml.getColor("BackColor");
                tsbEditarTarifa.Font = new Font(obXml.getPropiedad("Font"),
                   (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbEditarTarifa.ForeColor = obXml.getColor("ForeColor");
                tsbEditarTarifa.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminarTarifa.BackColor = obXml.getColor("BackColor");
                tsbEliminarTarifa.Font = new Font(obXml.getPropiedad("Font"),
                   (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                tsbEliminarTarifa.ForeColor = obXml.getColor("ForeColor");
                tsbEliminarTarifa.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e) { MessageBox.Show(e.Message); }

        }



        /// <summary>
        /// Wired to the Shown event, so the query runs after the form first appears on screen.
        /// </summary>
        private void frmGeneralTarifas_load(object sender, EventArgs e)
        {

            cargar();
            Refresh();

        }

        /// <summary>
        /// Keeps the same 3 px frame that cargarPlantilla sets, so the form's back colour stays
        /// visible as a border at any size.
        /// </summary>
        private void frmGeneralTarifas_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 6;
            pnlPrincipal.Height = Height - 6;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }


        #region primaryGrid
        /// <summary>
        /// Passes the grid's bound table as a whole to actualizaComisiones; the cast needs the data
        /// source to be a DataTable.
        /// </summary>
        private void guardar()
        {
            ps_seller_historyDAO obComissionSeller = new ps_seller_historyDAO();
            DataTable dt = ((DataTable)dgvTarifas.PrimaryGrid.DataSource);
            obComissionSeller.actualizaComisiones(dt);
        }

        #region ToolStripButtons

        /// <summary>
        /// Opens frmCrearTarifa with no id, meaning a new rate; both window-state branches do the
        /// same thing. The grid is reloaded when the dialog returns OK or Cancel, so changes made
        /// before a cancel still show, while any other result leaves it as it was.
        /// </summary>
        private void tsbCrearTarifa_Click(object sender, EventArgs e)
        {

			Cursor.Current = Cursors.WaitCursor;
			if (this.WindowState == FormWindowState.Normal)
			{
				DialogResult result = Tools.abrirModal( new frmCrearTarifa());
				if (result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Cancel)
				{
					cargar();
				}
			}
			else
			{
				DialogResult result = Tools.abrirModal( new frmCrearTarifa());
				if (result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Cancel)
				{
					cargar();
                }
			}
		}

        /// <summary>
        /// Reads the id from the active row and opens frmCrearTarifa with it. When no row is
        /// active, or its id cell holds null, the exception is caught and its message is shown; an
        /// empty id shows the translated "no record selected" message instead.
        /// </summary>
        private void tsbEditarTarifa_Click(object sender, EventArgs e)
        {
			this.Cursor = Cursors.WaitCursor;
			try
			{
				int idRate = 0;
				DevComponents.DotNetBar.SuperGrid.GridRow row = dgvTarifas.PrimaryGrid.Rows[dgvTarifas.PrimaryGrid.ActiveRow.RowIndex] as DevComponents.DotNetBar.SuperGrid.GridRow;
				idRate = dgvTarifas.PrimaryGrid.ActiveRow.RowIndex;
				// Column 0 is the hidden gdcIdRate column bound to id_rate. It still holds the
				// value while hidden, but reordering the columns would change which value is read
				// here.
				string id = row.GridPanel.GetCell(idRate, 0).Value.ToString();
				if (id != null && id != "")
				{
					if (this.WindowState == FormWindowState.Normal)
					{
						DialogResult result = Tools.abrirModal( new frmCrearTarifa(id));
						if (result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Cancel)
						{
							cargar();
						}
					}
					else
					{
						DialogResult result = Tools.abrirModal( new frmCrearTarifa(id));
						if (result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Cancel)
						{
							cargar();
						}
					}
				}
				else
				{
					MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.FormView, 0), "Valvavan",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{ MessageBox.Show(ex.Message); }
		}

        /// <summary>
        /// An empty selection throws ErrorSeleccionVaciaException, which the first catch turns into
        /// the translated "no record selected" message. After a Yes, the description, price and
        /// group deletes run in that order for each selected row. If any of them throws, the
        /// remaining rows are skipped and the grid is not reloaded.
        /// </summary>
        private void tsbEliminarTarifa_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvTarifas.PrimaryGrid.SelectedRowCount != 0)
                {
					if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.FormView, 0), "VelvaVan", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						foreach (DevComponents.DotNetBar.SuperGrid.GridRow selRow in dgvTarifas.PrimaryGrid.SelectedRows)
						{
							int idRate = 0;
							DevComponents.DotNetBar.SuperGrid.GridRow row = dgvTarifas.PrimaryGrid.Rows[selRow.RowIndex] as DevComponents.DotNetBar.SuperGrid.GridRow;
							idRate = selRow.RowIndex;
							string idDescription = row.GridPanel.GetCell(idRate, 0).Value.ToString();
							if (idDescription != null && idDescription != "")
							{
								obConsultarDescripciones.borrarDescripcionTarifa(idDescription);
								obConsultarPrecios.borrarPrecioTarifa(idDescription);
								obConsultarGrupos.borrarTarifaDeLosGrupos(idDescription);
							}
						}
						// The grid is reloaded once, after the loop, so the row indexes read
						// inside the loop still match the bound data.
						cargar();
					}
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
				MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.FormView, 0), "Valvavan",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Reloads from the database. Nothing held in the grid is saved first.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }


        #endregion
        #endregion

	}
}
