// Stands in for BarcodeLib (Barcode, TYPE, AlignmentPositions, LabelPositions): CODE128 modules come from ZXing.Net, the image and its label are drawn with System.Drawing.
using System;
using System.Drawing;
using System.Linq;

namespace BarcodeLib
{
    public enum TYPE { UNSPECIFIED, CODE128 }
    public enum AlignmentPositions { CENTER }
    public enum LabelPositions { BOTTOMCENTER }

    public class Barcode
    {
        public AlignmentPositions Alignment { get; set; }
        public LabelPositions LabelPosition { get; set; }
        public bool IncludeLabel { get; set; }
        public Font LabelFont { get; set; } = new Font("Arial", 8, FontStyle.Bold);
        /// <summary>The bar pattern of the last Encode, one '1' (bar) or '0' (space) per module.</summary>
        public string EncodedValue { get; private set; } = "";

        /// <summary>Encodes the text and draws it at its natural size (two pixels per module, 80 high).</summary>
        public Image Encode(TYPE type, string text)
        {
            bool[] modules = Modules(type, text);
            return Encode(type, text, Color.Black, Color.White, modules.Length * 2, 80);
        }

        public Image Encode(TYPE type, string text, Color foreColor, Color backColor, int width, int height)
        {
            bool[] modules = Modules(type, text);
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
            using (var fore = new SolidBrush(foreColor))
            {
                g.Clear(backColor);
                int labelHeight = IncludeLabel ? (int)Math.Ceiling(LabelFont.GetHeight(g)) : 0;
                int barsHeight = Math.Max(1, height - labelHeight);
                // Whole pixels per module, at least one; the pattern is centred in the width.
                int module = Math.Max(1, width / modules.Length);
                int left = (width - modules.Length * module) / 2;
                for (int i = 0; i < modules.Length; i++)
                    if (modules[i]) g.FillRectangle(fore, left + i * module, 0, module, barsHeight);
                if (IncludeLabel)
                {
                    var format = new StringFormat { Alignment = StringAlignment.Center };
                    g.DrawString(text, LabelFont, fore, new RectangleF(0, barsHeight, width, labelHeight), format);
                }
            }
            return bmp;
        }

        private bool[] Modules(TYPE type, string text)
        {
            if (type != TYPE.CODE128) throw new NotSupportedException("Barcode type " + type + " is not supported; use CODE128.");
            bool[] modules = new ZXing.OneD.Code128Writer().encode(text);
            EncodedValue = new string(modules.Select(m => m ? '1' : '0').ToArray());
            return modules;
        }
    }
}
