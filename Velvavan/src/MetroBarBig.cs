/*
 * A title bar control that shows its host form's caption and icon and minimizes, maximizes or
 * closes that form from its buttons. The two visibility flags are copied to the buttons only when
 * the control loads, so they take effect only if set before then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.View.Tpv.img;

namespace Velvavan
{
    public partial class MetroBarBig : UserControl
    {
        private bool minimizeVisible = true;
        private bool maximizeVisible = true;

        public bool MinimizeVisible
        {
            get
            {
                return minimizeVisible;
            }
            set
            {
                minimizeVisible = value;
            }
        }

        public bool MaximizeVisible
        {
            get
            {
                return maximizeVisible;
            }
            set
            {
                maximizeVisible = value;
            }
        }

        public MetroBarBig()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates the tool strip.
            this.tspHerramientasSup.Renderer = new stripRendered();
        }

        private void minimizar_Click(object sender, EventArgs e)
        {
            this.FindForm().WindowState = FormWindowState.Minimized;
        }

        private void Maximizar_Click(object sender, EventArgs e)
        {
            // This only ever sets Maximized, so a second click leaves the form maximized.
            this.FindForm().WindowState = FormWindowState.Maximized;
        }

        private void Cerrar_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        private void MetroBar_Load(object sender, EventArgs e)
        {
            // The control must already sit on a form when it loads, because FindForm's result is
            // used directly.
            this.lblForm.Text = this.FindForm().Text;
            Icono.BackgroundImage = this.FindForm().Icon.ToBitmap();
            minimizar.Visible = minimizeVisible;
            Maximizar.Visible = MaximizeVisible;
        }
    }
}
