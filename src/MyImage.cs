using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// A report-style thumbnail: shows image, a blue frame while isSelect, the report name as its
    /// tool tip; a click raises ClickEvent.
    /// </summary>
    public class MyImage : PictureBox
    {
        public delegate void ClickEventHander(MyImage myImage);

        public event ClickEventHander ClickEvent;

        private bool _isSelect;
        private string _name;
        private readonly ToolTip _tip = new ToolTip();

        public MyImage()
        {
            Padding = new Padding(1);
            Margin = new Padding(3);
            Cursor = Cursors.Hand;
        }

        public Image image
        {
            get { return Image; }
            set { Image = value; }
        }

        public bool isSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; Invalidate(); }
        }

        public string _reportName
        {
            get { return _name; }
            set { _name = value; _tip.SetToolTip(this, value); }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (ClickEvent != null) ClickEvent(this);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (_isSelect)
            {
                using (Pen p = new Pen(Color.RoyalBlue, 2))
                {
                    pe.Graphics.DrawRectangle(p, 1, 1, Width - 2, Height - 2);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
