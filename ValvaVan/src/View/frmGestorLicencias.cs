/*
 * Lets the user review, add and remove license codes before entering the application. The
 * constructor builds a working list of initial codes from saved settings, styles the controls from
 * XML templates, then fills the grid's DataTable by validating each code. Validating from the text
 * box adds or replaces a row and records the code as active. Deleting a row removes it from the
 * table and from both lists. Continue saves every row's code, plus a dot-joined list of the active
 * codes' types, to settings, then disposes, restarts the application or opens the configuration
 * window depending on the constructor flags. Codes are split on '-', and the second segment is
 * read as the license type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ValvaVan.Controller.Generics;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core;
using ValvaVan.View.Generics;
using ValvaVan.Controller;

namespace ValvaVan.View
{
    public partial class frmGestorLicencias : FormBase
    {
        CTerminales obTerminales;
        /// <summary>
        /// Read in a fixed pattern: each getElemento call is followed by getColor/getPropiedad
        /// reads for the controls styled from that element.
        /// </summary>
        CXml obXml;
        /// <summary>
        /// True (the default) makes the lower-left button end the whole application; false relabels
        /// it and makes it dispose only this form.
        /// </summary>
        bool blBoton;
        /// <summary>
        /// Codes validated this session or at startup. Continue needs at least one, and their type
        /// segments make up the saved strLicencia.
        /// </summary>
        List<String> LicenciasActivas;
        /// <summary>
        /// Codes present when the form opened. Continue in edit mode compares their types against
        /// the active ones to decide whether a restart is needed.
        /// </summary>
        List<String> LicenciasIniciales;
        /// <summary>
        /// Grid data source with string columns Codigo, Fecha and Estado. Delete and row activation
        /// use the grid's row index directly as an index into this table, so both must keep the
        /// same order.
        /// </summary>
        DataTable tablaLicencias;
        Boolean blUpdate;
        /// <summary>
        /// Matters only in edit mode when license types changed: true asks to restart, false just
        /// disposes the form.
        /// </summary>
        Boolean blGestionarDesdeOpcionesGenerales;
        public frmGestorLicencias(bool blBotonCerrar = true, bool blEditar = false, bool blGestionarOpcionesGenerales = false)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            blUpdate = blEditar;
            LicenciasActivas = new List<string>();
            blGestionarDesdeOpcionesGenerales = blGestionarOpcionesGenerales;


            // ToList gives a separate list, so removals made by btnEliminar_Click don't touch the
            // saved collection until Continue rewrites it.
            LicenciasIniciales = Properties.Settings.Default.strLicenciasValidas.Cast<String>().ToList();

            
            // The single saved strLicencia is added only when it splits into exactly three parts.
            // For example, "A-B-C" gives 3 and is added, while a dot-joined type string such as
            // "TPV." (the form Continue writes) gives 1 and is skipped.
            if (!LicenciasIniciales.Contains(Properties.Settings.Default.strLicencia) && Properties.Settings.Default.strLicencia.Split('-').Length == 3)
            {

                LicenciasIniciales.Add(Properties.Settings.Default.strLicencia);

            }

            // The button texts below are set as translation keys, like the designer's texts,
            // before TranslateForm runs over the whole form.
            cargarPlantilla();
            blBoton = blBotonCerrar;
            if (!blBoton)
            {
                this.btnProbarDespues.Text = "CLI_CERRAR";
            }

            if (blEditar)
            {

                this.btnContinuar.Text = "EMP_GUARDAR";

            }

            TranslateForm(this, TranslationType.Full);

            // Builds tablaLicencias. It stays null until this call, and the validate, delete and
            // continue handlers all read it.
            ValidarTodasLicencias();

        }

        /// <summary>
        /// Styles controls from two XML templates. An exception at any step (a missing element,
        /// file or image) shows its message and skips the remaining steps, so later controls keep
        /// their designer styles.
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

                obXml.getElemento("label");

                lblGestorLicencias.BackColor = obXml.getColor("BackColor");
                lblGestorLicencias.Font = new Font(obXml.getPropiedad("Font"), 15, FontStyle.Bold);
                lblGestorLicencias.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelAlmacenes");

                obXml.getElemento("textbox");

                txtLicencia.BackColor = obXml.getColor("BackColor");
                txtLicencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtLicencia.ForeColor = obXml.getColor("ForeColor");

                // The colors and font of this one element are applied to all four buttons.
                obXml.getElemento("btnAdelanteFlecha");

                btnProbarDespues.BackColor = obXml.getColor("BackColor");
                btnProbarDespues.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnProbarDespues.ForeColor = obXml.getColor("ForeColor");
                btnValidarLicencia.BackColor = obXml.getColor("BackColor");
                btnValidarLicencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnValidarLicencia.ForeColor = obXml.getColor("ForeColor");
                btnContinuar.BackColor = obXml.getColor("BackColor");
                btnContinuar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnContinuar.ForeColor = obXml.getColor("ForeColor");
                btnEliminar.BackColor = obXml.getColor("BackColor");
                btnEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEliminar.ForeColor = obXml.getColor("ForeColor");



                // In the second template, element names are looked up by the controls' Name
                // properties, and image paths are loaded from disk with Image.FromFile.
                obXml.abrirDocumento("View/defaultLicenciaYConfiguracion.xml", "ventana");
                obXml.getElemento(pnlFondoLicencia.Name);
                pnlFondoLicencia.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento(pbxLogoPeldaza.Name);
                pbxLogoPeldaza.BackColor = obXml.getColor("BackColor");
                pbxLogoPeldaza.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }
        private void btnProbarDespues_Click(object sender, EventArgs e)
        {
            if (!blBoton)
            {
                this.Dispose();
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Opens the debug console only when its shared instance isn't already created and the
        /// password dialog returns OK. It sets blDebug in settings but does not save it.
        /// </summary>
        private void pbxLogoPeldaza_DoubleClick(object sender, EventArgs e)
        {
            if (!frmDebugConsole.Instance().Created)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(new frmContrasena()) == DialogResult.OK)
                {
                    Properties.Settings.Default.blDebug = true;
                    frmDebugConsole.Instance().Show();
                }
            }
        }

        /// <summary>
        /// Handles three cases. A code unknown to both lists gets a new row. An initial code not
        /// yet active (one marked Invalida at startup) gets its row replaced at the same index. An
        /// active code only triggers a warning. An initial code that validated at startup is
        /// already active, so it falls into the third case.
        /// </summary>
        private void btnValidarLicencia_Click(object sender, EventArgs e)
        {
            String licencia = txtLicencia.Text;
            try
            {
                if (CCrypto.validateLicense(licencia))
                {
                    if (!LicenciasIniciales.Contains(licencia) && !LicenciasActivas.Contains(licencia))
                    {
                        String strDataLicencia = Properties.Settings.Default.strLicencia;
                        String strTipoLicencia = "TPV";

                        if (licencia != "")
                        {
                            // The type is the second dash segment: "X-DEMO-Y" gives "DEMO". A
                            // non-empty code with no dash throws here, and the catch below reports
                            // it with the connection-error message.
                            strTipoLicencia = licencia.Split('-')[1];

                        }

                        // DEMO counter: set to 1 when no strLicencia is saved, otherwise
                        // incremented. It is persisted only if Continue later calls Save.
                        if (strTipoLicencia.Contains("DEMO"))
                        {
                            if (String.IsNullOrEmpty(strDataLicencia))
                            {
                                Properties.Settings.Default.intCantidadDemostraciones = 1;
                            }
                            else
                            {
                                Properties.Settings.Default.intCantidadDemostraciones++;
                            }

                        }

                        DataRow row = tablaLicencias.NewRow();
                        row["Codigo"] = licencia;
                        row["Fecha"] = "21/12/2016";
                        row["Estado"] = "Activa";
                        tablaLicencias.Rows.Add(row);
                        LicenciasActivas.Add(licencia);

                    }
                    else if (LicenciasIniciales.Contains(licencia) && !LicenciasActivas.Contains(licencia))
                    {
                        String strDataLicencia = Properties.Settings.Default.strLicencia;
                        String strTipoLicencia = "TPV";

                        if (licencia != "")
                        {
                            strTipoLicencia = licencia.Split('-')[1];
                        }

                        if (strTipoLicencia.Contains("DEMO"))
                        {
                            if (String.IsNullOrEmpty(strDataLicencia))
                            {
                                Properties.Settings.Default.intCantidadDemostraciones = 1;
                            }
                            else
                            {
                                Properties.Settings.Default.intCantidadDemostraciones++;
                            }

                        }

                        // Single quotes are doubled to escape the filter expression. Element [0]
                        // exists because every initial code received a row at startup, and
                        // deleting a row also removes the code from LicenciasIniciales.
                        DataRow row = tablaLicencias.Select("Codigo = '" + licencia.Replace("'", "''") + "'")[0];
                        int index = tablaLicencias.Rows.IndexOf(row);
                        tablaLicencias.Rows.RemoveAt(index);
                        DataRow row2 = tablaLicencias.NewRow();
                        row2["Codigo"] = licencia;
                        row2["Fecha"] = "21/12/2016";
                        row2["Estado"] = "Activa";
                        // Inserting at the old index keeps the row in the same grid position,
                        // which keeps grid and table indexes aligned.
                        tablaLicencias.Rows.InsertAt(row2, index);
                        LicenciasActivas.Add(licencia);
                    }
                    else if (LicenciasActivas.Contains(licencia))
                    {

                        MessageBox.Show(PerformTranslate("COM_ESTA_LICENCIA_SE_ENCUENTRA_ACTIVA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }

                }
                else
                {

                    MessageBox.Show(PerformTranslate("PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA"));

                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised inside validateLicense, is logged and shown
                // as a validation-server connection error.
                CAppLogAndDebug.writeLine("error validador" + ex.Message, true, true);
                MessageBox.Show(PerformTranslate("PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION"));
            }

        }
        /// <summary>
        /// Startup path. Unlike the button handler, it also adds rows for invalid codes, marked
        /// Invalida, and does not add them to LicenciasActivas. If an exception occurs, that code
        /// gets no row.
        /// </summary>
        private void validarLicencia(String Licencia)
        {
            try
            {


                if (CCrypto.validateLicense(Licencia))
                {
                    DataRow row = tablaLicencias.NewRow();
                    row["Codigo"] = Licencia;
                    row["Fecha"] = "21/12/2016";
                    row["Estado"] = "Activa";
                    tablaLicencias.Rows.Add(row);
                    LicenciasActivas.Add(Licencia);

                }
                else
                {
                    DataRow row = tablaLicencias.NewRow();
                    row["Codigo"] = Licencia;
                    row["Fecha"] = "01/01/2016";
                    row["Estado"] = "Invalida";
                    tablaLicencias.Rows.Add(row);
                }

            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION"));

            }
        }
        /// <summary>
        /// Recreates the table from scratch, validates each initial code in list order, then binds
        /// it to the grid. The return value is always false.
        /// </summary>
        private Boolean ValidarTodasLicencias()
        {
            tablaLicencias = new DataTable();
            tablaLicencias.Columns.Add("Codigo", typeof(string));
            tablaLicencias.Columns.Add("Fecha", typeof(string));
            tablaLicencias.Columns.Add("Estado", typeof(string));
            foreach (String Licencia in LicenciasIniciales)
            {
                validarLicencia(Licencia);
            }

            spgLicencias.PrimaryGrid.DataSource = tablaLicencias;


            spgLicencias.PrimaryGrid.DataSource = tablaLicencias;

            return false;

        }
        /// <summary>
        /// True when any active code's type is missing from the initial codes' types. For example,
        /// initial A-TPV-1 with active A-TPV-1 and B-DEMO-2 finds DEMO missing and returns true.
        /// </summary>
        private Boolean Existe_Nuevo_Tipo_Licencia()
        {

            List<String> LicenciasBen = new List<string>();


            foreach (String strLicenciaBen in LicenciasIniciales)
            {
                String[] partes = strLicenciaBen.Split('-');
                LicenciasBen.Add(partes[1]);
            }

            foreach (String strLicenciaTPV in LicenciasActivas)
            {

                String[] partes = strLicenciaTPV.Split('-');
                if (!LicenciasBen.Contains(partes[1]))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Collects types from every table row, including Invalida rows, and returns false as soon
        /// as an initial code's type is absent. For example, initial X-TPV-1 deleted with only
        /// Y-DEMO-2 left would be false, but deletion also removes X-TPV-1 from LicenciasIniciales,
        /// so only the remaining initial codes are checked.
        /// </summary>
        private Boolean Existen_Todos_Tipos_Licencias_Iniciales()
        {
            List<String> LicenciasActivasIniciales = new List<string>();

            foreach (DataRow dr in tablaLicencias.Rows)
            {
                String[] partes = dr["Codigo"].ToString().Split('-');
                LicenciasActivasIniciales.Add(partes[1]);
            }


            foreach (String strLicenciaBen in LicenciasIniciales)
            {
                String[] partes = strLicenciaBen.Split('-');

                if (!LicenciasActivasIniciales.Contains(partes[1]))
                {

                    return false;
                }
            }


            return true;
        }
        /// <summary>
        /// Builds a dot-terminated list of distinct types: actives A-TPV-1, B-TPV-2 and C-DEMO-3
        /// give "TPV.DEMO.". The check is a substring test on the accumulated string, so a type
        /// contained in one already added (such as "TP" after "TPV.") is not appended.
        /// </summary>
        private String cadenaTiposLicenciasActivas()
        {

            String strLicencias = "";


            foreach (String strLicenciaTPV in LicenciasActivas)
            {

                String[] partes = strLicenciaTPV.Split('-');

                if (!strLicencias.Contains(partes[1]))
                {

                    strLicencias = strLicencias + partes[1] + ".";

                }

            }

            return strLicencias;
        }
        /// <summary>
        /// Requires at least one active code. It saves the code of every row, Invalida ones
        /// included, and saves settings before choosing what happens next, so a restart reads the
        /// new values.
        /// </summary>
        private void btnContinuar_Click(object sender, EventArgs e)
        {
            if (LicenciasActivas.Count > 0)
            {
                Properties.Settings.Default.strLicenciasValidas.Clear();
                Properties.Settings.Default.strLicencia = "";

                List<String> ListaTemporal = new List<string>();

                foreach (DataRow row in tablaLicencias.Rows)
                {
                    ListaTemporal.Add(row["Codigo"].ToString());
                }
                Properties.Settings.Default.strLicenciasValidas.AddRange(ListaTemporal.ToArray());

                Properties.Settings.Default.strLicencia = cadenaTiposLicenciasActivas();

                Properties.Settings.Default.Save();




                // Edit mode: a restart is only relevant when license types were added or lost.
                // Otherwise the form is disposed.
                if (blUpdate)
                {
                    if (Existe_Nuevo_Tipo_Licencia() || !Existen_Todos_Tipos_Licencias_Iniciales())
                    {
                        if (blGestionarDesdeOpcionesGenerales)
                        {
                            // Only Yes restarts. No leaves this form open with the settings
                            // already saved.
                            if (MessageBox.Show("Es necesario reiniciar la aplicación para aplicar los cambios, ¿Desea reiniciar ahora?", "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                            {
                                Application.Restart();
                            }
                        }
                        else
                        {
                            this.Dispose();
                        }

                    }
                    else
                    {
                        this.Dispose();
                    }

                }
                else
                {
                    // The app restarts if the connections file exists in the ValvaVan folder at the
                    // root of the current drive, or if any saved code contains "SAGE". Otherwise
                    // the first-time configuration window opens.
                    if (File.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan" + @"\conexiones.lansato") || LicenciaLocal())
                    {
                        Application.Restart();
                    }
                    else
                    {
                        // The configuration window is shown without closing or disposing this
                        // form.
                        frmLicenciaYConfiguracion frm = new frmLicenciaYConfiguracion(0, true);
                        frm.Show();
                    }
                    
                }

            }
            else
            {

                MessageBox.Show(PerformTranslate("PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA"));

            }

        }

        /// <summary>
        /// Removes the active row's code from both lists and from the table. With no active row,
        /// the resulting exception is caught and the user is asked to select a license.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                int Index = spgLicencias.PrimaryGrid.ActiveRow.RowIndex;
                LicenciasActivas.Remove(tablaLicencias.Rows[Index]["Codigo"].ToString());
                LicenciasIniciales.Remove(tablaLicencias.Rows[Index]["Codigo"].ToString());
                tablaLicencias.Rows.RemoveAt(Index);
            }
            catch (Exception)
            {
                MessageBox.Show("Seleccione una licencia primero", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Copies the activated row's code into the text box so it can be validated again. Any
        /// failure clears the box instead.
        /// </summary>
        private void spgLicencias_RowActivated(object sender, DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs e)
        {
            try
            {


                int Index = spgLicencias.PrimaryGrid.ActiveRow.RowIndex;
                txtLicencia.Text = tablaLicencias.Rows[Index]["Codigo"].ToString();
            }
            catch
            {
                txtLicencia.Text = "";
            }
        }

        /// <summary>
        /// Reads the saved settings rather than tablaLicencias. Because Continue calls it after
        /// Save, it sees the codes just saved.
        /// </summary>
        private bool LicenciaLocal()
        {
            List<String> licencias = Properties.Settings.Default.strLicenciasValidas.Cast<string>().ToList();
            foreach (String dir in licencias)
            {
                if (dir.Contains("SAGE"))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
