// Stand-in for DotNetBar (skeleton, being filled).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevComponents.DotNetBar
{
    public class BalloonTip : Component { public void SetBalloonCaption(Control control, string caption) { } public void SetBalloonText(Control control, string text) { } public bool Enabled { get; set; } public bool ShowBalloonOnFocus { get; set; } public bool ShowCloseButton { get; set; } public eBallonStyle Style { get; set; } }
    public class Bar : Control { }
    public class BaseItemControl : Control { public ElementStyle BackgroundStyle { get; } = new ElementStyle(); }
    public class PopupItemControl : BaseItemControl { public eDotNetBarStyle Style { get; set; } }
    public class ButtonX : Button { public eButtonColor ColorTable { get; set; } public eHotTrackingStyle HotTrackingStyle { get; set; } public eImagePosition ImagePosition { get; set; } public ePopupSide PopupSide { get; set; } public eRenderMode RenderMode { get; set; } public eDotNetBarStyle Style { get; set; } public SubItemsCollection SubItems { get; } = new SubItemsCollection(); public eButtonTextAlignment TextAlignment { get; set; } public string Tooltip { get; set; } }
    public class SubItemsCollection : CollectionBase { }
    public class ColorEx { public Color Color { get; set; } public eColorSchemePart ColorSchemePart { get; set; } }
    public enum eBallonStyle { Balloon }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { None, SingleLine }
    public enum eButtonColor { Blue, BlueWithBackground, Orange, OrangeWithBackground }
    public enum eButtonTextAlignment { Center, Left }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder, ItemBorder, ItemText }
    public enum eCornerType { Square, Rounded }
    public enum eDotNetBarStyle { Office2000, Office2007, Office2010, Metro, StyleManagerControlled }
    public enum eHotTrackingStyle { None }
    public enum eImagePosition { Left }
    public enum ePopupSide { Default }
    public enum eRenderMode { Instance }
    public enum eShortcut { None, AltDown }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabStripStyle { Office2007Document }
    public class ElementStyle { public StringAlignment Alignment { get; set; } public Color BackColor { get; set; } public ColorEx BackColor1 { get; } = new ColorEx(); public ColorEx BackColor2 { get; } = new ColorEx(); public eColorSchemePart BackColor2SchemePart { get; set; } public int BackColorGradientAngle { get; set; } public eColorSchemePart BackColorSchemePart { get; set; } public eBorderType Border { get; set; } public eStyleBorderType BorderBottom { get; set; } public Color BorderBottomColor { get; set; } public int BorderBottomWidth { get; set; } public Color BorderColor { get; set; } public eColorSchemePart BorderColorSchemePart { get; set; } public eStyleBorderType BorderLeft { get; set; } public int BorderLeftWidth { get; set; } public eStyleBorderType BorderRight { get; set; } public int BorderRightWidth { get; set; } public eStyleBorderType BorderTop { get; set; } public eColorSchemePart BorderTopColorSchemePart { get; set; } public int BorderTopWidth { get; set; } public string Class { get; set; } public int CornerDiameter { get; set; } public eCornerType CornerType { get; set; } public eStyleTextAlignment TextAlignment { get; set; } public Color TextColor { get; set; } public eColorSchemePart TextColorSchemePart { get; set; } public eStyleTextAlignment TextLineAlignment { get; set; } }
    public class InputButtonSettings { public eShortcut Shortcut { get; set; } public bool Visible { get; set; } }
    public class ItemStyle { public StringAlignment Alignment { get; set; } public ColorEx BackColor1 { get; } = new ColorEx(); public ColorEx BackColor2 { get; } = new ColorEx(); public eBorderType Border { get; set; } public ColorEx BorderColor { get; } = new ColorEx(); public eBorderSide BorderSide { get; set; } public int BorderWidth { get; set; } public ColorEx ForeColor { get; } = new ColorEx(); public int GradientAngle { get; set; } }
    public class LabelX : Label { public ElementStyle BackgroundStyle { get; } = new ElementStyle(); public StringAlignment TextAlignment { get; set; } public StringAlignment TextLineAlignment { get; set; } public bool WordWrap { get; set; } }
    public static class MessageBoxEx { public static DialogResult Show(string text) { return MessageBox.Show(text); } }
    public class PanelControl : Panel { public Color CanvasColor { get; set; } public eDotNetBarStyle ColorSchemeStyle { get; set; } public ElementStyle Style { get; } = new ElementStyle(); public ElementStyle StyleMouseDown { get; } = new ElementStyle(); public ElementStyle StyleMouseOver { get; } = new ElementStyle(); }
    public class PanelEx : Panel { public Color CanvasColor { get; set; } public eDotNetBarStyle ColorSchemeStyle { get; set; } public ItemStyle Style { get; } = new ItemStyle(); }
    public class TabControl : Control { public void SelectTab(TabItem tab) { } public bool CanReorderTabs { get; set; } public TabItem SelectedTab { get; set; } public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged; public Font SelectedTabFont { get; set; } public int SelectedTabIndex { get; set; } public eTabStripStyle Style { get; set; } public eTabLayoutType TabLayoutType { get; set; } public TabsCollection Tabs { get; } = new TabsCollection(); }
    public class TabControlPanel : PanelControl { public TabItem TabItem { get; set; } }
    public class TabItem : Component { public TabItem() { } public TabItem(IContainer container) { } public Control AttachedControl { get; set; } public string Name { get; set; } public string Text { get; set; } public bool Visible { get; set; } }
    public class TabsCollection : CollectionBase { public int Add(TabItem tab) { return List.Add(tab); } }
    public class TabStrip : Control { public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e); }
    public class TabStripTabChangedEventArgs : EventArgs { }
}
namespace DevComponents.DotNetBar.Controls
{
    using DevComponents.DotNetBar;
    public class ComboBoxEx : ComboBox { public bool FocusHighlightEnabled { get; set; } public eDotNetBarStyle Style { get; set; } }
    public class DataGridViewX : DataGridView { public bool HighlightSelectedColumnHeaders { get; set; } public bool PaintEnhancedSelection { get; set; } }
    public class GroupPanel : PanelControl { }
    public class TextBoxX : TextBox { public ElementStyle Border { get; } = new ElementStyle(); public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings(); public bool FocusHighlightEnabled { get; set; } public bool PreventEnterBeep { get; set; } public string WatermarkText { get; set; } }
}
namespace DevComponents.Editors
{
    using DevComponents.DotNetBar;
    public class ComboItem { public Image Image { get; set; } public string Text { get; set; } public object Value { get; set; } public StringAlignment TextLineAlignment { get; set; } public override string ToString() { return Text; } }
    public enum eDateTimePickerFormat { Short, Long, Custom }
    public class VisualControlBase : Control { public ElementStyle BackgroundStyle { get; } = new ElementStyle(); public bool FocusHighlightEnabled { get; set; } }
}
namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;
    public class CalendarBase { public ElementStyle BackgroundStyle { get; } = new ElementStyle(); }
    public class DateTimeInput : VisualControlBase { public bool AllowEmptyState { get; set; } public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings(); public string CustomFormat { get; set; } public eDateTimePickerFormat Format { get; set; } public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem(); public eDotNetBarStyle Style { get; set; } public DateTime Value { get; set; } public event EventHandler ValueChanged; }
    public class DayLabel { public DateTime Date { get; } public bool TrackMouse { get; set; } }
    public class DayPaintEventArgs : EventArgs { public void PaintBackground() { } public void PaintText(Color color) { } public eDayPaintParts RenderParts { get; set; } }
    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);
    public enum eDayPaintParts { None }
    public class MonthCalendarAdv : Control { public DateTime[] AnnuallyMarkedDates { get; set; } public ElementStyle BackgroundStyle { get; } = new ElementStyle(); public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle(); public bool ContainerControlProcessDialogKey { get; set; } public event DateRangeEventHandler DateSelected; public DateTime DisplayMonth { get; set; } public DateTime[] MarkedDates { get; set; } public int MaxSelectionCount { get; set; } public DateTime[] MonthlyMarkedDates { get; set; } public bool MultiSelect { get; set; } public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle(); public event DayPaintEventHandler PaintLabel; public DateTime SelectionEnd { get; set; } public DateTime SelectionStart { get; set; } public DayOfWeek[] WeeklyMarkedDays { get; set; } }
    public class MonthCalendarItem : CalendarBase { public DateTime[] AnnuallyMarkedDates { get; set; } public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle(); public DateTime DisplayMonth { get; set; } public DateTime[] MarkedDates { get; set; } public DateTime[] MonthlyMarkedDates { get; set; } public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle(); public bool TodayButtonVisible { get; set; } public DayOfWeek[] WeeklyMarkedDays { get; set; } }
}
namespace DevComponents { internal class NamespacePlaceholder { } }
namespace DevComponents.AdvTree { internal class NamespacePlaceholder { } }
namespace DevComponents.DotNetBar.Rendering { internal class NamespacePlaceholder { } }
namespace DevComponents.Tree { internal class NamespacePlaceholder { } }
