using System;
using System.Drawing;
using System.Windows.Forms;

namespace Velvavan
{
    // TPV tile: BackColor shows as a border of ButtonMargin around an image area (ImageColor) over a label (LabelColor).
    public class ImageButton : UserControl
    {
        private Image buttonImage;
        private Padding buttonMargin = new Padding(2);
        private Color imageColor = Color.White, labelColor = Color.Gray, labelForeColor = Color.Black;
        private int imageHeight = 50, labelHeight = 50;
        private bool imageVisible = true, labelVisible = true;
        private string labelText = "";
        private Font labelFont = new Font("Microsoft Sans Serif", 8.25F);

        public ImageButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected void Cambiar<T>(ref T campo, T valor)
        {
            campo = valor;
            Invalidate();
        }

        public Image ButtonImage { get { return buttonImage; } set { Cambiar(ref buttonImage, value); } }
        public Padding ButtonMargin { get { return buttonMargin; } set { Cambiar(ref buttonMargin, value); } }
        public int ButtonWidth { get { return Width; } set { Width = value; } }
        public int ButtonHeight { get { return Height; } set { Height = value; } }
        public Color ImageColor { get { return imageColor; } set { Cambiar(ref imageColor, value); } }
        public int ImageHeight { get { return imageHeight; } set { Cambiar(ref imageHeight, value); } }
        public bool ImageVisible { get { return imageVisible; } set { Cambiar(ref imageVisible, value); } }
        public Color LabelColor { get { return labelColor; } set { Cambiar(ref labelColor, value); } }
        public Font LabelFont { get { return labelFont; } set { Cambiar(ref labelFont, value); } }
        public Color LabelForeColor { get { return labelForeColor; } set { Cambiar(ref labelForeColor, value); } }
        public int LabelHeight { get { return labelHeight; } set { Cambiar(ref labelHeight, value); } }
        public string LabelText { get { return labelText; } set { Cambiar(ref labelText, value ?? ""); } }
        public bool LabelVisible { get { return labelVisible; } set { Cambiar(ref labelVisible, value); } }

        // Strip drawn between image and label; none here, ComplexButton adds the stock figure.
        protected virtual int AltoFranja { get { return 0; } }

        protected virtual void PintarFranja(Graphics g, Rectangle zona) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle interior = new Rectangle(buttonMargin.Left, buttonMargin.Top,
                Math.Max(0, Width - buttonMargin.Horizontal), Math.Max(0, Height - buttonMargin.Vertical));
            // The label keeps LabelHeight at the bottom, or fills the tile when there is no image.
            int alto = !labelVisible ? 0 : imageVisible ? Math.Min(labelHeight, interior.Height) : Math.Max(0, interior.Height - AltoFranja);
            Rectangle etiqueta = new Rectangle(interior.X, interior.Bottom - alto, interior.Width, alto);
            Rectangle franja = new Rectangle(interior.X, Math.Max(interior.Y, etiqueta.Y - AltoFranja), interior.Width, Math.Min(AltoFranja, etiqueta.Y - interior.Y));
            Rectangle imagen = new Rectangle(interior.X, interior.Y, interior.Width, franja.Y - interior.Y);
            if (imageVisible && imagen.Height > 0)
            {
                using (Brush fondo = new SolidBrush(imageColor))
                    g.FillRectangle(fondo, imagen);
                if (buttonImage != null)
                {
                    float escala = Math.Min((float)imagen.Width / buttonImage.Width, (float)imagen.Height / buttonImage.Height);
                    int ancho = (int)(buttonImage.Width * escala), altoImg = (int)(buttonImage.Height * escala);
                    g.DrawImage(buttonImage, imagen.X + (imagen.Width - ancho) / 2, imagen.Y + (imagen.Height - altoImg) / 2, ancho, altoImg);
                }
            }
            if (franja.Height > 0)
                PintarFranja(g, franja);
            if (etiqueta.Height > 0)
            {
                using (Brush fondo = new SolidBrush(labelColor))
                    g.FillRectangle(fondo, etiqueta);
                TextRenderer.DrawText(g, labelText, labelFont, etiqueta, labelForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
