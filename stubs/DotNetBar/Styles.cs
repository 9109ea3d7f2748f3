// Stand-in for DotNetBar: style enums and the style objects, which keep the values set on them (not drawn).
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eBallonStyle { Balloon }
    public enum eBorderSide { Left = 1, Right = 2, Bottom = 8 }
    public enum eBorderType { None, SingleLine }
    public enum eButtonColor { Blue, BlueWithBackground, Orange, OrangeWithBackground }
    public enum eButtonTextAlignment { Left }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder }
    public enum eCornerType { Rounded }
    public enum eDotNetBarStyle { Office2000, Office2007, Office2010, StyleManagerControlled }
    public enum eHotTrackingStyle { None }
    public enum eImagePosition { Left }
    public enum ePopupSide { Default }
    public enum eRenderMode { Instance }
    public enum eShortcut { AltDown }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabStripStyle { Office2007Document }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderSide BorderSide { get; set; }
        public int BorderWidth { get; set; }
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public Color BorderBottomColor { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public int BorderLeftWidth { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>Settings of a button inside an input box (drop-down or custom button).</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }
}
