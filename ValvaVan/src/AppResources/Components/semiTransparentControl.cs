/*
 * Paints a darkened see-through pane over its parent's controls. It renders the overlapping
 * sibling controls into a bitmap the size of the parent, caches that bitmap, draws it shifted into
 * its own client area and then covers it with translucent black. The cache is captured on the
 * first paint that has a parent, unless a bitmap was passed in, and is reused on later paints.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ValvaVan.AppResources.Components
{
    class semiTransparentControl : Control
    {
        Bitmap back;
        int i;
        public semiTransparentControl(Bitmap bmp)
        {
            back = bmp;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
       

        protected override void OnPaint(PaintEventArgs e)
        {
            if(i==0)
            {
                if (Parent != null)
                {
                    Bitmap createBmp = new Bitmap(Parent.Width, Parent.Height);
                    if (back == null)
                    {
                        foreach (Control c in Parent.Controls)
                        {
                            Rectangle rec = c.Bounds;
                            if (rec.IntersectsWith(this.Bounds) && c != this)
                            {
                                c.DrawToBitmap(createBmp, c.Bounds);
                            }
                            foreach (Control c1 in c.Controls)
                            {
                                rec = c.Bounds;
                                if (rec.IntersectsWith(this.Bounds) && c != this)
                                {
                                    c.DrawToBitmap(createBmp, c.Bounds);
                                }
                            }
                        }
                        // The bitmap is cloned so that disposing it after drawing leaves the cache
                        // intact.
                        back = (Bitmap)createBmp.Clone(); 
                    }
                    else
                    {
                        createBmp.Dispose();
                        createBmp = (Bitmap)back.Clone();
                    }
                    
                    // Shifts parent coordinates into client coordinates: at Left 40 and Top 25,
                    // parent pixel (40,25) lands at client (0,0).
                    e.Graphics.DrawImage(createBmp, -this.Left, -this.Top);
                    createBmp.Dispose();
                }
                // An alpha of 128 out of 255 darkens the backdrop by about half.
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(128, 0, 0, 0)), this.ClientRectangle);
            }
        }
    }
}
