/*
 * Writes one 品名 value into a chain of goods records linked by o_GoodsBili rows, walking either
 * toward parents or toward children from a starting ID. It also holds many static helpers that
 * each cast an object and set, read or hook one member of a WinForms, DotNetBar, Frame or
 * MyComboBox control. Each step queries the link row for the current ID, loads the goods record
 * that row points to, replaces its 品名, saves it through biz_Goods.Update, and then steps on from
 * that record's ID. Both walks share the instance field int_递归循环次数 as a depth counter, so it must
 * be zeroed before a walk begins.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;


namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Upward walk. It returns the empty string when no link row is found or the depth cap is
        /// reached. When a save fails, it returns the GetString(67888) text followed by the ID that
        /// could not be saved. After a successful save it returns whatever the next step returns,
        /// so a failure at any depth reaches the first caller. It does not zero int_递归循环次数 itself,
        /// so its caller must do that first or the walk is cut short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string Do_递归更新_上级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            // The counter is tested before it is raised, so calls that see 0 through 10 go ahead
            // and at most 11 records are written. For example, the twelfth nested call sees 11 and
            // returns here.
            if (int_递归循环次数 > 10)
            {
                // Reaching the cap gives the same empty result as the end of the chain, so the
                // caller cannot tell the two apart from the return value.
                return "";
            }
            // This is a field, not a parameter, so every nested call reads and raises the same
            // count.
            int_递归循环次数++;
            // The query condition is the GetString(43162) text with the decimal ID appended; for
            // ID 57 it is that text followed by "57". The result is cast to o_GoodsBili, so the
            // query must yield that type or null.
            Parameters.o_GoodsBili o_GoodsBili = (Parameters.o_GoodsBili)QueryGoodsBiliByCond(string.Concat(GetString(43162), int_下级商品ID.ToString()));
            // No link row for this ID means there is nothing further to update, which ends the
            // walk normally.
            if (o_GoodsBili == null)
            {
                return "";
            }
            // The ID read from the row is both the record to overwrite now and the starting ID for
            // the next step.
            int int_上级商品ID = GetParentId(o_GoodsBili);
            // The record is looked up by the ID as a string, and only its 品名 is replaced before
            // saving, so every other field keeps its stored value.
            Parameters.o_Goods o_Goods = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(int_上级商品ID.ToString());
            o_Goods.品名 = str_当前商品品名;
            // Every save in both walks passes GetString(3482) as the second argument. A true
            // result continues the walk, and false stops it at this record.
            if (Parameters.biz_Goods.Update(o_Goods, (string)GetString(3482)))
            {
                // The walk recurses from the record just written, so each level's link row is
                // queried with the previous level's target ID.
                return Do_递归更新_上级商品品名(GetParentId(o_GoodsBili), str_当前商品品名);
            }
            // Failure result: the GetString(67888) text followed by the ID whose save returned
            // false, for example that text followed by "12" when record 12 failed.
            return string.Concat(GetString(67888), GetParentId(o_GoodsBili).ToString());
        }
        /// <summary>
        /// Entry point for the downward walk. It zeroes the shared counter, starts from int_当前商品ID,
        /// and returns the walk's result unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string Update_下级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // Without this reset, the count from an earlier walk would carry over. A count left at
            // 11 would make the new walk return before writing anything.
            int_递归循环次数 = 0;
            return Do_递归更新_下级商品品名(int_当前商品ID, str_当前商品品名);
        }
        /// <summary>
        /// Mirror of the upward walk. It follows GetChildId instead of GetParentId and builds its
        /// condition from GetString(43068). Each query yields a single o_GoodsBili object, so only
        /// one child is followed per level. The result is empty on a normal end or on the cap, and
        /// otherwise is the GetString(67928) text followed by the ID whose save failed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string Do_递归更新_下级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            // This is the same cap as the upward walk: at most 11 child records are written per
            // call to Update_下级商品品名.
            if (int_递归循环次数 > 10)
            {
                return "";
            }
            int_递归循环次数++;
            // The condition is the GetString(43068) text with the current ID appended; for ID 8 it
            // is that text followed by "8".
            Parameters.o_GoodsBili o_GoodsBili = (Parameters.o_GoodsBili)QueryGoodsBiliByCond(string.Concat(GetString(43068), int_下级商品ID.ToString()));
            if (o_GoodsBili == null)
            {
                return "";
            }
            // The child ID becomes both the record to overwrite and the ID whose link row the next
            // step queries.
            int int_子级商品ID = GetChildId(o_GoodsBili);
            Parameters.o_Goods o_Goods = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(int_子级商品ID.ToString());
            o_Goods.品名 = str_当前商品品名;
            if (Parameters.biz_Goods.Update(o_Goods, (string)GetString(3482)))
            {
                // The walk recurses from the child just saved, so the chain advances one level per
                // successful save.
                return Do_递归更新_下级商品品名(GetChildId(o_GoodsBili), str_当前商品品名);
            }
            // Failure result: the GetString(67928) text followed by the child ID that could not be
            // saved.
            return string.Concat(GetString(67928), GetChildId(o_GoodsBili).ToString());
        }
        /// <summary>
        /// Casts to IDisposable and disposes the object. A target that does not implement
        /// IDisposable throws InvalidCastException, and a null target throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void DisposeObject(System.Object target)
         {
             ((System.IDisposable)target).Dispose();
         }
        /// <summary>
        /// Returns the constant true from a separate method; NoInlining keeps the call from being
        /// folded into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Boolean ReturnTrue()
         {
             return true;
         }
        /// <summary>
        /// Returns the constant false; it is the counterpart of ReturnTrue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Boolean ReturnFalse()
         {
             return false;
         }
        /// <summary>
        /// WinForms counts SuspendLayout calls, so each one must be matched by a ResumeLayout on
        /// the same control before layout runs again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SuspendControlLayout(System.Object target)
         {
             ((System.Windows.Forms.Control)target).SuspendLayout();
         }
        /// <summary>
        /// BeginInit puts the component into initialization mode until EndInit is called on the
        /// same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void BeginInitComponent(System.Object target)
         {
             ((System.ComponentModel.ISupportInitialize)target).BeginInit();
         }
        /// <summary>
        /// Has the same body as SuspendControlLayout; both suspend layout on the given control and
        /// need the same matching ResumeLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SuspendChildLayout(System.Object target)
         {
             ((System.Windows.Forms.Control)target).SuspendLayout();
         }
        /// <summary>
        /// Location is measured in pixels from the top-left corner of the parent's client area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetLocation(System.Object target,System.Drawing.Point value)
         {
             ((System.Windows.Forms.Control)target).Location = value;
         }
        /// <summary>
        /// Size sets width and height in pixels together; the control's own minimum and maximum
        /// sizes still apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetSize(System.Object target,System.Drawing.Size value)
         {
             ((System.Windows.Forms.Control)target).Size = value;
         }
        /// <summary>
        /// The cast is to DotNetBar ButtonX, so passing a plain WinForms Button throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetButtonDialogResult(System.Object target,System.Windows.Forms.DialogResult value)
         {
             ((DevComponents.DotNetBar.ButtonX)target).DialogResult = value;
         }
        /// <summary>
        /// TabIndex orders focus moves among controls that share the same container.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetTabIndex(System.Object target,System.Int32 value)
         {
             ((System.Windows.Forms.Control)target).TabIndex = value;
         }
        /// <summary>
        /// The handler must be an EventHandler delegate. A null handler leaves the event unchanged,
        /// because combining a delegate with null is a no-op.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddClickHandler(System.Object target,System.Object handler)
         {
             ((System.Windows.Forms.Control)target).Click += (System.EventHandler)handler;
         }
        /// <summary>
        /// Returns the collection as object so it can be passed straight to AddControl and
        /// SetChildIndex, which cast it back to Control.ControlCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetControls(System.Object target)
         {
             return ((System.Windows.Forms.Control)target).Controls;
         }
        /// <summary>
        /// Adding a control that already has a parent moves it out of its old parent's collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddControl(System.Object collection,System.Object control)
         {
             ((System.Windows.Forms.Control.ControlCollection)collection).Add((System.Windows.Forms.Control)control);
         }
        /// <summary>
        /// Child index 0 is the front of the z-order, so a control with a lower index draws above
        /// one with a higher index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetChildIndex(System.Object collection,System.Object control,System.Int32 index)
         {
             ((System.Windows.Forms.Control.ControlCollection)collection).SetChildIndex((System.Windows.Forms.Control)control, index);
         }
        /// <summary>
        /// The target must be a DotNetBar BalloonTip; any other type throws InvalidCastException at
        /// the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetShowBalloonOnFocus(System.Object target,System.Boolean value)
         {
             ((DevComponents.DotNetBar.BalloonTip)target).ShowBalloonOnFocus = value;
         }
        /// <summary>
        /// Returns a PanelEx's ItemStyle as object. SetStyleAlignment, SetGradientAngle,
        /// SetStyleBorder, SetStyleBorderSide and the GetStyle getters cast it back to ItemStyle,
        /// so all of them work on the same style object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetPanelStyle(System.Object target)
         {
             return ((DevComponents.DotNetBar.PanelEx)target).Style;
         }
        /// <summary>
        /// Sets text alignment on an ItemStyle, such as the one that GetPanelStyle returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetStyleAlignment(System.Object target,System.Drawing.StringAlignment value)
         {
             ((DevComponents.DotNetBar.ItemStyle)target).Alignment = value;
         }
        /// <summary>
        /// Returns BackColor1 as object for SetColorExColor or SetColorSchemePart, both of which
        /// cast their target to ColorEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetStyleBackColor1(System.Object target)
         {
             return ((DevComponents.DotNetBar.ItemStyle)target).BackColor1;
         }
        /// <summary>
        /// Returns the predefined Color.White as a value for the color setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Drawing.Color GetWhite()
         {
             return System.Drawing.Color.White;
         }
        /// <summary>
        /// Sets a fixed color on a ColorEx, such as the one returned by GetStyleBackColor1,
        /// GetStyleBackColor2, GetStyleBorderColor or GetStyleForeColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetColorExColor(System.Object target,System.Drawing.Color value)
         {
             ((DevComponents.DotNetBar.ColorEx)target).Color = value;
         }
        /// <summary>
        /// Returns the second background color as object, read the same way as BackColor1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetStyleBackColor2(System.Object target)
         {
             return ((DevComponents.DotNetBar.ItemStyle)target).BackColor2;
         }
        /// <summary>
        /// Alpha is fixed at 255, and each component must lie between 0 and 255 or Color.FromArgb
        /// throws ArgumentException. For example, (255, 0, 0) gives opaque red and (256, 0, 0)
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Drawing.Color ColorFromRgb(System.Int32 red,System.Int32 green,System.Int32 blue)
         {
             return System.Drawing.Color.FromArgb(red, green, blue);
         }
        /// <summary>
        /// Returns BorderColor as object, to be cast back to ColorEx by the ColorEx setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetStyleBorderColor(System.Object target)
         {
             return ((DevComponents.DotNetBar.ItemStyle)target).BorderColor;
         }
        /// <summary>
        /// Sets which eColorSchemePart the ColorEx target is tied to; like SetColorExColor, it
        /// takes a ColorEx obtained from one of the style getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetColorSchemePart(System.Object target,DevComponents.DotNetBar.eColorSchemePart value)
         {
             ((DevComponents.DotNetBar.ColorEx)target).ColorSchemePart = value;
         }
        /// <summary>
        /// Returns ForeColor as object for the same ColorEx setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetStyleForeColor(System.Object target)
         {
             return ((DevComponents.DotNetBar.ItemStyle)target).ForeColor;
         }
        /// <summary>
        /// Sets the gradient angle on an ItemStyle target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetGradientAngle(System.Object target,System.Int32 value)
         {
             ((DevComponents.DotNetBar.ItemStyle)target).GradientAngle = value;
         }
        /// <summary>
        /// Maps an integer id to text through btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and
        /// returns it as object. In this file, callers either cast the result to string or pass it
        /// to string.Concat, which treats a null argument as empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetString(System.Int32 id)
         {
             return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
         }
        /// <summary>
        /// The value must be a string or null; any other type throws InvalidCastException at the
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetText(System.Object target,System.Object value)
         {
             ((System.Windows.Forms.Control)target).Text = (System.String)value;
         }
        /// <summary>
        /// With AutoSize true, the control sizes itself to its content, which can override a size
        /// set earlier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetAutoSize(System.Object target,System.Boolean value)
         {
             ((System.Windows.Forms.Control)target).AutoSize = value;
         }
        /// <summary>
        /// Name is the key used by Controls.Find and by the ControlCollection string indexer; the
        /// value must be a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetName(System.Object target,System.Object value)
         {
             ((System.Windows.Forms.Control)target).Name = (System.String)value;
         }
        /// <summary>
        /// This setter and the ones for allowEnter, AllowNegative, allowUp, DecimalPlaces,
        /// Input_字符输入控制 and InputType all cast to Frame.TextNumBox, so each needs that type of
        /// target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetNumBoxAllowDown(System.Object target,System.Boolean value)
         {
             ((Frame.TextNumBox)target).allowDown = value;
         }
        /// <summary>
        /// Sets allowEnter on a Frame.TextNumBox target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetNumBoxAllowEnter(System.Object target,System.Boolean value)
         {
             ((Frame.TextNumBox)target).allowEnter = value;
         }
        /// <summary>
        /// Sets AllowNegative on a Frame.TextNumBox target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetNumBoxAllowNegative(System.Object target,System.Boolean value)
         {
             ((Frame.TextNumBox)target).AllowNegative = value;
         }
        /// <summary>
        /// Sets allowUp on a Frame.TextNumBox target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetNumBoxAllowUp(System.Object target,System.Boolean value)
         {
             ((Frame.TextNumBox)target).allowUp = value;
         }
        /// <summary>
        /// Each anchored edge keeps its distance to the matching edge of the parent when the parent
        /// is resized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetAnchor(System.Object target,System.Windows.Forms.AnchorStyles value)
         {
             ((System.Windows.Forms.Control)target).Anchor = value;
         }
        /// <summary>
        /// Returns the TextBoxX Border as object. The ElementStyle setters further down cast their
        /// target to ElementStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetTextBoxBorder(System.Object target)
         {
             return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
         }
        /// <summary>
        /// Sets the Class string on an ElementStyle target; the value must be a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetElementStyleClass(System.Object target,System.Object value)
         {
             ((DevComponents.DotNetBar.ElementStyle)target).Class = (System.String)value;
         }
        /// <summary>
        /// Sets DecimalPlaces on a Frame.TextNumBox target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetDecimalPlaces(System.Object target,System.Int32 value)
         {
             ((Frame.TextNumBox)target).DecimalPlaces = value;
         }
        /// <summary>
        /// Toggles focus highlighting on a DotNetBar TextBoxX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetFocusHighlightEnabled(System.Object target,System.Boolean value)
         {
             ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
         }
        /// <summary>
        /// Takes the Frame.TextNumBox.enum_字符输入控制 value that the property declares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetInputCharControl(System.Object target,Frame.TextNumBox.enum_字符输入控制 value)
         {
             ((Frame.TextNumBox)target).Input_字符输入控制 = value;
         }
        /// <summary>
        /// Takes the Frame.TextNumBox.enumInputType value that the property declares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetInputType(System.Object target,Frame.TextNumBox.enumInputType value)
         {
             ((Frame.TextNumBox)target).InputType = value;
         }
        /// <summary>
        /// MaxLength is declared on TextBoxBase here and on ComboBox in SetComboMaxLength, so text
        /// boxes and combo boxes need separate helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetTextBoxMaxLength(System.Object target,System.Int32 value)
         {
             ((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
         }
        /// <summary>
        /// Leave fires when focus moves out of the control; the handler must be an EventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddLeaveHandler(System.Object target,System.Object handler)
         {
             ((System.Windows.Forms.Control)target).Leave += (System.EventHandler)handler;
         }
        /// <summary>
        /// Color.Transparent is accepted as BackColor only by controls that support transparent
        /// back colors; other controls throw ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Drawing.Color GetTransparent()
         {
             return System.Drawing.Color.Transparent;
         }
        /// <summary>
        /// Sets BackColor on any Control, for example with GetWhite, GetTransparent or
        /// ColorFromRgb.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetBackColor(System.Object target,System.Drawing.Color value)
         {
             ((System.Windows.Forms.Control)target).BackColor = value;
         }
        /// <summary>
        /// Returns the predefined Color.Black as a value for the color setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Drawing.Color GetBlack()
         {
             return System.Drawing.Color.Black;
         }
        /// <summary>
        /// Sets ForeColor on any Control target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetForeColor(System.Object target,System.Drawing.Color value)
         {
             ((System.Windows.Forms.Control)target).ForeColor = value;
         }
        /// <summary>
        /// The cast is to Label, so this helper does not cover other controls that have a TextAlign
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetLabelTextAlign(System.Object target,System.Drawing.ContentAlignment value)
         {
             ((System.Windows.Forms.Label)target).TextAlign = value;
         }
        /// <summary>
        /// Sets the input method editor mode on the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetImeMode(System.Object target,System.Windows.Forms.ImeMode value)
         {
             ((System.Windows.Forms.Control)target).ImeMode = value;
         }
        /// <summary>
        /// Sets the role that the control reports to accessibility clients.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetAccessibleRole(System.Object target,System.Windows.Forms.AccessibleRole value)
         {
             ((System.Windows.Forms.Control)target).AccessibleRole = value;
         }
        /// <summary>
        /// Picks a DotNetBar eButtonColor table for a ButtonX target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetButtonColorTable(System.Object target,DevComponents.DotNetBar.eButtonColor value)
         {
             ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
         }
        /// <summary>
        /// UseVisualStyleBackColor is declared on ButtonBase, so any WinForms button type is
        /// accepted here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetUseVisualStyleBackColor(System.Object target,System.Boolean value)
         {
             ((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
         }
        /// <summary>
        /// This setter and the following tab-control helpers cast to
        /// DevComponents.DotNetBar.TabControl, not to the WinForms TabControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetCanReorderTabs(System.Object target,System.Boolean value)
         {
             ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
         }
        /// <summary>
        /// Dock attaches the control to a parent edge or makes it fill the parent, which overrides
        /// Location and Size along the docked sides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetDock(System.Object target,System.Windows.Forms.DockStyle value)
         {
             ((System.Windows.Forms.Control)target).Dock = value;
         }
        /// <summary>
        /// The value must be a Font; any other type throws InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetSelectedTabFont(System.Object target,System.Object value)
         {
             ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (System.Drawing.Font)value;
         }
        /// <summary>
        /// Selects a tab by its position in the Tabs collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetSelectedTabIndex(System.Object target,System.Int32 value)
         {
             ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
         }
        /// <summary>
        /// Sets the DotNetBar tab strip style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetTabStyle(System.Object target,DevComponents.DotNetBar.eTabStripStyle value)
         {
             ((DevComponents.DotNetBar.TabControl)target).Style = value;
         }
        /// <summary>
        /// Sets how the DotNetBar tab control lays out its tabs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetTabLayoutType(System.Object target,DevComponents.DotNetBar.eTabLayoutType value)
         {
             ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
         }
        /// <summary>
        /// Returns Tabs as object for AddTab, which casts it back to TabsCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Object GetTabs(System.Object target)
         {
             return ((DevComponents.DotNetBar.TabControl)target).Tabs;
         }
        /// <summary>
        /// Returns the int that TabsCollection.Add gives back for the added TabItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Int32 AddTab(System.Object tabs,System.Object tab)
         {
             return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
         }
        /// <summary>
        /// The handler must be a TabStrip.SelectedTabChangedEventHandler; a plain EventHandler
        /// fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddSelectedTabChangedHandler(System.Object target,System.Object handler)
         {
             ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)handler;
         }
        /// <summary>
        /// Padding sets the space between a control's edges and its contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetPadding(System.Object target,System.Windows.Forms.Padding value)
         {
             ((System.Windows.Forms.Control)target).Padding = value;
         }
        /// <summary>
        /// Sets the border type on an ItemStyle obtained from a panel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetStyleBorder(System.Object target,DevComponents.DotNetBar.eBorderType value)
         {
             ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
         }
        /// <summary>
        /// Chooses which sides of an ItemStyle draw the border set by SetStyleBorder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetStyleBorderSide(System.Object target,DevComponents.DotNetBar.eBorderSide value)
         {
             ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
         }
        /// <summary>
        /// Links a TabControlPanel to the TabItem that shows it; the value must be a TabItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetPanelTabItem(System.Object target,System.Object value)
         {
             ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
         }
        /// <summary>
        /// The handler must be a KeyEventHandler, which receives the pressed key and its modifiers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddKeyDownHandler(System.Object target,System.Object handler)
         {
             ((System.Windows.Forms.Control)target).KeyDown += (System.Windows.Forms.KeyEventHandler)handler;
         }
        /// <summary>
        /// Returns the predefined Color.Red as a value for the color setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Drawing.Color GetRed()
         {
             return System.Drawing.Color.Red;
         }
        /// <summary>
        /// This setter and the next four cast to MyComboBox, so a plain ComboBox target throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetComboAddSpace(System.Object target,System.Boolean value)
         {
             ((MyComboBox)target).Add_Space = value;
         }
        /// <summary>
        /// Sets allowDown on a MyComboBox target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetComboAllowDown(System.Object target,System.Boolean value)
         {
             ((MyComboBox)target).allowDown = value;
         }
        /// <summary>
        /// Sets allowEnter on a MyComboBox target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetComboAllowEnter(System.Object target,System.Boolean value)
         {
             ((MyComboBox)target).allowEnter = value;
         }
        /// <summary>
        /// Sets allowUp on a MyComboBox target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetComboAllowUp(System.Object target,System.Boolean value)
         {
             ((MyComboBox)target).allowUp = value;
         }
        /// <summary>
        /// Sets the EnumContentType that a MyComboBox target holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetComboContentType(System.Object target,EnumContentType value)
         {
             ((MyComboBox)target).ContentType = value;
         }
        /// <summary>
        /// DisplayMember names the property shown for each bound item; when it is empty, each
        /// item's ToString is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetDisplayMember(System.Object target,System.Object value)
         {
             ((System.Windows.Forms.ListControl)target).DisplayMember = (System.String)value;
         }
        /// <summary>
        /// With an owner-draw DrawMode, the combo box draws its items only through a DrawItem
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetDrawMode(System.Object target,System.Windows.Forms.DrawMode value)
         {
             ((System.Windows.Forms.ComboBox)target).DrawMode = value;
         }
        /// <summary>
        /// Enables formatting of displayed item text on a ListControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetFormattingEnabled(System.Object target,System.Boolean value)
         {
             ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
         }
        /// <summary>
        /// Sets the item height of a ComboBox target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetItemHeight(System.Object target,System.Int32 value)
         {
             ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
         }
        /// <summary>
        /// Sets the text length limit declared on ComboBox; it is the counterpart of
        /// SetTextBoxMaxLength.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetComboMaxLength(System.Object target,System.Int32 value)
         {
             ((System.Windows.Forms.ComboBox)target).MaxLength = value;
         }
        /// <summary>
        /// The value must be a string; it is stored in the option field of MyComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetComboOption(System.Object target,System.Object value)
         {
             ((MyComboBox)target).option = (System.String)value;
         }
        /// <summary>
        /// Sets the DotNetBar visual style on a ComboBoxEx target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetComboBoxExStyle(System.Object target,DevComponents.DotNetBar.eDotNetBarStyle value)
         {
             ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
         }
        /// <summary>
        /// DropDownList limits the box to its listed items, while DropDown also allows typed text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetDropDownStyle(System.Object target,System.Windows.Forms.ComboBoxStyle value)
         {
             ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
         }
        /// <summary>
        /// Sets the border style on a Label target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetLabelBorderStyle(System.Object target,System.Windows.Forms.BorderStyle value)
         {
             ((System.Windows.Forms.Label)target).BorderStyle = value;
         }
        /// <summary>
        /// Returns the predefined Color.Gray as a value for the color setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Drawing.Color GetGray()
         {
             return System.Drawing.Color.Gray;
         }
        /// <summary>
        /// The value must be a Font; any other type throws InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetFont(System.Object target,System.Object value)
         {
             ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
         }
        /// <summary>
        /// This setter and the next two cast to ElementStyle and set only the bottom border: its
        /// type, width and color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetBorderBottom(System.Object target,DevComponents.DotNetBar.eStyleBorderType value)
         {
             ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
         }
        /// <summary>
        /// Sets the bottom border width on an ElementStyle target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetBorderBottomWidth(System.Object target,System.Int32 value)
         {
             ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
         }
        /// <summary>
        /// Sets BorderColor on an ElementStyle target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetElementBorderColor(System.Object target,System.Drawing.Color value)
         {
             ((DevComponents.DotNetBar.ElementStyle)target).BorderColor = value;
         }
    }
}
