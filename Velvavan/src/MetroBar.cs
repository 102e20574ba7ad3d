/*
 * Works as a custom title bar for the form that hosts it. On Load it copies the host form's
 * caption, icon and back color, hides the buttons the flags turn off, tints the button images and
 * computes hover and press colors. Clicks on the three buttons minimize, toggle maximize or close
 * the host form, which is found with FindForm. Mouse moves over the label or the layout table hand
 * dragging to Windows as a caption drag. The mouse handlers paint the thin panels above and below
 * each button, so the highlight fills the whole button column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Velvavan 
{
    public partial class MetroBar : UserControl
    {
        /// <summary>
        /// These flags are read only in MetroBar_Load and ColorImagen, so they must be set before
        /// Load runs; setting them afterwards does not show or hide any button.
        /// </summary>
        private bool minimizeVisible = true;
        private bool maximizeVisible = true;
        private bool draggable = true;
        /// <summary>
        /// Used as the close button's background and as the color that replaces pure white pixels
        /// in the button images; Load overwrites it with the host form's BackColor when the try
        /// block reaches that line.
        /// </summary>
        private Color colorFondoCierre = Color.White;
        #region Atributos Publicos
        public bool MinimizeVisible
        {
            get { return minimizeVisible; }
            set { minimizeVisible = value; }
        }
        public bool MaximizeVisible
        {
            get { return maximizeVisible; }
            set { maximizeVisible = value; }
        }
        public bool Draggable
        {
            get { return draggable; }
            set { draggable = value; }
        }
        public Color ColorFondoCierre
        {
            get { return colorFondoCierre; }
            // Only Cerrar changes here; the close strips and the hover and press colors keep their
            // old values until Load runs.
            set
            {
                colorFondoCierre = value;
                Cerrar.BackColor = value;
            }
        }
        #endregion

        #region Publicos
        public MetroBar()
        {
            InitializeComponent();
        }

        private void minimizar_Click(object sender, EventArgs e)
        {
            this.FindForm().WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The resource image is a fresh untinted bitmap, so ColorImagen runs after each swap to
        /// tint it again.
        /// </summary>
        private void Maximizar_Click(object sender, EventArgs e)
        {
            if (this.FindForm().WindowState == FormWindowState.Maximized)
            {
                this.FindForm().WindowState = FormWindowState.Normal;
                Maximizar.BackgroundImage = Properties.Resources.maximizar;
                ColorImagen();
            }
            else
            {
                this.FindForm().WindowState = FormWindowState.Maximized;
                Maximizar.BackgroundImage = Properties.Resources.maximizar2;
                ColorImagen();
            }
        }

        private void Cerrar_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        /// <summary>
        /// Any exception, such as the control having no host form yet, skips the rest of the try
        /// block, and the empty catch lets the layout steps below still run.
        /// </summary>
        private void MetroBar_Load(object sender, EventArgs e)
        {
            try
            {
                lblForm.Text = this.FindForm().Text;
                Icono.BackgroundImage = this.FindForm().Icon.ToBitmap();
                colorFondoCierre = this.FindForm().BackColor;               
            }
            catch (Exception)
            {

            }

            minimizar.Visible = minimizeVisible;
            Maximizar.Visible = MaximizeVisible;
            // Zeroes the 24-pixel column that holds Maximizar so the hidden button leaves no gap.
            if (!MaximizeVisible)
            {
                tlpOrden.ColumnStyles[5].Width = 0;
            }
            Cerrar.BackColor = colorFondoCierre;
            pnlSup.BackColor = colorFondoCierre;
            pnlInf.BackColor = colorFondoCierre;

            // White means no tint: cambiarColorImagen would only turn white pixels white again.
            if (colorFondoCierre != Color.White)
            {
                if (minimizeVisible)
                {
                    minimizar.BackgroundImage = cambiarColorImagen(minimizar.BackgroundImage);
                }
                if (maximizeVisible)
                {
                    Maximizar.BackgroundImage = cambiarColorImagen(Maximizar.BackgroundImage);
                }
            }



            // Must follow the Cerrar.BackColor assignment, because the hover and press colors are
            // derived from it.
            SetBackColors();

        }
        /// <summary>
        /// A transparent back color (alpha 0, as the designer sets) is replaced by the bar's
        /// BackColor so the darkening has a real base. Hover is 10 darker per channel and press is
        /// 20 darker; for example RGB(200,100,5) gives hover (190,90,0) and press (180,80,0).
        /// </summary>
        private void SetBackColors()
        {
            if (minimizar.BackColor.A == 0)
            {
                minimizar.BackColor = this.BackColor;
            }
            minimizar.FlatAppearance.MouseOverBackColor = oscurecer(minimizar.BackColor);
            minimizar.FlatAppearance.MouseDownBackColor = oscurecer(minimizar.FlatAppearance.MouseOverBackColor);
            if (Maximizar.BackColor.A == 0)
            {
                Maximizar.BackColor = this.BackColor;
            }
            Maximizar.FlatAppearance.MouseOverBackColor = oscurecer(Maximizar.BackColor);
            Maximizar.FlatAppearance.MouseDownBackColor = oscurecer(Maximizar.FlatAppearance.MouseOverBackColor);
            if (Cerrar.BackColor.A == 0)
            {
                Cerrar.BackColor = this.BackColor;
            }
            Cerrar.FlatAppearance.MouseOverBackColor = oscurecer(Cerrar.BackColor);
            Cerrar.FlatAppearance.MouseDownBackColor = oscurecer(Cerrar.FlatAppearance.MouseOverBackColor);
        }
        /// <summary>
        /// Se manda a llamar a la funcion de win api SendMessage para que al arrastrar la barra
        /// se comporte como la barra de titulo del formulario.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// WM_NCLBUTTONDOWN with HT_CAPTION tells the window that the left button went down on its
        /// caption, which starts the system move loop.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// ReleaseCapture is called first so the control no longer holds the mouse capture and the
        /// window can take over the drag.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion

        #region Métodos internos

        /// <summary>
        /// lblForm and Icono are public, so a host can change the shown title or image after Load.
        /// </summary>
        public Label lblForm;
        private TableLayoutPanel tlpOrden;
        private Button minimizar;
        private Button Maximizar;
        private Button Cerrar;
        public PictureBox Icono;
        private Panel pnlSup;
        private Panel pnlInf;
        private Panel pnlMaximizarSup;
        private Panel pnlMinimizarSup;
        private Panel pnlMaximizarInf;
        private Panel pnlMinimizarInf;
        #endregion
       #region Privados
        /// <summary>
        /// Works on a new Bitmap copy, so the passed image stays unchanged. Only pixels exactly
        /// equal to opaque white are replaced, so anti-aliased near-white edges keep their color.
        /// GetPixel and SetPixel run once for each of the width×height pixels.
        /// </summary>
        private Image cambiarColorImagen(Image image)
        {
            var bmp = new Bitmap(image);
            for (int i = 0; i < bmp.Width; i++)
            {
                for (int j = 0; j < bmp.Height; j++)
                {
                    if (bmp.GetPixel(i, j).ToArgb() == Color.White.ToArgb())
                    {
                        bmp.SetPixel(i, j, colorFondoCierre);
                    }
                }
            }
            return bmp;
        }
        /// <summary>
        /// Only the left button starts a drag. Exceptions, for example when there is no host form,
        /// are swallowed.
        /// </summary>
        private void move(MouseEventArgs e)
        {
            if (draggable)
            {
                try
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        ReleaseCapture();
                        SendMessage(this.FindForm().Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Also wired to tlpOrden.MouseMove, so moving with the left button held anywhere on the
        /// label or the empty table starts a form drag.
        /// </summary>
        private void lblForm_MouseMove(object sender, MouseEventArgs e)
        {
            move(e);
        }
        /// <summary>
        /// Shared by all three buttons and dispatched on the Name string. A button with any other
        /// name falls into the close branch, so renaming a button in the designer changes which
        /// strips are painted.
        /// </summary>
        private void Cerrar_MouseEnter(object sender, EventArgs e)
        {
            var button = (Button)sender;
            if (button.Name == "minimizar")
            {
                pnlMinimizarInf.BackColor = pnlMinimizarSup.BackColor = button.FlatAppearance.MouseOverBackColor;
            }
            else if (button.Name == "Maximizar")
            {
                pnlMaximizarInf.BackColor = pnlMaximizarSup.BackColor = button.FlatAppearance.MouseOverBackColor;
            }
            else
            {
                pnlSup.BackColor = pnlInf.BackColor = button.FlatAppearance.MouseOverBackColor;
            }
        }
        /// <summary>
        /// Puts the strips back to the button's own BackColor, matching the non-hover state.
        /// </summary>
        private void Cerrar_MouseLeave(object sender, EventArgs e)
        {
            var button = (Button)sender;
            if (button.Name == "minimizar")
            {
                pnlMinimizarInf.BackColor = pnlMinimizarSup.BackColor = button.BackColor;
            }
            else if (button.Name == "Maximizar")
            {
                pnlMaximizarInf.BackColor = pnlMaximizarSup.BackColor = button.BackColor;
            }
            else
            {
                pnlSup.BackColor = pnlInf.BackColor = button.BackColor;
            }
        }
        private Color beforeHoverColor;
        /// <summary>
        /// Subtracts 10 from each RGB channel, clamping at 0, and keeps alpha. For example
        /// (5,100,255) becomes (0,90,245), and black stays black.
        /// </summary>
        private Color oscurecer(Color colorAOscurecer)
        {
            beforeHoverColor = colorAOscurecer;
            try
            {
                Color colorFinal = colorAOscurecer;
                int r, g, b, alpha;
                r = colorAOscurecer.R;
                g = colorAOscurecer.G;
                b = colorAOscurecer.B;
                alpha = colorAOscurecer.A;
                if (!(r - 10 >= 0))
                {
                    r = 0;
                }
                else
                {
                    r = r - 10;
                }
                if (!(g - 10 >= 0))
                {
                    g = 0;
                }
                else
                {
                    g = g - 10;
                }
                if (!(b - 10 >= 0))
                {
                    b = 0;
                }
                else
                {
                    b = b - 10;
                }
                colorFinal = Color.FromArgb(alpha, r, g, b);
                return colorFinal;
            }
            catch (Exception)
            {
                return colorAOscurecer;
            }
        }

        /// <summary>
        /// The pointer is still over the button on release, so the strips return to the hover
        /// color, not the resting color.
        /// </summary>
        private void Cerrar_MouseUp(object sender, MouseEventArgs e)
        {
            var button = (Button)sender;
            if (button.Name == "minimizar")
            {
                pnlMinimizarInf.BackColor = pnlMinimizarSup.BackColor = button.FlatAppearance.MouseOverBackColor;
            }
            else if (button.Name == "Maximizar")
            {
                pnlMaximizarInf.BackColor = pnlMaximizarSup.BackColor = button.FlatAppearance.MouseOverBackColor;
            }
            else
            {
                pnlSup.BackColor = pnlInf.BackColor = button.FlatAppearance.MouseOverBackColor;
            }
        }
        /// <summary>
        /// Paints the strips with the press color, 20 darker than the button, to match the pressed
        /// button face.
        /// </summary>
        private void Cerrar_MouseDown(object sender, MouseEventArgs e)
        {
            var button = (Button)sender;
            if (button.Name == "minimizar")
            {
                pnlMinimizarInf.BackColor = pnlMinimizarSup.BackColor = button.FlatAppearance.MouseDownBackColor;
            }
            else if (button.Name == "Maximizar")
            {
                pnlMaximizarInf.BackColor = pnlMaximizarSup.BackColor = button.FlatAppearance.MouseDownBackColor;
            }
            else
            {
                pnlSup.BackColor = pnlInf.BackColor = button.FlatAppearance.MouseDownBackColor;
            }
        }
        /// <summary>
        /// Only Maximizar is re-tinted here, because it is the only button whose image is swapped
        /// after Load.
        /// </summary>
        private void ColorImagen()
        {
            if (colorFondoCierre != Color.White)
            {

                if (maximizeVisible)
                {
                    Maximizar.BackgroundImage = cambiarColorImagen(Maximizar.BackgroundImage);
                }
            }
        }
        #endregion
    }
}
