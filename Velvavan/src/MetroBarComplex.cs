/*
 * Serves as a custom title bar for a borderless form: an 11-column table holds a logo, a toolbar,
 * a version label and minimize, maximize and close buttons, each with a thin strip above and
 * below. The host sets appearance through the properties, and the setters mostly just store
 * values; Load then takes defaults from the parent form (icon, background colour), recolours white
 * icon pixels and computes hover and press shades. The three buttons share the mouse handlers,
 * which repaint the strips around whichever button raised the event. Mouse moves over the table
 * hand the window drag to Windows through a caption message.
 */
using ValvaVan.View.Tpv.img;
using Velvavan.Properties;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Velvavan
{
    /// <summary>
    /// Borderless-window title bar: logo, toolbar, version label and minimize/maximize/close
    /// buttons, each button framed by a strip above and below that follows its hover and press
    /// colours.
    /// </summary>
    public class MetroBarComplex : UserControl
    {
        /// <summary>
        /// Win32 message for a left-button press in a window's non-client area; move() sends it
        /// with HT_CAPTION as the hit-test code, so Windows treats the press as landing on a real
        /// title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// SendMessage waits until the target window has processed the message, so move() does not
        /// return while the system drag is still running.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                         int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Explicit logo; while it stays null, Load shows the parent form's icon instead.
        /// </summary>
        private Image imagen;
        private Color beforeHoverColor;

        /// <summary>
        /// Default label font; SetBackColors copies the stored value onto the label during Load.
        /// </summary>
        private Font versionFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        public Font VersionFont
        {
            get
            {
                return versionFont;
            }

            set
            {
                versionFont = value;

                // A null font is stored but not applied to the label straight away.
                if (null != value)
                {
                    lblVersion.Font = value;
                }
            }
        }

        /// <summary>
        /// Label text colour; the setter applies it at once, and SetBackColors applies it again
        /// during Load.
        /// </summary>
        private Color versionForeColor = Color.White;
        public Color VersionForeColor
        {
            get
            {
                return versionForeColor;
            }

            set
            {
                versionForeColor = value;
                lblVersion.ForeColor = value;
            }
        }

        public Image Imagen
        {
            get
            {
                return imagen;
            }

            set
            {
                imagen = value;

                // A null image leaves whatever logo is showing; loading then falls back to the
                // form icon.
                if (null != value)
                {
                    Logo.BackgroundImage = value;
                }
            }
        }

        /// <summary>
        /// Starts empty, so a bar whose version is never set shows a blank label after Load.
        /// </summary>
        private string productVersion = "";
        public string ProductVersion
        {
            get
            {
                return productVersion;
            }

            set
            {
                productVersion = value;

                // A null or empty version leaves the label text unchanged; SetBackColors later
                // copies the stored value, empty included, onto the label.
                if (!string.IsNullOrEmpty(value))
                {
                    lblVersion.Text = productVersion;
                }
            }
        }

        /// <summary>
        /// This setter recolours only the label; the strips above and below it take this colour
        /// only when SetBackColors runs during Load.
        /// </summary>
        private Color versionBackColor = Color.Gray;
        public Color VersionBackColor
        {
            get
            {
                return versionBackColor;
            }

            set
            {
                versionBackColor = value;
                lblVersion.BackColor = value;
            }
        }

        /// <summary>
        /// Load sets the minimize button's Visible from this field again, but not its strips; the
        /// strips keep whatever this setter last gave them.
        /// </summary>
        private Boolean minimizeVisible = true;
        public Boolean MinimizeVisible
        {
            get
            {
                return minimizeVisible;
            }

            set
            {
                minimizeVisible = value;

                // The button and its two strips are hidden or shown together so the column doesn't
                // show stray coloured bars.
                if (!value)
                {
                    minimizar.Visible = false;
                    pnlMinimizarSup.Visible = false;
                    pnlMinimizarInf.Visible = false;
                }
                else
                {
                    minimizar.Visible = true;
                    pnlMinimizarSup.Visible = true;
                    pnlMinimizarInf.Visible = true;
                }
            }
        }

        /// <summary>
        /// Load also collapses the maximize column when this is false; the setter itself only
        /// toggles visibility and never changes the column width.
        /// </summary>
        private Boolean maximizeVisible = true;
        public Boolean MaximizeVisible
        {
            get
            {
                return maximizeVisible;
            }

            set
            {
                maximizeVisible = value;

                if (!value)
                {
                    Maximizar.Visible = false;
                    pnlMaximizarSup.Visible = false;
                    pnlMaximizarInf.Visible = false;
                }
                else
                {
                    Maximizar.Visible = true;
                    pnlMaximizarSup.Visible = true;
                    pnlMaximizarInf.Visible = true;
                }
            }
        }

        private Boolean versionVisible = true;
        public Boolean VersionVisible
        {
            get
            {
                return versionVisible;
            }

            set
            {
                versionVisible = value;

                if (!value)
                {
                    lblVersion.Visible = false;
                    pnlVersionInf.Visible = false;
                    pnlVersionSup.Visible = false;
                }
                else
                {
                    lblVersion.Visible = true;
                    pnlVersionInf.Visible = true;
                    pnlVersionSup.Visible = true;
                }
            }
        }

        private Boolean draggable = true;
        /// <summary>
        /// Read on every mouse move; turning it off stops the bar from moving the window.
        /// </summary>
        public Boolean Draggable
        {
            get
            {
                return draggable;
            }

            set
            {
                draggable = value;
            }
        }

        /// <summary>
        /// Colour at rest for the close button and its strips, and also the colour that pure-white
        /// icon pixels are turned into.
        /// </summary>
        private Color colorFondoCierre = Color.White;
        public Color ColorFondoCierre
        {
            get
            {
                return colorFondoCierre;
            }

            // Only stored here; Load applies it, and ColorImagen reads it again each time the
            // maximize icon is swapped.
            set
            {
                colorFondoCierre = value;
            }
        }

        public MetroBarComplex()
        {
            InitializeComponent();
            // stripRendered draws the toolbar so it blends into the bar instead of taking the
            // system look.
            tspHerramientasSup.Renderer = new stripRendered();
        }

        /// <summary>
        /// FindForm returns the form that contains this control, so the bar minimizes its host
        /// window and not some other form.
        /// </summary>
        private void minimizar_Click(object sender, EventArgs e)
        {
            FindForm().WindowState = FormWindowState.Minimized;
        }

        private void Maximizar_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal and shows the matching icon for each state.
            if (FindForm().WindowState == FormWindowState.Maximized)
            {
                FindForm().WindowState = FormWindowState.Normal;
                Maximizar.BackgroundImage = Resources.maximizar;
                // The resource image swapped in just above is white again, so it has to be
                // recoloured every time the state changes.
                ColorImagen();
            }
            else
            {
                FindForm().WindowState = FormWindowState.Maximized;
                Maximizar.BackgroundImage = Resources.maximizar2;
                ColorImagen();
            }
        }

        private void Cerrar_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        /// <summary>
        /// Runs once when the control loads and applies in a fixed order everything the host has
        /// set: form defaults, button visibility, the close colour, icon recolouring, hover shades
        /// and finally the logo.
        /// </summary>
        private void MetroBar_Load(object sender, EventArgs e)
        {
            // Any error here is ignored, such as having no parent form or a form without an icon,
            // and loading carries on with the designer defaults.
            try
            {
                if (null == Imagen)
                {
                    // Converts the form's Icon into a Bitmap, because the PictureBox background
                    // needs an Image.
                    Logo.BackgroundImage = FindForm().Icon.ToBitmap();
                }

                // White serves as "not set": the close colour then follows the form's background,
                // so an explicit choice of pure white can't be kept.
                if (colorFondoCierre == Color.White)
                {
                    colorFondoCierre = FindForm().BackColor;
                }
            }
            catch (Exception) { }

            // Only the buttons are synced here; the strips were set directly by the visibility
            // setters.
            minimizar.Visible = minimizeVisible;
            Maximizar.Visible = MaximizeVisible;

            if (!MaximizeVisible)
            {
                // Column 7 holds the maximize button; its width is set to zero so the buttons to
                // its right close the gap.
                tlpOrden.ColumnStyles[7].Width = 0;
            }

            // At rest the close button and its two strips share one colour, and MouseLeave copies
            // the strips back from Cerrar.BackColor, so the three stay equal.
            Cerrar.BackColor = colorFondoCierre;
            pnlSup.BackColor = colorFondoCierre;
            pnlInf.BackColor = colorFondoCierre;

            // Icons are only repainted when the close colour differs from white, because the
            // repaint replaces white pixels with that colour.
            if (colorFondoCierre != Color.White)
            {
                if (minimizeVisible)
                {
                    // cambiarColorImagen returns a new bitmap, which replaces the designer's
                    // resource image on the button.
                    minimizar.BackgroundImage = cambiarColorImagen(minimizar.BackgroundImage);
                }

                if (maximizeVisible)
                {
                    Maximizar.BackgroundImage = cambiarColorImagen(Maximizar.BackgroundImage);
                }
            }

            // Called after Cerrar.BackColor is set above, so unless the close colour is fully
            // transparent, the close button's hover and press shades come from the close colour
            // and not from the bar's.
            SetBackColors();

            // Applied last so an explicit logo wins over the form icon set earlier.
            if (null != Imagen)
            {
                Logo.BackgroundImage = Imagen;
            }
        }

        /// <summary>
        /// Fills in the button base colours, sets their hover and press shades, and reapplies the
        /// version label's stored settings.
        /// </summary>
        private void SetBackColors()
        {
            // A button still transparent from the designer takes the bar's BackColor, so the
            // darkened hover and press colours have a visible base.
            if (minimizar.BackColor.A == 0)
            {
                minimizar.BackColor = BackColor;
            }
            
            // Hover is one step darker than the button colour and press is one step darker than
            // hover, so a base of (100,100,100) gives hover (90,90,90) and press (80,80,80).
            minimizar.FlatAppearance.MouseOverBackColor = oscurecer(minimizar.BackColor);
            // Darkening the hover colour rather than the base gives the press shade: two steps
            // below the base.
            minimizar.FlatAppearance.MouseDownBackColor = oscurecer(minimizar.FlatAppearance.MouseOverBackColor);

            if (Maximizar.BackColor.A == 0)
            {
                Maximizar.BackColor = BackColor;
            }

            Maximizar.FlatAppearance.MouseOverBackColor = oscurecer(Maximizar.BackColor);
            Maximizar.FlatAppearance.MouseDownBackColor = oscurecer(Maximizar.FlatAppearance.MouseOverBackColor);

            // Load sets Cerrar.BackColor before it calls this method, so this check only fires if
            // the close colour itself has an alpha of 0.
            if (Cerrar.BackColor.A == 0)
            {
                Cerrar.BackColor = BackColor;
            }

            Cerrar.FlatAppearance.MouseOverBackColor = oscurecer(Cerrar.BackColor);
            Cerrar.FlatAppearance.MouseDownBackColor = oscurecer(Cerrar.FlatAppearance.MouseOverBackColor);

            // Copies the stored fields onto the label, so values set before the control loaded
            // still appear; the two version strips take the label's background.
            lblVersion.BackColor = VersionBackColor;
            pnlVersionInf.BackColor = VersionBackColor;
            pnlVersionSup.BackColor = VersionBackColor;
            lblVersion.Text = ProductVersion;
            lblVersion.Font = VersionFont;
            lblVersion.ForeColor = VersionForeColor;

        }

        /// <summary>
        /// Returns a new bitmap where every pixel exactly equal to opaque white becomes
        /// ColorFondoCierre; near-white anti-aliased pixels keep their colour, and the source image
        /// is left as is.
        /// </summary>
        private Image cambiarColorImagen(Image image)
        {
            Bitmap bitmap = new Bitmap(image);

            // Reads and writes one pixel at a time, so the cost grows with width times height; an
            // image of 24 by 16 pixels means 384 reads.
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    // Compared as ARGB integers, because Color equality also looks at the colour's
                    // name and a named White would not match a pixel read back from the bitmap.
                    if (bitmap.GetPixel(x, y).ToArgb() == Color.White.ToArgb())
                    {
                        bitmap.SetPixel(x, y, colorFondoCierre);
                    }
                }
            }

            return bitmap;
        }
        /// <summary>
        /// Shared drag logic: only a left-button move starts a drag, and any exception, such as
        /// having no parent form, is ignored without a message.
        /// </summary>
        private void move(MouseEventArgs e)
        {
            if (draggable)
            {
                try
                {
                    // MouseMove reports Left while the button is held, so the drag starts on the
                    // first move after the press, not on the press itself.
                    if (e.Button == MouseButtons.Left)
                    {
                        // The bar holds mouse capture after the press; releasing it first lets the
                        // caption message start the system drag.
                        ReleaseCapture();
                        // Tells the window the left button went down on its caption, so Windows
                        // runs its own move loop and the form follows the mouse until release.
                        SendMessage(FindForm().Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Wired only to the layout table, so a drag starts only from the table's uncovered cells;
        /// presses on the logo, toolbar, label, buttons or strips go to those child controls
        /// instead.
        /// </summary>
        private void lblForm_MouseMove(object sender, MouseEventArgs e)
        {
            move(e);
        }

        /// <summary>
        /// One handler serves all three buttons, picking the strips to recolour by control Name, so
        /// renaming a button in the designer sends its colours to the close button's strips.
        /// </summary>
        private void Cerrar_MouseEnter(object sender, EventArgs e)
        {
            // The cast holds because InitializeComponent wires this handler only to the three
            // buttons.
            Button boton = ((Button)sender);

            if (boton.Name == "minimizar")
            {
                // The strips above and below share the button's hover colour, so the highlight
                // covers the whole column, bar edges included.
                pnlMinimizarSup.BackColor = pnlMinimizarInf.BackColor = boton.FlatAppearance.MouseOverBackColor;
            }
            else if (boton.Name == "Maximizar")
            {
                pnlMaximizarSup.BackColor = pnlMaximizarInf.BackColor = boton.FlatAppearance.MouseOverBackColor;
            }
            else
            {
                // Reached for Cerrar, and for any button whose Name matches neither string above.
                pnlSup.BackColor = pnlInf.BackColor = boton.FlatAppearance.MouseOverBackColor;
            }
        }

        private void Cerrar_MouseLeave(object sender, EventArgs e)
        {
            // The strips return to the button's resting BackColor, which SetBackColors filled in
            // if the button was still transparent.
            Button boton = ((Button)sender);

            if (boton.Name == "minimizar")
            {
                pnlMinimizarSup.BackColor = pnlMinimizarInf.BackColor = boton.BackColor;
            }
            else if (boton.Name == "Maximizar")
            {
                pnlMaximizarSup.BackColor = pnlMaximizarInf.BackColor = boton.BackColor;
            }
            else
            {
                pnlSup.BackColor = pnlInf.BackColor = boton.BackColor;
            }
        }

        /// <summary>
        /// Subtracts 10 from each of R, G and B, stopping at 0, and keeps alpha; for example (5,
        /// 120, 255) becomes (0, 110, 245).
        /// </summary>
        private Color oscurecer(Color colorAOscurecer)
        {
            beforeHoverColor = colorAOscurecer;

            try
            {
                Color col = colorAOscurecer;
                int red, green, blue, alpha;

                red = colorAOscurecer.R;
                green = colorAOscurecer.G;
                blue = colorAOscurecer.B;
                alpha = colorAOscurecer.A;


                if (red - 10 < 0)
                {
                    red = 0;
                }
                else
                {
                    red -= 10;
                }

                if (green - 10 < 0)
                {
                    green = 0;
                }
                else
                {
                    green -= 10;
                }

                if (blue - 10 < 0)
                {
                    blue = 0;
                }
                else
                {
                    blue -= 10;
                }

                // Alpha is carried over unchanged, so a base with alpha 0 would stay invisible
                // after darkening; this is why SetBackColors replaces transparent bases first.
                col = Color.FromArgb(alpha, red, green, blue);

                return col;
            }
            catch (Exception)
            {
                return colorAOscurecer;
            }


        }

        /// <summary>
        /// On release the pointer is still over the button, so the strips go back to the hover
        /// colour, not the base colour.
        /// </summary>
        private void Cerrar_MouseUp(object sender, MouseEventArgs e)
        {
            Button boton = ((Button)sender);

            if (boton.Name == "minimizar")
            {
                pnlMinimizarSup.BackColor = pnlMinimizarInf.BackColor = boton.FlatAppearance.MouseOverBackColor;
            }
            else if (boton.Name == "Maximizar")
            {
                pnlMaximizarSup.BackColor = pnlMaximizarInf.BackColor = boton.FlatAppearance.MouseOverBackColor;
            }
            else
            {
                pnlSup.BackColor = pnlInf.BackColor = boton.FlatAppearance.MouseOverBackColor;
            }
        }

        /// <summary>
        /// While the button is held, its strips take the press shade, two steps darker than the
        /// base; MouseUp moves them back to the hover shade.
        /// </summary>
        private void Cerrar_MouseDown(object sender, MouseEventArgs e)
        {
            Button boton = ((Button)sender);

            if (boton.Name == "minimizar")
            {
                pnlMinimizarSup.BackColor = pnlMinimizarInf.BackColor = boton.FlatAppearance.MouseDownBackColor;
            }
            else if (boton.Name == "Maximizar")
            {
                pnlMaximizarSup.BackColor = pnlMaximizarInf.BackColor = boton.FlatAppearance.MouseDownBackColor;
            }
            else
            {
                pnlSup.BackColor = pnlInf.BackColor = boton.FlatAppearance.MouseDownBackColor;
            }
        }

        /// <summary>
        /// Only the maximize icon is handled, because only Maximizar_Click swaps in a fresh
        /// resource image; the minimize icon keeps the bitmap recoloured during Load.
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

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose ends up only calling the base
        /// implementation.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a table with 11 columns and 4 rows. Rows of 4, 16 and 4 pixels place each button
        /// between a strip above and below, and a last row fills the rest. The fixed columns add up
        /// to 374 pixels, so at the designer width of 666 the toolbar column receives 292. Columns
        /// 3, 5, 7 and 9 hold the version label, minimize, maximize and close, separated by narrow
        /// spacer columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpOrden = new System.Windows.Forms.TableLayoutPanel();
            this.pnlVersionSup = new System.Windows.Forms.Panel();
            this.pnlVersionInf = new System.Windows.Forms.Panel();
            this.Logo = new System.Windows.Forms.PictureBox();
            this.tspHerramientasSup = new System.Windows.Forms.ToolStrip();
            this.Cerrar = new System.Windows.Forms.Button();
            this.Maximizar = new System.Windows.Forms.Button();
            this.minimizar = new System.Windows.Forms.Button();
            this.pnlSup = new System.Windows.Forms.Panel();
            this.pnlMaximizarSup = new System.Windows.Forms.Panel();
            this.pnlMinimizarSup = new System.Windows.Forms.Panel();
            this.pnlInf = new System.Windows.Forms.Panel();
            this.pnlMaximizarInf = new System.Windows.Forms.Panel();
            this.pnlMinimizarInf = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.tlpOrden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpOrden
            // 
            this.tlpOrden.ColumnCount = 11;
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpOrden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpOrden.Controls.Add(this.pnlVersionSup, 3, 0);
            this.tlpOrden.Controls.Add(this.pnlVersionInf, 3, 2);
            this.tlpOrden.Controls.Add(this.Logo, 0, 1);
            this.tlpOrden.Controls.Add(this.tspHerramientasSup, 1, 1);
            this.tlpOrden.Controls.Add(this.Cerrar, 9, 1);
            this.tlpOrden.Controls.Add(this.Maximizar, 7, 1);
            this.tlpOrden.Controls.Add(this.minimizar, 5, 1);
            this.tlpOrden.Controls.Add(this.pnlSup, 9, 0);
            this.tlpOrden.Controls.Add(this.pnlMaximizarSup, 7, 0);
            this.tlpOrden.Controls.Add(this.pnlMinimizarSup, 5, 0);
            this.tlpOrden.Controls.Add(this.pnlInf, 9, 2);
            this.tlpOrden.Controls.Add(this.pnlMaximizarInf, 7, 2);
            this.tlpOrden.Controls.Add(this.pnlMinimizarInf, 5, 2);
            this.tlpOrden.Controls.Add(this.lblVersion, 3, 1);
            this.tlpOrden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOrden.Location = new System.Drawing.Point(0, 0);
            this.tlpOrden.Name = "tlpOrden";
            this.tlpOrden.RowCount = 4;
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tlpOrden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOrden.Size = new System.Drawing.Size(666, 41);
            this.tlpOrden.TabIndex = 0;
            this.tlpOrden.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblForm_MouseMove);
            // 
            // pnlVersionSup
            // 
            this.pnlVersionSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVersionSup.Location = new System.Drawing.Point(512, 0);
            this.pnlVersionSup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVersionSup.Name = "pnlVersionSup";
            this.pnlVersionSup.Size = new System.Drawing.Size(56, 4);
            this.pnlVersionSup.TabIndex = 12;
            // 
            // pnlVersionInf
            // 
            this.pnlVersionInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVersionInf.Location = new System.Drawing.Point(512, 20);
            this.pnlVersionInf.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVersionInf.Name = "pnlVersionInf";
            this.pnlVersionInf.Size = new System.Drawing.Size(56, 4);
            this.pnlVersionInf.TabIndex = 11;
            // 
            // Logo
            // 
            this.Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Logo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Logo.Location = new System.Drawing.Point(4, 4);
            this.Logo.Margin = new System.Windows.Forms.Padding(4, 0, 10, 0);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(186, 16);
            this.Logo.TabIndex = 0;
            this.Logo.TabStop = false;
            // 
            // tspHerramientasSup
            // 
            this.tspHerramientasSup.BackColor = System.Drawing.Color.Transparent;
            this.tspHerramientasSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tspHerramientasSup.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspHerramientasSup.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspHerramientasSup.Location = new System.Drawing.Point(200, 4);
            this.tspHerramientasSup.Name = "tspHerramientasSup";
            this.tspHerramientasSup.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tspHerramientasSup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tspHerramientasSup.Size = new System.Drawing.Size(292, 16);
            this.tspHerramientasSup.TabIndex = 11;
            // 
            // Cerrar
            // 
            this.Cerrar.BackColor = System.Drawing.Color.Transparent;
            this.Cerrar.BackgroundImage = global::Velvavan.Properties.Resources.cerrar;
            this.Cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Cerrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cerrar.FlatAppearance.BorderSize = 0;
            this.Cerrar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cerrar.Location = new System.Drawing.Point(624, 4);
            this.Cerrar.Margin = new System.Windows.Forms.Padding(0);
            this.Cerrar.Name = "Cerrar";
            this.Cerrar.Size = new System.Drawing.Size(36, 16);
            this.Cerrar.TabIndex = 3;
            this.Cerrar.TabStop = false;
            this.Cerrar.UseVisualStyleBackColor = false;
            this.Cerrar.Click += new System.EventHandler(this.Cerrar_Click);
            this.Cerrar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseDown);
            this.Cerrar.MouseEnter += new System.EventHandler(this.Cerrar_MouseEnter);
            this.Cerrar.MouseLeave += new System.EventHandler(this.Cerrar_MouseLeave);
            this.Cerrar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseUp);
            // 
            // Maximizar
            // 
            this.Maximizar.BackColor = System.Drawing.Color.Transparent;
            this.Maximizar.BackgroundImage = global::Velvavan.Properties.Resources.maximizar;
            this.Maximizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Maximizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Maximizar.FlatAppearance.BorderSize = 0;
            this.Maximizar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Maximizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Maximizar.Location = new System.Drawing.Point(599, 4);
            this.Maximizar.Margin = new System.Windows.Forms.Padding(0);
            this.Maximizar.Name = "Maximizar";
            this.Maximizar.Size = new System.Drawing.Size(24, 16);
            this.Maximizar.TabIndex = 2;
            this.Maximizar.TabStop = false;
            this.Maximizar.UseVisualStyleBackColor = false;
            this.Maximizar.Click += new System.EventHandler(this.Maximizar_Click);
            this.Maximizar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseDown);
            this.Maximizar.MouseEnter += new System.EventHandler(this.Cerrar_MouseEnter);
            this.Maximizar.MouseLeave += new System.EventHandler(this.Cerrar_MouseLeave);
            this.Maximizar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseUp);
            // 
            // minimizar
            // 
            this.minimizar.BackColor = System.Drawing.Color.Transparent;
            this.minimizar.BackgroundImage = global::Velvavan.Properties.Resources.minimizar;
            this.minimizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.minimizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minimizar.FlatAppearance.BorderSize = 0;
            this.minimizar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.minimizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizar.Location = new System.Drawing.Point(574, 4);
            this.minimizar.Margin = new System.Windows.Forms.Padding(0);
            this.minimizar.Name = "minimizar";
            this.minimizar.Size = new System.Drawing.Size(24, 16);
            this.minimizar.TabIndex = 1;
            this.minimizar.TabStop = false;
            this.minimizar.UseVisualStyleBackColor = false;
            this.minimizar.Click += new System.EventHandler(this.minimizar_Click);
            this.minimizar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseDown);
            this.minimizar.MouseEnter += new System.EventHandler(this.Cerrar_MouseEnter);
            this.minimizar.MouseLeave += new System.EventHandler(this.Cerrar_MouseLeave);
            this.minimizar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cerrar_MouseUp);
            // 
            // pnlSup
            // 
            this.pnlSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSup.Location = new System.Drawing.Point(624, 0);
            this.pnlSup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSup.Name = "pnlSup";
            this.pnlSup.Size = new System.Drawing.Size(36, 4);
            this.pnlSup.TabIndex = 5;
            // 
            // pnlMaximizarSup
            // 
            this.pnlMaximizarSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaximizarSup.Location = new System.Drawing.Point(599, 0);
            this.pnlMaximizarSup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMaximizarSup.Name = "pnlMaximizarSup";
            this.pnlMaximizarSup.Size = new System.Drawing.Size(24, 4);
            this.pnlMaximizarSup.TabIndex = 7;
            // 
            // pnlMinimizarSup
            // 
            this.pnlMinimizarSup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMinimizarSup.Location = new System.Drawing.Point(574, 0);
            this.pnlMinimizarSup.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMinimizarSup.Name = "pnlMinimizarSup";
            this.pnlMinimizarSup.Size = new System.Drawing.Size(24, 4);
            this.pnlMinimizarSup.TabIndex = 8;
            // 
            // pnlInf
            // 
            this.pnlInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInf.Location = new System.Drawing.Point(624, 20);
            this.pnlInf.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInf.Name = "pnlInf";
            this.pnlInf.Size = new System.Drawing.Size(36, 4);
            this.pnlInf.TabIndex = 6;
            // 
            // pnlMaximizarInf
            // 
            this.pnlMaximizarInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaximizarInf.Location = new System.Drawing.Point(599, 20);
            this.pnlMaximizarInf.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMaximizarInf.Name = "pnlMaximizarInf";
            this.pnlMaximizarInf.Size = new System.Drawing.Size(24, 4);
            this.pnlMaximizarInf.TabIndex = 9;
            // 
            // pnlMinimizarInf
            // 
            this.pnlMinimizarInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMinimizarInf.Location = new System.Drawing.Point(574, 20);
            this.pnlMinimizarInf.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMinimizarInf.Name = "pnlMinimizarInf";
            this.pnlMinimizarInf.Size = new System.Drawing.Size(24, 4);
            this.pnlMinimizarInf.TabIndex = 10;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVersion.Location = new System.Drawing.Point(512, 4);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(56, 16);
            this.lblVersion.TabIndex = 13;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MetroBarComplex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Controls.Add(this.tlpOrden);
            this.Name = "MetroBarComplex";
            this.Size = new System.Drawing.Size(666, 41);
            this.Load += new System.EventHandler(this.MetroBar_Load);
            this.tlpOrden.ResumeLayout(false);
            this.tlpOrden.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox Logo;
        private System.Windows.Forms.Button Cerrar;
        private System.Windows.Forms.Button Maximizar;
        private System.Windows.Forms.Button minimizar;
        private System.Windows.Forms.TableLayoutPanel tlpOrden;
        private System.Windows.Forms.Panel pnlSup;
        private System.Windows.Forms.Panel pnlInf;
        private System.Windows.Forms.Panel pnlMaximizarSup;
        private System.Windows.Forms.Panel pnlMinimizarSup;
        private System.Windows.Forms.Panel pnlMaximizarInf;
        private System.Windows.Forms.Panel pnlMinimizarInf;
        /// <summary>
        /// Public, so code outside the control can reach the toolbar and add or change its items
        /// directly.
        /// </summary>
        public System.Windows.Forms.ToolStrip tspHerramientasSup;
        private System.Windows.Forms.Panel pnlVersionSup;
        private System.Windows.Forms.Panel pnlVersionInf;
        private System.Windows.Forms.Label lblVersion;
    }
}
