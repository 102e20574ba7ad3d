namespace ValvaVan.View.Catalogo {
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Windows.Forms;
  using DevComponents.DotNetBar.SuperGrid;
  using Velvavan;
  using ValvaVan.AppResources.Operations;
  using ValvaVan.Controller.Productos;
  using ValvaVan.Properties;
  using ValvaVan.SharedServices.Core.Classes;
  using ValvaVan.View.Tpv.img;
  using ValvaVan.AppResources.Exceptions;

  public partial class frmGeneralValoresCaracteristicas : FormBase {
    private CCaracteristicas oCaracteristicas;
    private CValoresCaracteristicas obValores;
    private CXml obXml;
    private List<GridRow> lstActualizables = new List<GridRow>();
    /// <summary>
    /// Identificador de la caracteristica a la que pertenecen los valores a listar
    /// </summary>
    private string strIdCaracteristica;
    /// <summary>
    /// This field is static, so every open instance shares it and the last constructed form sets
    /// it. The create and edit dialogs read strIdCaracteristica, not this field.
    /// </summary>
    private static string id_feature;

    #region CONSTRUCTOR
    /// <summary>
    /// CONSTRUCTOR. Se carga la apariencia de la ventana, icono, etc.
    /// </summary>
    /// <param name="strId">Identificador de la caracteristica cuyos valores se listan</param>
    public frmGeneralValoresCaracteristicas(string strId) {
      // This must run first because every later step uses the controls it creates.
      InitializeComponent();

      // Con esto se evitan el molesto "parpadeo" cuando la ventana se muestra
      this.DoubleBuffered = true;

      // Se aplica una plantilla para el renderizado del menú
      tspMenu.Renderer = new stripRendered();

      // Se inicializa el controlador de caracteristicas (gestión de peticiones a DAO)
      oCaracteristicas = new CCaracteristicas();
      // The values controller supplies both the grid data and the deletions.
      obValores = new CValoresCaracteristicas();
      // Se almacena el id de la caracteristica a procesar
      strIdCaracteristica = strId;

      // El formulario también se traduce
      TranslateForm(this, TranslationType.Arguments);

      // Carga el fichero de aspecto
      obXml = new CXml();

      // Se construye la plantilla del form, gracias al XML con los estilos
      cargarPlantilla();

      // Se guarda el id en la variable estática
      id_feature = strId;
    }
    #endregion

    /// <summary>
    /// Al formulario se le requiere información cuando se carga
    /// </summary>
    private void frmGeneralClientes_load(object sender, EventArgs e) {
      // This runs on Shown rather than Load, so the window is already visible while the grid
      // fills.
      cargar();
      this.Refresh();
    }

    /// <summary>
    /// Se abre el formulario de captura de información de un valor de la caracteristica
    /// </summary>
    private void tsbNuevoCliente_Click(object sender, EventArgs e) {
      //al abrirse la ventana confirmación se cambia el cursor del puntero 
      Cursor.Current = Cursors.WaitCursor;
      // The list is reloaded only when the dialog returns OK. Cancelling leaves the grid as it is.
      if (Tools.abrirModal(new frmModalCrearValorCaracteristica(strIdCaracteristica)) == DialogResult.OK) {
        this.cargar();
      }
    }

    /// <summary>
    /// Carga la plantilla de aspecto de la ventana
    /// </summary>
    private void cargarPlantilla() {
      // Carga la plantilla de aspecto
      try {
        // getElemento selects the current element, and the getColor and getPropiedad calls that
        // follow read from it. Each group must therefore follow its own getElemento call.
        obXml.abrirDocumento("View/default605por405.xml", "ventana");

        // Primero se trata la ventana en general
        obXml.getElemento("formulario");
        this.BackColor = obXml.getColor("BackColor");
        this.Icon = Resources.logo_form;

        // Tamaño y aspecto del panel general
        obXml.getElemento("panelPrincipal");
        pnlPrincipal.BackColor = obXml.getColor("BackColor");
        tspMenu.BackColor = obXml.getColor("BackColor");
        // The panel is 6 px smaller than the form and offset by 3, so a 3 px border of the form's
        // BackColor shows on every side. For an 810×625 form, that gives 804×619 at (3,3).
        pnlPrincipal.Width = this.Width - 6;
        pnlPrincipal.Height = this.Height - 6;
        pnlPrincipal.Top = 3;
        pnlPrincipal.Left = 3;

        // La franja superior
        obXml.getElemento("metroShell");
        this.mshFormulario.BackColor = obXml.getColor("BackColor");

        // El texto de la cabecera también se cambia
        obXml.getElemento("label");
        this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
        // FontSize is read as a number and cast to float for the Font constructor.
        this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

        // El botón del menú "Edición avanzada"
        obXml.getElemento("btnEditar");
        tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
        tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
        tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

        // El botón del menú "Añadir valor"
        obXml.getElemento("btnAnadir");
        tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
        tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
        tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

        // El botón del menú "Recargar"
        obXml.getElemento("btnRecargar");
        tsbRecargar.BackColor = obXml.getColor("BackColor");
        tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        tsbRecargar.ForeColor = obXml.getColor("ForeColor");
        tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

        // El botón del menú "Eliminar valor"
        obXml.getElemento("btnBorrar");
        tsbEliminar.BackColor = obXml.getColor("BackColor");
        tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        tsbEliminar.ForeColor = obXml.getColor("ForeColor");
        tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        // If any step throws, the remaining styling is skipped. The message is shown and the form
        // still opens with its designer defaults.
        return;
      } catch (Exception oEx) {
        MessageBox.Show(oEx.Message);
      }
    }

    private void tsbRecargar_Click(object sender, EventArgs e) {
      this.cargar();
    }

    /// <summary>
    /// Realiza el rellenado del grid de valores
    /// </summary>
    private void cargar() {
      // Reloading also clears lstActualizables, so no row kept from the previous data source
      // survives.
      dgvPedidos.PrimaryGrid.DataSource = obValores.cargarResumen(strIdCaracteristica);
      lstActualizables = new List<GridRow>();
      this.Refresh();
    }

    // GENERAL (DGV del form)
    private void tsbEdiciónAvanzada_Click(object sender, EventArgs e) {
      try {
        if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0) {
          bool blnRecargar = false;
          foreach (GridRow gdrFila in this.dgvPedidos.PrimaryGrid.SelectedRows) {
            //al abrirse la ventana confirmación se cambia el cursor del puntero 
            Cursor.Current = Cursors.WaitCursor;
            // "CAT_ID" is the Name of gridColumn13 in dgvPedidos, bound to id_feature_value.
            // gridColumn15 has the same name but lives in superGridControl1, which is never placed
            // on the form. Each selected row opens its own dialog, one after another, and the grid
            // is reloaded once after the last one if any dialog returned OK.
            if (Tools.abrirModal(new frmModalCrearValorCaracteristica(strIdCaracteristica, gdrFila.GetCell("CAT_ID").Value.ToString())) == DialogResult.OK) {
              blnRecargar = true;
            }
          }
          if (blnRecargar) {
            cargar();
          }
        } else {
          // An empty selection is thrown so that it reaches the shared message in the catch block.
          throw new ErrorSeleccionVaciaException();
        }
      } catch (Exception) {
        // Every exception lands here, including failures from the dialog or the lookup. All of
        // them show the "no record selected" message.
        MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Arguments), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// Se eliminan los valores seleccionados
    /// </summary>
    private void tsbEliminar_Click(object sender, EventArgs e) {
      try {
        if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0) {
          // Nothing is deleted unless the user answers Yes.
          if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Arguments), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
            foreach (GridRow gdrFila in this.dgvPedidos.PrimaryGrid.SelectedRows) {
              // Cells[0] is the first column added to dgvPedidos, gridColumn13, which is bound to
              // id_feature_value. Reordering the grid's columns changes which value is sent for
              // deletion.
              obValores.eliminar(gdrFila.Cells[0].Value.ToString());
            }
            cargar();
          }
        } else {
          throw new ErrorSeleccionVaciaException();
        }
      } catch (Exception) {
        // Every exception lands here, including a failed delete, and shows the "no record
        // selected" message.
        MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Arguments), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
  }
}
