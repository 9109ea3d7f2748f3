using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// A flat button: ColorFillSolid fills it, ButtonColor draws its border (when PaintBorder),
    /// GlowColor lights it under the mouse; a click also calls labelClickHanderl.
    /// </summary>
    public class MyButton : Button
    {
        public MyButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public string ButtonText { get { return Text; } set { Text = value; } }
        public Color ColorFillSolid { get { return BackColor; } set { BackColor = value; } }
        public Color ButtonColor { get { return FlatAppearance.BorderColor; } set { FlatAppearance.BorderColor = value; } }
        public Color GlowColor { get { return FlatAppearance.MouseOverBackColor; } set { FlatAppearance.MouseOverBackColor = value; } }
        public bool PaintBorder { get { return FlatAppearance.BorderSize > 0; } set { FlatAppearance.BorderSize = value ? 1 : 0; } }
        public bool isRoule { get; set; }
        public bool isClickRoule { get; set; }
        public EventHandler labelClickHanderl { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (labelClickHanderl != null) labelClickHanderl(this, e);
        }
    }
}
