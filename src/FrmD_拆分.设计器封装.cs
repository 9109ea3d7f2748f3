/*
 * Static helpers that each take a target typed as object, cast it to one concrete WinForms or
 * DotNetBar type, and then set one property, attach one event handler, or read one value. The
 * getters return nested style objects typed as object, and the ElementStyle setters take such an
 * object back as their target, so styling can be done as a chain of calls. The helpers keep no
 * state. Each one depends only on its arguments arriving as the right runtime types, because a
 * mismatch throws InvalidCastException at the cast. Taken together, the calls cover the steps of
 * building a form: naming, styling, wiring events, and finally resuming layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Frame;
using Common;
using Frame.MyControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// NoInlining keeps each helper a separate call. The value cast passes null through
        /// unchanged, but any non-string value throws InvalidCastException before Name is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// The += adds a subscription without removing any earlier one. Calling this twice with the
        /// same delegate makes the handler run twice per text change, while a null handler adds
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object target, object handler)
        {
            ((Control)target).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// A WinForms control accepts Color.Transparent as BackColor only if it supports
        /// transparent back colors. Otherwise the setter in SetBackColor throws ArgumentException,
        /// so this value should go only to controls that allow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        /// <summary>
        /// The result is typed as object so that it can be passed straight back as the target of
        /// the ElementStyle setters below. Those setters cast it back to ElementStyle, so anything
        /// else fails there, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object target)
        {
            return ((BaseItemControl)target).BackgroundStyle;
        }
        /// <summary>
        /// SetBorderBottom, SetBorderBottomColor and SetBorderBottomWidth each change one aspect of
        /// the same bottom edge. A visible bottom border normally needs a border type together with
        /// a width and colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object target, Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }
        /// <summary>
        /// The cast requires the target to be a LableLine. The name is used exactly as that type
        /// declares it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, Color value)
        {
            ((LableLine)target).LineColor = value;
        }
        /// <summary>
        /// SystemColors.Control follows the operating system's current colour scheme at run time,
        /// unlike the fixed colours returned by the other colour getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }
        /// <summary>
        /// The PanelControl setters and getters are separate from the PanelEx ones further down
        /// because each cast names its own panel type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object target, Color value)
        {
            ((PanelControl)target).CanvasColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelControl)target).ColorSchemeStyle = value;
        }
        /// <summary>
        /// Like GetBackgroundStyle, this returns the panel's Style as object so that it can feed
        /// the ElementStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object target)
        {
            return ((PanelControl)target).Style;
        }
        /// <summary>
        /// The scheme-part setters pick colours from the active colour scheme by role rather than
        /// by a fixed Color value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColor2SchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object target, int value)
        {
            ((ElementStyle)target).BackColorGradientAngle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColorSchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BorderColorSchemePart = value;
        }
        /// <summary>
        /// The left, right and top border helpers mirror the bottom ones. Each edge's type and
        /// width are set independently, so an edge keeps whatever it had unless its own setter is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeft(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderLeft = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeftWidth(object target, int value)
        {
            ((ElementStyle)target).BorderLeftWidth = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRight(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderRight = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRightWidth(object target, int value)
        {
            ((ElementStyle)target).BorderRightWidth = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderTop = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object target, int value)
        {
            ((ElementStyle)target).BorderTopWidth = value;
        }
        /// <summary>
        /// SetCornerDiameter and SetCornerType both act on the same ElementStyle, so a corner size
        /// only shows once a matching corner type is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerDiameter(object target, int value)
        {
            ((ElementStyle)target).CornerDiameter = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerType(object target, eCornerType value)
        {
            ((ElementStyle)target).CornerType = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlignment(object target, eStyleTextAlignment value)
        {
            ((ElementStyle)target).TextAlignment = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).TextColorSchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextLineAlignment(object target, eStyleTextAlignment value)
        {
            ((ElementStyle)target).TextLineAlignment = value;
        }
        /// <summary>
        /// StyleMouseDown and StyleMouseOver are further ElementStyle objects on the panel. Passing
        /// them to the setters styles the pressed and hovered states separately from the normal
        /// Style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseDown(object target)
        {
            return ((PanelControl)target).StyleMouseDown;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseOver(object target)
        {
            return ((PanelControl)target).StyleMouseOver;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }
        /// <summary>
        /// When UseVisualStyleBackColor is true and visual styles are active, the button's
        /// background is drawn by the theme, so a BackColor set through SetBackColor does not show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }
        /// <summary>
        /// The MyComboBox helpers write that type's own members: Add_Space, allowDown, allowEnter,
        /// allowUp, ContentType and option. These are set exactly as named.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentType(object target, EnumContentType value)
        {
            ((MyComboBox)target).ContentType = value;
        }
        /// <summary>
        /// DrawMode controls whether the system or owner code draws the list items. It works
        /// together with ItemHeight set in SetItemHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }
        /// <summary>
        /// ComboBox.ItemHeight throws ArgumentOutOfRangeException for values below 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }
        /// <summary>
        /// Like SetControlName, the string cast lets null through and throws on non-string values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }
        /// <summary>
        /// This casts to ComboBoxEx, not MyComboBox, so it needs a target of that DotNetBar type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object target, eDotNetBarStyle value)
        {
            ((ComboBoxEx)target).Style = value;
        }
        /// <summary>
        /// Same subscription rule as AddTextChangedHandler: each call adds one more invocation of
        /// the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object target, object handler)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }
        /// <summary>
        /// The font arrives as object and is cast to Font, so a null value reaches the Font setter
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExCanvasColor(object target, Color value)
        {
            ((PanelEx)target).CanvasColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelEx)target).ColorSchemeStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }
        /// <summary>
        /// This assigns the given MyComboBox to the btn_SmallDoc member Set_绑定MyComboBox. The value
        /// cast fails unless the value is a MyComboBox or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBoundComboBox(object target, object value)
        {
            ((btn_SmallDoc)target).Set_绑定MyComboBox = (MyComboBox)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }
        /// <summary>
        /// ClientSize sets the inner area and excludes the title bar and borders, so the outer
        /// window size comes out larger than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }
        /// <summary>
        /// The body is identical to SetControlName and casts to Control, so it works on any
        /// control, not only forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }
        /// <summary>
        /// Load runs before the form is first displayed, and Shown runs once after the first
        /// display. Handlers added here and in AddShownHandler therefore run in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }
        /// <summary>
        /// ResumeLayout(true) applies layout work held back by a matching SuspendLayout
        /// immediately, while false only lifts the suspension.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
        /// <summary>
        /// PerformLayout forces a layout pass now, regardless of whether a resume was called with
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }
        /// <summary>
        /// The body matches ResumeControlLayout. Using it on the form last lets the form lay out
        /// its children after they have been resumed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
    }
}
