/*
 * Lists the HTML templates kept in a Templates folder at the root of the current drive, previews
 * the selected one in an embedded browser, and lets the user duplicate, edit or delete it. The
 * constructor first styles the controls from an XML layout file through cargarPlantilla, then
 * fills the list through cargarPlantillas. Choosing a list item raises SelectedIndexChanged, which
 * shows the preview through visualizarPlantilla and enables the toolbar buttons that fit that
 * file. strDirectory is set only by cargarPlantillas and is used by every file action, so the list
 * must be loaded before any button acts. Duplicate, edit, delete and reload each end by reloading
 * the list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using ValvaVan.AppResources.Validations;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.View.Tpv.img;

namespace ValvaVan.View.Herramientas
{
    public partial class frmGeneralPlantillas : FormBase
    {
        /// <summary>
        /// cargarPlantilla calls getElemento before each group of getColor and getPropiedad reads,
        /// so each read belongs to the element named just above it.
        /// </summary>
        private CXml obXml = new CXml();
        /// <summary>
        /// Null until the first cargarPlantillas call. File actions join it with "\\" and the list
        /// item's file name to build a full path.
        /// </summary>
        private string strDirectory;

        public frmGeneralPlantillas()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            // Styling runs before TranslateForm and before the list is filled, so the XML values
            // are in place when the first template is drawn.
            cargarPlantilla();
            CCrypto.setIEcomp(webPlantilla);

            TranslateForm(this);

            cargarPlantillas();
        }

        #region Eventos Controles

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// strNombre is passed by ref as the dialog's default text, and the dialog may replace it.
        /// For example, with "factura.htm" selected and "copia" typed in, the copy becomes
        /// "copia.html", because ".html" is always added.
        /// </summary>
        private void btnDuplicarPlantilla_Click(object sender, EventArgs e)
        {
            if (lstPlantillas.SelectedItem == null)
                return;
            Cursor.Current = Cursors.WaitCursor;
            String strNombre = "Plantilla Modificada";
            if (CInputBox.Show(PerformTranslate("PLAN_DUPLICAR_PLANTILLA"), PerformTranslate("PLAN_NOMBRE_PLANTILLA_DUPLICADA"), ref strNombre) == DialogResult.OK)
            {
                // Overwrite is true, so an existing file with the chosen name is replaced without
                // a prompt.
                File.Copy(strDirectory + "\\" + lstPlantillas.SelectedItem.ToString(), strDirectory + "\\" + strNombre + ".html", true);
            }
            // Runs whether the dialog was accepted or cancelled.
            cargarPlantillas();
        }

        private void btnEditarPlantilla_Click(object sender, EventArgs e)
        {
            if (lstPlantillas.SelectedItem == null)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // The editor gets the full path of the selected file. cargarPlantillas runs after
            // abrirModal returns, so files the editor added or renamed appear in the list.
            Tools.abrirModal(new frmEditarPlantilla(strDirectory + "\\" + lstPlantillas.SelectedItem.ToString()));
            cargarPlantillas();
        }

        private void btnEliminarPlantilla_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstPlantillas.SelectedItem != null)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The path is saved before the selection moves, because moving it changes
                        // SelectedItem.
                        string strFichero = strDirectory + "\\" + lstPlantillas.SelectedItem.ToString();
                        lstPlantillas.SelectedIndex = 0;
                        // Refreshes the preview even when the selection was already at index 0, in
                        // which case no change event fires.
                        visualizarPlantilla();
                        // A failed delete shows its own message and is not rethrown, so the list
                        // is still reloaded below.
                        try { File.Delete(strFichero); }
                        catch (Exception ex) { MessageBox.Show(ex.Message); }
                    }
                }
                else { throw new ErrorSeleccionVaciaException(); }
            }
            catch (Exception) { MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            // Every exception that reaches the outer catch, including the one thrown when nothing
            // is selected, shows the same "no record selected" message.
            cargarPlantillas();
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel tsbTexto = (ToolStripLabel)sender;
            if (tsbTexto.Image != null)
            {
                // The original image is stored in Tag before it is replaced with the recoloured
                // one, so MouseLeave can restore it. Labels without an image are left unchanged.
                tsbTexto.Tag = tsbTexto.Image;
                tsbTexto.ForeColor = Color.FromArgb(255, 128, 0);
                tsbTexto.Image = CParser.cambiarColorImagen(tsbTexto.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel tsbTexto = (ToolStripLabel)sender;
            // Tag is never cleared, so once a label has been hovered it keeps restoring the image
            // saved on its most recent hover.
            if (tsbTexto.Tag != null)
            {
                tsbTexto.ForeColor = Color.White;
                tsbTexto.Image = (Image)tsbTexto.Tag;
            }

        }

        #endregion

        #region Metodos
        /// <summary>
        /// Everything is in one try block, so the first failure, such as a missing XML file or
        /// image path, shows its message and leaves every later control at its designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The path is relative and is resolved against the current working directory.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel sits 3 pixels in from the form's edge. frmGeneralFacturas_Resize
                // repeats the same geometry.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;


                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                                                        (float)obXml.getPropiedadNumerica("FontSize"),
                                                        FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
              
                obXml.getElemento("button");
                // The "button" element styles the template list, not a toolbar button.
                lstPlantillas.BackColor = obXml.getColor("BackColor");
                lstPlantillas.Font = new Font(obXml.getPropiedad("Font"),
                                                        (float)obXml.getPropiedadNumerica("FontSize"),
                                                        FontStyle.Bold);
                lstPlantillas.ForeColor = obXml.getColor("ForeColor");


                /* Boton EDITAR */
                obXml.getElemento("btnEditar");
                btnEditarPlantilla.BackColor = obXml.getColor("BackColor");
                btnEditarPlantilla.Font = new Font(obXml.getPropiedad("Font"),
                                                        (float)obXml.getPropiedadNumerica("FontSize"),
                                                        FontStyle.Bold);
                btnEditarPlantilla.ForeColor = obXml.getColor("ForeColor");
                btnEditarPlantilla.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                /* Boton AÑADIR */
                obXml.getElemento("btnAnadir");
                btnDuplicarPlantilla.BackColor = obXml.getColor("BackColor");
                btnDuplicarPlantilla.Font = new Font(obXml.getPropiedad("Font"),
                                                        (float)obXml.getPropiedadNumerica("FontSize"),
                                                        FontStyle.Bold);
                btnDuplicarPlantilla.ForeColor = obXml.getColor("ForeColor");
                btnDuplicarPlantilla.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                /* Boton RECARGAR */
                obXml.getElemento("btnRecargar");
                btnRecargar.BackColor = obXml.getColor("BackColor");
                btnRecargar.Font = new Font(obXml.getPropiedad("Font"),
                                                        (float)obXml.getPropiedadNumerica("FontSize"),
                                                        FontStyle.Bold);
                btnRecargar.ForeColor = obXml.getColor("ForeColor");
                btnRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                /* Boton BORRAR */
                obXml.getElemento("btnBorrar");
                btnEliminarPlantilla.BackColor = obXml.getColor("BackColor");
                btnEliminarPlantilla.Font = new Font(obXml.getPropiedad("Font"),
                                                        (float)obXml.getPropiedadNumerica("FontSize"),
                                                        FontStyle.Bold);
                btnEliminarPlantilla.ForeColor = obXml.getColor("ForeColor");
                btnEliminarPlantilla.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cargarPlantillas()
        {
            Cursor.Current = Cursors.WaitCursor;
            lstPlantillas.Items.Clear();
            // The folder sits at the root of the drive holding the current working directory, e.g.
            // "C:\ValvaVan\Templates" when running from "C:\Apps\Pos"; changing the working
            // directory changes which drive is listed.
            strDirectory = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan" + @"\Templates";
            //VERIFICAMOS SI EXISTE EL DIRECTORIO
            if (Directory.Exists(strDirectory))
            {
                //LEEMOS EL DIRECTORIO PRINCIPAL 
                foreach (string f in Directory.GetFiles(strDirectory))
                {
                    //BUSCAMOS LOS ARCHIVOS QUE TERMINEN EN .HTML O .HTM
                    String[] extension = f.Split('.');
                    // Takes the text after the last dot of the full path, and the match is
                    // case-sensitive. "informe.v2.html" gives "html" and is listed, while
                    // "INFORME.HTML" gives "HTML" and is skipped.
                    String ext = extension[extension.Length - 1];
                    if (ext == "html" || ext == "htm")
                    {
                        //AÑADIMOS EL NOMBRE DE LA PLANTILLA A LA LISTA
                        lstPlantillas.Items.Add(Path.GetFileName(f));
                    }
                }
            }

            // After Clear there is no selection, so setting index 0 raises SelectedIndexChanged,
            // which previews the first template and sets the buttons. An empty folder or a missing
            // folder leaves the list empty.
            if (lstPlantillas.Items.Count > 0)
                lstPlantillas.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the whole file as text, re-encodes it as UTF-8 bytes and hands the browser a
        /// stream of them. With no selection the current preview is left as it is.
        /// </summary>
        private void visualizarPlantilla()
        {
            if (lstPlantillas.SelectedItem != null)
            {
                StreamReader theReader = new StreamReader(strDirectory + "\\" + lstPlantillas.SelectedItem.ToString());
                String strEleccion = theReader.ReadToEnd();
                theReader.Close();

                MemoryStream streamFichero = new MemoryStream(Encoding.UTF8.GetBytes(strEleccion));
                webPlantilla.DocumentStream = streamFichero;
            }
        }

        #endregion

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargarPlantillas();
        }

        /// <summary>
        /// Keeps the same 3-pixel inset that cargarPlantilla sets, so the panel follows the form's
        /// size.
        /// </summary>
        private void frmGeneralFacturas_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void lstPlantillas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The preview is refreshed before the button states are set.
            visualizarPlantilla();
            // With no selection, all three file actions are disabled.
            if (lstPlantillas.SelectedItem == null)
            {
                btnEliminarPlantilla.Enabled = false;
                btnDuplicarPlantilla.Enabled = false;
                btnEditarPlantilla.Enabled = false;
                return;
            }
            // The match is case-sensitive and can fall anywhere in the name. "mi_default_v2.html"
            // cannot be deleted, but it can still be duplicated or edited.
            if (lstPlantillas.SelectedItem.ToString().Contains("default"))
            {
                btnEliminarPlantilla.Enabled = false;
                btnDuplicarPlantilla.Enabled = true;
                btnEditarPlantilla.Enabled = true;
            }
            else
            {
                btnEliminarPlantilla.Enabled = true;
                btnDuplicarPlantilla.Enabled = true;
                btnEditarPlantilla.Enabled = true;
            }
        }

        /// <summary>
        /// The list is owner-drawn: the selected row gets a chocolate background with white text,
        /// and other rows get white with black text.
        /// </summary>
        private void lstPlantillas_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Boolean bSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
            int index = e.Index;
            // DrawItem can arrive with an index outside the items, for example -1 when the list is
            // empty. Then only the background and focus rectangle are drawn.
            if (index >= 0 && index < lstPlantillas.Items.Count)
            {
                Graphics g = e.Graphics;
                SolidBrush gb = new SolidBrush(bSelected ? Color.Chocolate : Color.White);
                // background:   
                g.FillRectangle(gb, e.Bounds);
                // Print text:  
                string text = ((string)lstPlantillas.Items[index]).ToString();
                SolidBrush aBrush = (bSelected) ? new SolidBrush(Color.White) : new SolidBrush(Color.Black);
                // The text is drawn at the top-left corner of the item's rectangle, with no
                // padding.
                g.DrawString(text, e.Font, aBrush, lstPlantillas.GetItemRectangle(index).Location);

                gb.Dispose();
                aBrush.Dispose();
            }
            e.DrawFocusRectangle();

        }

    }
}
