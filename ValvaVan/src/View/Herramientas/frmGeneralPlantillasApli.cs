/*
 * Lists the template files found in a fixed folder at the root of the current drive, previews the
 * selected one as HTML in the embedded browser, and offers toolbar actions to edit, create, reload
 * or delete templates. The constructor styles the controls from an XML layout file, and the list
 * is filled once the form is shown and again after any create, delete or reload. Each list
 * selection re-renders the preview and then sets which toolbar buttons are enabled. The folder
 * path is rebuilt on every reload and held in strDirectory, and every later file operation joins
 * the selected file name onto it.
 */
using Velvavan;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValvaVan.View;
using ValvaVan.AppResources;
using ValvaVan.AppResources.Validations;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Desktop;
using System.IO;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Herramientas {
    public partial class frmGeneralPlantillasApli : FormBase {
        /// <summary>
        /// Folder of the listed templates; it is null until cargarPlantillas first runs, which
        /// happens on Shown rather than in the constructor.
        /// </summary>
        private String strDirectory;
        CXml obXml;
        public frmGeneralPlantillasApli() {
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();
            obXml = new CXml();
            cargarPlantilla();
            CCrypto.setIEcomp(webPlantilla);
            TranslateForm(this, TranslationType.Herramientas);
        }

        private void frmGeneralClientes_load(object sender, EventArgs e) {
            cargarPlantillas();
        }

        /// <summary>
        /// Each getElemento call moves the reader to a section, and the getColor and getPropiedad
        /// calls after it read from that section, so a property must stay below its own
        /// getElemento. All of the styling shares one try block: if one step fails, such as
        /// Image.FromFile with a missing image file, the remaining controls keep their designer
        /// look and only the message is shown.
        /// </summary>
        private void cargarPlantilla() {
            try {
                //carga el xml cfg
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // The panel is offset 3 pixels and shrunk by 3, so it is inset on the top and left
                // but flush on the right and bottom; a 1023 by 542 form gives a 1020 by 539 panel
                // at (3,3) that ends at 1023 by 542.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // The "button" section styles the list box, not a toolbar button.
                obXml.getElemento("button");
                lstPlantillas.BackColor = obXml.getColor("BackColor");
                lstPlantillas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lstPlantillas.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                btnEditarPlantilla.BackColor = obXml.getColor("BackColor");
                btnEditarPlantilla.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEditarPlantilla.ForeColor = obXml.getColor("ForeColor");
                btnEditarPlantilla.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                btnCrearPlantilla.BackColor = obXml.getColor("BackColor");
                btnCrearPlantilla.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCrearPlantilla.ForeColor = obXml.getColor("ForeColor");
                btnCrearPlantilla.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                btnRecargar.BackColor = obXml.getColor("BackColor");
                btnRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnRecargar.ForeColor = obXml.getColor("ForeColor");
                btnRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                
                obXml.getElemento("btnBorrar");
                btnEliminarPlantilla.BackColor = obXml.getColor("BackColor");
                btnEliminarPlantilla.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnEliminarPlantilla.ForeColor = obXml.getColor("ForeColor");
                btnEliminarPlantilla.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /*obtener todos los ficheros y los carga en la listbox*/
        private void cargarPlantillas() {
            lstPlantillas.Items.Clear();
            // The folder hangs off the root of the drive holding the current working directory, so
            // it moves with that drive. For example, a working directory of C:\Shop\bin gives
            // C:\ValvaVan\Templates\apli.
            strDirectory = @Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\apli";
            if (Directory.Exists(strDirectory)) {
                // Only files directly in the folder are listed, without subfolders, and only their
                // names are stored, so other methods rebuild the full path from strDirectory.
                String[] files = Directory.GetFiles(strDirectory);

                foreach (String nombreFichero in files) {
                    lstPlantillas.Items.Add(Path.GetFileName(nombreFichero));
                }
            }
            if (lstPlantillas.Items.Count > 0) {
                // Selecting the first item raises SelectedIndexChanged, which loads the preview
                // and sets the button states. With an empty folder, nothing is selected; clearing
                // a previous selection disables editing and deleting.
                lstPlantillas.SelectedIndex = 0;
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e) {
            cargarPlantillas();
        }

        /// <summary>
        /// Repeats the panel sizing from cargarPlantilla so the 3-pixel inset holds after each
        /// resize.
        /// </summary>
        private void frmGeneralFacturas_Resize(object sender, EventArgs e) {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /* visualizar la Plantilla seleccionada */
        private void lstPlantillas_SelectedIndexChanged(object sender, EventArgs e) {
            // The preview is loaded before the null check because visualizarPlantilla does its own
            // check.
            visualizarPlantilla();
            if (lstPlantillas.SelectedItem == null) {
                btnEliminarPlantilla.Enabled = false;
                btnEditarPlantilla.Enabled = false;
                return;
            }
            // Any name containing "default" (case-sensitive), such as "default_apli.html", keeps
            // its edit and delete buttons disabled. Create stays enabled whenever something is
            // selected, and with no selection its state is left unchanged.
            if (lstPlantillas.SelectedItem.ToString().Contains("default")) {
                btnEliminarPlantilla.Enabled = false;
                btnCrearPlantilla.Enabled = true;
                btnEditarPlantilla.Enabled = false;
            } else {
                btnEliminarPlantilla.Enabled = true;
                btnCrearPlantilla.Enabled = true;
                btnEditarPlantilla.Enabled = true;
            }
        }

        private void visualizarPlantilla() {
            if (lstPlantillas.SelectedItem != null) {
                // The file's text is re-encoded as UTF-8 bytes and handed to the browser as a
                // stream, so the preview renders the file's content without navigating to its
                // path. A read error is not caught here.
                StreamReader f = new StreamReader(strDirectory + "\\" + lstPlantillas.SelectedItem.ToString());
                string html = f.ReadToEnd();
                f.Close();
                MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(html));
                webPlantilla.DocumentStream = stream;
            }
        }

        private void btnEditarPlantilla_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // This has no null check because the button is disabled while nothing is selected. The
            // list and preview are not reloaded afterwards, so edits show only after Recargar or a
            // new selection.
            Tools.abrirModal(new ValvaVan.View.Herramientas.frmEditarPlantilla(strDirectory + "\\" + lstPlantillas.SelectedItem.ToString()));
        }

        private void btnDuplicarPlantilla_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new ValvaVan.View.Herramientas.frmModalCrearPlantillaEtiquetas());
            // Reloads after the modal returns, so a newly created file appears in the list.
            cargarPlantillas();
        }

        private void btnEliminarPlantilla_Click(object sender, EventArgs e) {
            if (lstPlantillas.SelectedItem == null) {
                return;
            }
            // The path is captured first because the next line changes SelectedItem to the first
            // entry. Moving the selection and re-rendering the preview takes the browser off the
            // doomed file when it is not first in the list.
            String strFilePath = strDirectory + "\\" + lstPlantillas.SelectedItem.ToString();
            lstPlantillas.SelectedIndex = 0;
            visualizarPlantilla();
            try {
                File.Delete(strFilePath);
            }
            catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // Reloads even when the delete failed, so the list always reflects the folder.
            cargarPlantillas();
        }

        private void buttons_MouseLeave(object sender, EventArgs e) {
            // The cast means these handlers only work on ToolStripLabel items, which is what all
            // four toolbar entries are.
            System.Windows.Forms.ToolStripLabel button = (System.Windows.Forms.ToolStripLabel)sender;
            // Tag holds the original image saved by MouseEnter, so nothing is restored for an item
            // that was never entered.
            if (button.Tag != null) {
                button.ForeColor = System.Drawing.Color.White;
                button.Image = (System.Drawing.Image)button.Tag;
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e) {
            System.Windows.Forms.ToolStripLabel button = (System.Windows.Forms.ToolStripLabel)sender;
            if (button.Image != null) {
                // The original image is stored before it is replaced with a recoloured copy, so
                // MouseLeave can put it back.
                button.Tag = button.Image;
                button.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                button.Image = ValvaVan.AppResources.Validations.CParser.cambiarColorImagen(button.Image);
            }
        }

        private void lstPlantillas_DrawItem(object sender, DrawItemEventArgs e) {
            // Draw the background of the ListBox control for each item.
            e.DrawBackground();
            bool isSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
            int index = e.Index;
            // Index is -1 when the list has no items, and the guard skips drawing in that case.
            if (index >= 0 && index < lstPlantillas.Items.Count) {
              
                Graphics g = e.Graphics;

                // A selected row is filled chocolate with white text, and other rows are filled
                // white with black text.
                SolidBrush myBrush = new SolidBrush((isSelected) ? Color.Chocolate : Color.White);
                g.FillRectangle(myBrush, e.Bounds);

                // Draw the current item text based on the current Font and the custom brush settings.
                string text = ((string)lstPlantillas.Items[index]).ToString();
                SolidBrush colorBrush = (isSelected) ? new SolidBrush(Color.White) : new SolidBrush(Color.Black);
                g.DrawString(text, e.Font, colorBrush, lstPlantillas.GetItemRectangle(index).Location);

                // Both brushes are created on every draw call, so they are disposed here.
                myBrush.Dispose();
                colorBrush.Dispose();
            }
            // If the ListBox has focus, draw a focus rectangle around the selected item.
            e.DrawFocusRectangle();
        }
    }
}
