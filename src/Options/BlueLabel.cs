/*
 * Paints a label with a light blue one-pixel border and word-wrapped text, inset two pixels per
 * side and centered vertically.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BelsaTra.App.Options
{
    public class BlueLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            Pen p = new Pen(Brushes.LightBlue);
            Rectangle r = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

            e.Graphics.DrawRectangle(p, r);
            p.Dispose();

            r.Inflate(-2, 0);

            TextFormatFlags flags = TextFormatFlags.WordBreak;
            Size size = TextRenderer.MeasureText(e.Graphics, this.Text, this.Font, r.Size, flags);
            // For a 39-pixel-high rectangle and 15-pixel text, dy is 12, leaving a 15-pixel band.
            int dy = (r.Height - size.Height) / 2;
            r.Inflate(0, -dy);

            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, r, this.ForeColor, flags);
        }
    }
}
