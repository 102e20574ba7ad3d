using System.Drawing;
using System.Windows.Forms;

namespace Velvavan
{
    // TPV product tile: an ImageButton with a stock strip (StockQuantity on StockColor) between image and label.
    public class ComplexButton : ImageButton
    {
        private Color stockColor = Color.Turquoise, stockForeColor = Color.White;
        private Font stockFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
        private int stockHeight = 14;
        private string stockQuantity = "- - -";
        private bool stockVisible = true;

        public Color StockColor { get { return stockColor; } set { Cambiar(ref stockColor, value); } }
        public Font StockFont { get { return stockFont; } set { Cambiar(ref stockFont, value); } }
        public Color StockForeColor { get { return stockForeColor; } set { Cambiar(ref stockForeColor, value); } }
        public int StockHeight { get { return stockHeight; } set { Cambiar(ref stockHeight, value); } }
        public string StockQuantity { get { return stockQuantity; } set { Cambiar(ref stockQuantity, value); } }
        public bool StockVisible { get { return stockVisible; } set { Cambiar(ref stockVisible, value); } }

        protected override int AltoFranja { get { return stockVisible ? stockHeight : 0; } }

        protected override void PintarFranja(Graphics g, Rectangle zona)
        {
            using (Brush fondo = new SolidBrush(stockColor))
                g.FillRectangle(fondo, zona);
            TextRenderer.DrawText(g, stockQuantity, stockFont, zona, stockForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
