// Stand-in for DotNetBar: buttons, labels, panels, text and combo boxes, grid, balloon tip and message box.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        ToolTip tip;
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        public eButtonTextAlignment TextAlignment { get; set; }

        /// <summary>Mono's Button draws no text taller than its inner area; this one shows it clipped.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Height - 8 < Font.Height)
                using (Brush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                using (StringFormat f = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show })
                    e.Graphics.DrawString(Text, Font, b, ClientRectangle, f);
        }

        /// <summary>Raises Click, also when the button is hidden (dialogs click their hidden OK).</summary>
        public new void PerformClick()
        {
            OnClick(System.EventArgs.Empty);
        }

        /// <summary>Text shown when the mouse rests on the button.</summary>
        public string Tooltip
        {
            get { return tip == null ? null : tip.GetToolTip(this); }
            set { (tip = tip ?? new ToolTip()).SetToolTip(this, value); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && tip != null) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The pop-up items of a ButtonX.</summary>
    public class SubItemsCollection : CollectionBase { }

    public class LabelX : Label
    {
        StringAlignment h, v = StringAlignment.Center;
        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public StringAlignment TextAlignment { get { return h; } set { h = value; Align(); } }
        public StringAlignment TextLineAlignment { get { return v; } set { v = value; Align(); } }
        public bool WordWrap { get; set; }

        void Align() { TextAlign = (ContentAlignment)((1 << (int)h) << (4 * (int)v)); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Mono's Label draws no text that is taller than the label; this one shows it clipped.
            if (Height < TextRenderer.MeasureText(Text, Font).Height)
                using (Brush b = new SolidBrush(ForeColor))
                using (StringFormat f = new StringFormat(StringFormatFlags.NoWrap) { Alignment = h, LineAlignment = v })
                    e.Graphics.DrawString(Text, Font, b, ClientRectangle, f);
            ElementStyle s = BackgroundStyle;
            if (s.BorderBottom != eStyleBorderType.None && s.BorderBottomWidth > 0)
                using (Pen p = new Pen(s.BorderBottomColor.IsEmpty ? SystemColors.ControlDark : s.BorderBottomColor, s.BorderBottomWidth))
                    e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class PanelControl : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class Bar : Control { }

    public class BaseItemControl : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class PopupItemControl : BaseItemControl
    {
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Shows a control's text and caption as a tip when the mouse rests on it, and on focus if asked.</summary>
    public class BalloonTip : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();

        public BalloonTip()
        {
            tip.Popup += (s, e) => tip.ToolTipTitle = Caption(e.AssociatedControl);
        }

        public bool Enabled { get { return tip.Active; } set { tip.Active = value; } }
        public bool ShowBalloonOnFocus { get; set; }
        public bool ShowCloseButton { get; set; }
        public eBallonStyle Style { get; set; }

        public void SetBalloonCaption(Control control, string caption) { captions[control] = caption; }

        public void SetBalloonText(Control control, string text)
        {
            if (tip.GetToolTip(control) == "") control.Enter += OnEnter;
            tip.SetToolTip(control, text);
        }

        string Caption(Control c) { string s; return c != null && captions.TryGetValue(c, out s) ? s : ""; }

        void OnEnter(object sender, System.EventArgs e)
        {
            Control c = (Control)sender;
            if (!ShowBalloonOnFocus || !Enabled || tip.GetToolTip(c) == "") return;
            tip.ToolTipTitle = Caption(c);
            tip.Show(tip.GetToolTip(c), c, 0, c.Height, 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    using DevComponents.Editors;

    /// <summary>Combo box that draws its items itself when owner-drawn: a ComboItem's image, then the item's text.</summary>
    public class ComboBoxEx : ComboBox
    {
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object o = Items[e.Index];
                ComboItem ci = o as ComboItem;
                Rectangle r = e.Bounds;
                if (ci != null && ci.Image != null)
                {
                    int h = r.Height - 2, w = ci.Image.Height > 0 ? ci.Image.Width * h / ci.Image.Height : h;
                    e.Graphics.DrawImage(ci.Image, r.X + 2, r.Y + 1, w, h);
                    r = new Rectangle(r.X + w + 4, r.Y, r.Width - w - 4, r.Height);
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(o), e.Font, r, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
    }

    public class GroupPanel : PanelControl { }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public bool FocusHighlightEnabled { get; set; }
        public string WatermarkText { get; set; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx: text, optional image.</summary>
    public class ComboItem
    {
        public Image Image { get; set; }
        public string Text { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public override string ToString() { return Text; }
    }
}
