/*
 * Draws tool strips without a border; menu items are filled with their own back color and get a
 * blue outline when selected, and vertical separators become one line spanning the strip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv.img
{
	public class stripRendered : ToolStripSystemRenderer
	{
		public stripRendered()
		{
		}

		/// <summary>
		/// Left empty so no border is drawn around the strip.
		/// </summary>
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
		{
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			if (!e.Item.Selected)
			{
				SolidBrush solidBrush = new SolidBrush(e.Item.BackColor);
				Rectangle rect = new Rectangle(Point.Empty, e.Item.Size);
				e.Graphics.FillRectangle(solidBrush, rect);
				// A transparent pen leaves only the fill visible.
				e.Graphics.DrawRectangle(Pens.Transparent, 1, 0, rect.Width - 2, rect.Height - 1);
				return;
			}
			SolidBrush solidBrush2 = new SolidBrush(e.Item.BackColor);
			Rectangle rect2 = new Rectangle(Point.Empty, e.Item.Size);
			e.Graphics.FillRectangle(solidBrush2, rect2);
			e.Graphics.DrawRectangle(Pens.Blue, 1, 0, rect2.Width - 2, rect2.Height - 1);
		}

		protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
		{
			// Horizontal separators, and items that are not ToolStripSeparator, keep the system
			// look.
			if (!e.Vertical || !(e.Item is ToolStripSeparator))
			{
				base.OnRenderSeparator(e);
				return;
			}
			Rectangle rectangle = new Rectangle(Point.Empty, e.Item.Size);
			// The strip's height is used, and the line is shifted down by 2.
			rectangle.Height = e.ToolStrip.Height;
			rectangle.Y += 2;
			rectangle.Height = Math.Max(0, rectangle.Height);
			Pen pen = new Pen(e.Item.BackColor);
			// The line is centred horizontally, e.g. a 6-pixel-wide item draws it at x = 3.
			int num = rectangle.Width / 2;
			e.Graphics.DrawLine(pen, num, rectangle.Top, num, rectangle.Bottom);
			pen.Dispose();
		}
	}
}
