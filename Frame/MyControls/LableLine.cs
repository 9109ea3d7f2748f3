using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame.MyControls
{
    /// <summary>A label drawn with an underline in LineColor.</summary>
    public class LableLine : LabelX
    {
        private Color _lineColor = Color.Blue;

        public LableLine(IContainer container)
        {
            container.Add(this);
        }

        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(_lineColor))
            {
                e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
            }
        }
    }
}
