/*
 * Handles part of the main window's events: opening a child form or a modal for bulk operations,
 * collapsing and expanding the sub-level button panel, and changing toolbar labels on hover.
 * Collapsing saves each caption in the control's Tag and narrows the control to 36 pixels.
 * Expanding reads those Tags back, so it depends on a collapse having run first. On hover, the
 * label's original image is saved in Tag so that leaving the label can restore it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ValvaVan.AppResources.Validations;
using ValvaVan.ViewModel;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using ValvaVan.AppResources;
using System.Media;
using Nevron.UI.WinForm.Controls;

namespace ValvaVan.View
{
    public partial class frmPrincipalInterfaz : FormBase
    {
        #region Eventos click

        private void btnMovimientosMasivos_Click(object sender, EventArgs e)
        {
            // Marks the clicked button as the active sub-level before the child form opens in the
            // main window.
            makeSublevelActive(sender);
            abrirFormularioHijo(new Almacenes.frmGeneralMovimientosMasivos(false));
        }
        private void btnOfertasMasivas_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the modal is built and shown.
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new Almacenes.frmModalOfertasMasivas(null));
        }

        #endregion
        #region Eventos personalizados
        private void btnPlegar_Click(object sender, EventArgs e)
        {
            if (!blSubnivelesPlegados)
            {
                foreach (Control c in ntbSubniveles.Controls)
                {
                    // The exact-type check skips subclasses of NTabPage and of Button.
                    if (c.GetType() == typeof(NTabPage))
                    {
                        foreach (Control c2 in ((NTabPage)c).Controls)
                        {
                            if (c2.GetType() == typeof(Button))
                            {
                                Button botonSubnivel = (Button)c2;
                                // The caption is kept in Tag because the expand branch rebuilds
                                // the text from Tag.ToString(); any earlier Tag value is
                                // overwritten.
                                botonSubnivel.Tag = botonSubnivel.Text;
                                botonSubnivel.Text = "";
                                botonSubnivel.Width = 36;
                            }
                        }
                    }
                }
                pnlOpcionesSubniveles.Width = 36;
                btnPlegar.Tag = btnPlegar.Text;
                btnPlegar.Text = "";
                btnPlegarSub2.Tag = btnPlegarSub2.Text;
                btnPlegarSub2.Text = "";
                plegarInterfaz();
            }
            else
            {
                // Expanding restores the 180-pixel width on the panel and on every sub-level
                // button.
                pnlOpcionesSubniveles.Width = 180;

                foreach (Control c in ntbSubniveles.Controls)
                {
                    if (c.GetType() == typeof(NTabPage))
                    {
                        foreach (Control c2 in ((NTabPage)c).Controls)
                        {
                            if (c2.GetType() == typeof(Button))
                            {
                                Button botonSubnivel = (Button)c2;
                                botonSubnivel.Text = botonSubnivel.Tag.ToString();
                                botonSubnivel.Width = 180;
                            }
                        }
                    }
                }
                btnPlegar.Text = btnPlegar.Tag.ToString();
                btnPlegarSub2.Text = btnPlegarSub2.Tag.ToString();
                desplegarInterfaz();
            }
            // Flips the collapsed flag after either branch, so the next click takes the other
            // path.
            blSubnivelesPlegados = blSubnivelesPlegados ? false : true;
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The cast expects the sender to be a ToolStripLabel.
            ToolStripLabel toolstripLabel = (ToolStripLabel)sender;
            if (toolstripLabel.Image != null)
            {
                // The original image goes into Tag before it is recolored, so MouseLeave can
                // restore it; a label without an image is left unchanged.
                toolstripLabel.Tag = toolstripLabel.Image;
                toolstripLabel.ForeColor = Color.FromArgb(255, 128, 0);
                toolstripLabel.Image = CParser.cambiarColorImagen(toolstripLabel.Image);
            }
        }
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel toolstripLabel = (ToolStripLabel)sender;
            if (toolstripLabel.Tag != null)
            {
                toolstripLabel.ForeColor = Color.White;
                toolstripLabel.Image = (Image)toolstripLabel.Tag;
            }
        }        

        #endregion
    }
}
