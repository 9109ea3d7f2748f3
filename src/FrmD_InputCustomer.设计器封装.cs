/*
 * Thin static helpers for the customer input dialog: most take plain object arguments, cast them
 * to a concrete WinForms, DotNetBar, editor or customer type, and do exactly one thing, such as
 * set a property, subscribe a handler, call a method or return a field. Setup code can chain them:
 * a getter such as GetDateTimeInputMonthCalendar or GetComboBoxExItems returns an object that a
 * later setter casts back. Layout and initialization helpers are meant to run after the property
 * setters of a batch. A few read static state held elsewhere: the current operator rights and
 * global settings flags. A wrong argument type throws InvalidCastException at the cast, and a null
 * target throws NullReferenceException when its member is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using DevComponents.Editors;

//窗体基类封装
using Frame;

//关于加盟

//还有window服务

//ado对象
using System.Data.OleDb;



namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Casts b to ItemStyle before assigning, so any other style object makes the cast throw
        /// and no border is set.
        /// </summary>
        internal static void SetItemStyleBorder(object b, DevComponents.DotNetBar.eBorderType c)
        {
            ((DevComponents.DotNetBar.ItemStyle)b).Border = c;
        }

        internal static void SetItemStyleBorderSide(object b, DevComponents.DotNetBar.eBorderSide c)
        {
            ((DevComponents.DotNetBar.ItemStyle)b).BorderSide = c;
        }

        /// <summary>
        /// Links the panel to its tab item, and SetTabItemAttachedControl links the tab item to its
        /// control; both directions are set separately.
        /// </summary>
        internal static void SetTabControlPanelTabItem(object b, object c)
        {
            ((DevComponents.DotNetBar.TabControlPanel)b).TabItem = (DevComponents.DotNetBar.TabItem)c;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler subscribes it twice and it then
        /// runs twice on each Leave.
        /// </summary>
        internal static void AddLeaveHandler(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Leave += (System.EventHandler)c;
        }

        /// <summary>
        /// The style comes back as object so it can be passed on to another helper here, such as
        /// SetElementStyleBackColor.
        /// </summary>
        internal static object GetVisualControlBackgroundStyle(object b)
        {
            return ((DevComponents.Editors.VisualControlBase)b).BackgroundStyle;
        }

        /// <summary>
        /// A null c passes the string cast unchanged and is assigned as null.
        /// </summary>
        internal static void SetDateTimeInputCustomFormat(object b, object c)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)b).CustomFormat = (string)c;
        }

        internal static void SetVisualControlFocusHighlight(object b, bool c)
        {
            ((DevComponents.Editors.VisualControlBase)b).FocusHighlightEnabled = c;
        }

        internal static void SetDateTimeInputFormat(object b, DevComponents.Editors.eDateTimePickerFormat c)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)b).Format = c;
        }

        /// <summary>
        /// Returns the calendar drop-down of the date input; the marked-date and display-month
        /// setters below cast this object to MonthCalendarItem.
        /// </summary>
        internal static object GetDateTimeInputMonthCalendar(object b)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)b).MonthCalendar;
        }

        /// <summary>
        /// A null c passes the array cast and is assigned as null; any non-DateTime[] array throws
        /// at the cast.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object b, object c)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)b).AnnuallyMarkedDates = (System.DateTime[])c;
        }

        /// <summary>
        /// Returned as object and meant to be styled through other helpers such as
        /// SetElementStyleBackColor.
        /// </summary>
        internal static object GetCalendarBackgroundStyle(object b)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)b).BackgroundStyle;
        }

        internal static void SetElementStyleBackColor(object b, System.Drawing.Color c)
        {
            ((DevComponents.DotNetBar.ElementStyle)b).BackColor = c;
        }

        internal static object GetCommandsBackgroundStyle(object b)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)b).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Sets which month the calendar item shows; c is a value type, so no null case arises
        /// here.
        /// </summary>
        internal static void SetDisplayMonth(object b, System.DateTime c)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)b).DisplayMonth = c;
        }

        internal static void SetMarkedDates(object b, object c)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)b).MarkedDates = (System.DateTime[])c;
        }

        internal static void SetMonthlyMarkedDates(object b, object c)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)b).MonthlyMarkedDates = (System.DateTime[])c;
        }

        internal static object GetNavigationBackgroundStyle(object b)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)b).NavigationBackgroundStyle;
        }

        /// <summary>
        /// Casts to DayOfWeek[], unlike the three date setters, which cast to DateTime[].
        /// </summary>
        internal static void SetWeeklyMarkedDays(object b, object c)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)b).WeeklyMarkedDays = (System.DayOfWeek[])c;
        }

        /// <summary>
        /// Assigns the DotNetBar visual style enum to a PopupItemControl.
        /// </summary>
        internal static void SetPopupItemControlStyle(object b, DevComponents.DotNetBar.eDotNetBarStyle c)
        {
            ((DevComponents.DotNetBar.PopupItemControl)b).Style = c;
        }

        internal static void SetControlVisible(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).Visible = c;
        }

        /// <summary>
        /// Casts c to Control, so null is allowed through the cast, while a non-control object
        /// throws.
        /// </summary>
        internal static void SetTabItemAttachedControl(object b, object c)
        {
            ((DevComponents.DotNetBar.TabItem)b).AttachedControl = (System.Windows.Forms.Control)c;
        }

        internal static void SetTabItemName(object b, object c)
        {
            ((DevComponents.DotNetBar.TabItem)b).Name = (string)c;
        }

        internal static void SetTabItemText(object b, object c)
        {
            ((DevComponents.DotNetBar.TabItem)b).Text = (string)c;
        }

        /// <summary>
        /// This and the next four setters write members of MyComboBox directly and forward the flag
        /// or enum unchanged.
        /// </summary>
        internal static void SetComboAddSpace(object b, bool value)
        {
            ((MyComboBox)b).Add_Space = value;
        }

        internal static void SetComboAllowDown(object b, bool value)
        {
            ((MyComboBox)b).allowDown = value;
        }

        internal static void SetComboAllowEnter(object b, bool value)
        {
            ((MyComboBox)b).allowEnter = value;
        }

        internal static void SetComboAllowUp(object b, bool value)
        {
            ((MyComboBox)b).allowUp = value;
        }

        internal static void SetComboContentType(object b, EnumContentType value)
        {
            ((MyComboBox)b).ContentType = value;
        }

        internal static void SetDisplayMember(object b, object c)
        {
            ((System.Windows.Forms.ListControl)b).DisplayMember = (string)c;
        }

        /// <summary>
        /// DrawMode decides whether the combo draws its own items or raises DrawItem for owner
        /// drawing.
        /// </summary>
        internal static void SetComboDrawMode(object b, System.Windows.Forms.DrawMode c)
        {
            ((System.Windows.Forms.ComboBox)b).DrawMode = c;
        }

        internal static void SetComboDropDownStyle(object b, System.Windows.Forms.ComboBoxStyle c)
        {
            ((System.Windows.Forms.ComboBox)b).DropDownStyle = c;
        }

        internal static void SetFormattingEnabled(object b, bool c)
        {
            ((System.Windows.Forms.ListControl)b).FormattingEnabled = c;
        }

        /// <summary>
        /// With IntegralHeight true the drop-down height is cut to a whole number of items.
        /// </summary>
        internal static void SetComboIntegralHeight(object b, bool c)
        {
            ((System.Windows.Forms.ComboBox)b).IntegralHeight = c;
        }

        internal static void SetComboItemHeight(object b, int c)
        {
            ((System.Windows.Forms.ComboBox)b).ItemHeight = c;
        }

        /// <summary>
        /// Casts c to string and stores it in MyComboBox.option as given.
        /// </summary>
        internal static void SetComboOption(object b, object c)
        {
            ((MyComboBox)b).option = (string)c;
        }

        internal static void SetComboBoxExStyle(object b, DevComponents.DotNetBar.eDotNetBarStyle c)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Style = c;
        }

        /// <summary>
        /// Like AddLeaveHandler, repeated calls add repeated subscriptions.
        /// </summary>
        internal static void AddSelectedIndexChangedHandler(object b, object c)
        {
            ((System.Windows.Forms.ComboBox)b).SelectedIndexChanged += (System.EventHandler)c;
        }

        /// <summary>
        /// ComboBoxEx derives from ComboBox, so the returned collection can be passed to
        /// AddRangeToComboItems.
        /// </summary>
        internal static object GetComboBoxExItems(object b)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Items;
        }

        /// <summary>
        /// Array covariance lets a typed array pass the object[] cast; for example, a ComboItem[]
        /// of three items adds all three in order.
        /// </summary>
        internal static void AddRangeToComboItems(object b, object c)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)b).AddRange((object[])c);
        }

        internal static void SetComboItemText(object b, object c)
        {
            ((DevComponents.Editors.ComboItem)b).Text = (string)c;
        }

        /// <summary>
        /// Hands the MyComboBox c to the btn_SmallDoc b through its Set_绑定MyComboBox property.
        /// </summary>
        internal static void SetSmallDocBoundComboBox(object b, object c)
        {
            ((btn_SmallDoc)b).Set_绑定MyComboBox = (MyComboBox)c;
        }

        internal static void SetSmallDocClass(object b, Small_Class value)
        {
            ((btn_SmallDoc)b).Set_资料分类 = value;
        }

        /// <summary>
        /// With an accept button set, pressing Enter on the form clicks that button; a null c
        /// clears it.
        /// </summary>
        internal static void SetFormAcceptButton(object b, object c)
        {
            ((System.Windows.Forms.Form)b).AcceptButton = (System.Windows.Forms.IButtonControl)c;
        }

        /// <summary>
        /// Works together with SetAutoScaleMode: the scale factor comes from comparing these
        /// design-time dimensions with the current font or DPI.
        /// </summary>
        internal static void SetAutoScaleDimensions(object b, System.Drawing.SizeF c)
        {
            ((System.Windows.Forms.ContainerControl)b).AutoScaleDimensions = c;
        }

        internal static void SetAutoScaleMode(object b, System.Windows.Forms.AutoScaleMode c)
        {
            ((System.Windows.Forms.ContainerControl)b).AutoScaleMode = c;
        }

        internal static void SetFormClientSize(object b, System.Drawing.Size c)
        {
            ((System.Windows.Forms.Form)b).ClientSize = c;
        }

        internal static void SetFormBorderStyle(object b, System.Windows.Forms.FormBorderStyle c)
        {
            ((System.Windows.Forms.Form)b).FormBorderStyle = c;
        }

        /// <summary>
        /// With KeyPreview true, the form receives key events before the focused control does.
        /// </summary>
        internal static void SetFormKeyPreview(object b, bool c)
        {
            ((System.Windows.Forms.Form)b).KeyPreview = c;
        }

        internal static void SetFormMaximizeBox(object b, bool c)
        {
            ((System.Windows.Forms.Form)b).MaximizeBox = c;
        }

        internal static void SetControlName(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Name = (string)c;
        }

        internal static void AddFormLoadHandler(object b, object c)
        {
            ((System.Windows.Forms.Form)b).Load += (System.EventHandler)c;
        }

        internal static void AddFormShownHandler(object b, object c)
        {
            ((System.Windows.Forms.Form)b).Shown += (System.EventHandler)c;
        }

        /// <summary>
        /// Passing false defers the pending layout until PerformControlLayout is called; true lays
        /// out at once.
        /// </summary>
        internal static void ResumeControlLayout(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).ResumeLayout(c);
        }

        internal static void PerformControlLayout(object b)
        {
            ((System.Windows.Forms.Control)b).PerformLayout();
        }

        /// <summary>
        /// Closes a BeginInit batch, so it belongs after all property setters on that component;
        /// closing early applies a half-set state.
        /// </summary>
        internal static void EndInitialize(object b)
        {
            ((System.ComponentModel.ISupportInitialize)b).EndInit();
        }

        /// <summary>
        /// Same call as ResumeControlLayout, reached through a DotNetBar TabControl cast.
        /// </summary>
        internal static void ResumeTabControlLayout(object b, bool c)
        {
            ((DevComponents.DotNetBar.TabControl)b).ResumeLayout(c);
        }

        internal static void ResumeContainerLayout(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).ResumeLayout(c);
        }

        /// <summary>
        /// Reads the static current-operator rights at call time, so a later change of operator is
        /// seen on the next call.
        /// </summary>
        internal static object GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Asks the rights object whether it grants the pair of strings c and e; the meaning of the
        /// pair lives in os_Right.HaveRight.
        /// </summary>
        internal static bool HasRight(object b, object c, object e)
        {
            return ((Parameters.os_Right)b).HaveRight((string)c, (string)e);
        }

        /// <summary>
        /// Returns the global price-scheme setting boxed as object, read fresh on each call.
        /// </summary>
        internal static object GetPriceSchemeSetting()
        {
            return Frame.global_Set.is_售价方案;
        }

        /// <summary>
        /// String == compares contents, so two separate "A" strings give true, and two nulls also
        /// give true; a non-string argument throws at the cast.
        /// </summary>
        internal static bool StringEquals(object b, object c)
        {
            return (string)b == (string)c;
        }

        /// <summary>
        /// An index of -1 clears the selection; any other index outside the item count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object b, int c)
        {
            ((System.Windows.Forms.ListControl)b).SelectedIndex = c;
        }

        /// <summary>
        /// With false, binding a data source adds no columns, and only columns already defined on
        /// the grid show data.
        /// </summary>
        internal static void SetAutoGenerateColumns(object b, bool c)
        {
            ((System.Windows.Forms.DataGridView)b).AutoGenerateColumns = c;
        }

        /// <summary>
        /// Reads the global custom customer points flag on each call, so the value can change
        /// between calls.
        /// </summary>
        internal static bool IsCustomerPointsCustomEnabled()
        {
            return Frame.global_Set.is_启用顾客积分自定义;
        }

        /// <summary>
        /// Returns the default-customer flag as the raw int stored on the customer.
        /// </summary>
        internal static int GetIsDefaultCustomer(object b)
        {
            return ((Parameters.o_Customer)b).是否默认顾客;
        }

        internal static void SetControlEnabled(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).Enabled = c;
        }

        /// <summary>
        /// string.Concat treats null as empty, so ConcatTwo(null, "x") gives "x".
        /// </summary>
        internal static object ConcatTwo(object b, object c)
        {
            return string.Concat((string)b, (string)c);
        }

        /// <summary>
        /// Starts a walk over a control collection; MoveNextEnumerator must return true before
        /// GetEnumeratorCurrent reads an element.
        /// </summary>
        internal static object GetControlsEnumerator(object b)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)b).GetEnumerator();
        }

        /// <summary>
        /// Reading Current before the first successful MoveNext, or after MoveNext returns false,
        /// has no valid element to give.
        /// </summary>
        internal static object GetEnumeratorCurrent(object b)
        {
            return ((System.Collections.IEnumerator)b).Current;
        }

        /// <summary>
        /// Gives the member name via MemberInfo, so b must be a reflection member, not a control.
        /// </summary>
        internal static object GetMemberName(object b)
        {
            return ((System.Reflection.MemberInfo)b).Name;
        }

        internal static void SetComboBoxExFocusHighlight(object b, bool c)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)b).FocusHighlightEnabled = c;
        }

        /// <summary>
        /// Advances the enumerator; false means the collection is exhausted and the loop should
        /// stop.
        /// </summary>
        internal static bool MoveNextEnumerator(object b)
        {
            return ((System.Collections.IEnumerator)b).MoveNext();
        }

        /// <summary>
        /// Runs the finance asset query with string c and flag e; the result is returned as object
        /// for the DataSet helpers below.
        /// </summary>
        internal static object SelectPaymentAccounts(object b, object c, bool e)
        {
            return ((Parameters.db_Finance_ZiChan)b).SelectByCond_销售收款对话框((string)c, e);
        }

        internal static object GetDataSetTables(object b)
        {
            return ((System.Data.DataSet)b).Tables;
        }

        /// <summary>
        /// The index must be below the table count; a query that fills one table is read with index
        /// 0.
        /// </summary>
        internal static object GetTableAt(object b, int c)
        {
            return ((System.Data.DataTableCollection)b)[c];
        }

        /// <summary>
        /// Binding a source fills the combo from it; SetDisplayMember and SetValueMember choose the
        /// shown and returned columns.
        /// </summary>
        internal static void SetComboDataSource(object b, object c)
        {
            ((System.Windows.Forms.ComboBox)b).DataSource = c;
        }

        internal static void SetValueMember(object b, object c)
        {
            ((System.Windows.Forms.ListControl)b).ValueMember = (string)c;
        }

        /// <summary>
        /// Trims leading and trailing white space, so "  Li " becomes "Li"; a null b passes the
        /// cast and then throws NullReferenceException at Trim.
        /// </summary>
        internal static object TrimString(object b)
        {
            return ((string)b).Trim();
        }

        /// <summary>
        /// Also treats null parts as empty, so ("a", null, "c") gives "ac".
        /// </summary>
        internal static object ConcatThree(object b, object c, object e)
        {
            return string.Concat((string)b, (string)c, (string)e);
        }

        /// <summary>
        /// Writes the default-customer flag back onto the customer object; the matching getter is
        /// GetIsDefaultCustomer.
        /// </summary>
        internal static void SetIsDefaultCustomer(object b, int c)
        {
            ((Parameters.o_Customer)b).是否默认顾客 = c;
        }

        /// <summary>
        /// From here down, each getter reads one field of o_Customer and returns it unchanged:
        /// strings boxed as object, while ints, decimals and dates keep their types.
        /// </summary>
        internal static int GetIsFormalMember(object b)
        {
            return ((Parameters.o_Customer)b).是否正式会员;
        }

        internal static int GetCustomerId(object b)
        {
            return ((Parameters.o_Customer)b).顾客ID;
        }

        internal static object GetCustomerName(object b)
        {
            return ((Parameters.o_Customer)b).顾客名称;
        }

        internal static object GetPinyinCode(object b)
        {
            return ((Parameters.o_Customer)b).拼音码;
        }

        internal static object GetBarcode(object b)
        {
            return ((Parameters.o_Customer)b).条码;
        }

        internal static object GetIdNumber(object b)
        {
            return ((Parameters.o_Customer)b).证件号码;
        }

        internal static int GetCustomerTypeId(object b)
        {
            return ((Parameters.o_Customer)b).顾客类型ID;
        }

        /// <summary>
        /// SelectedValue matches c against the ValueMember column of the bound source, for example
        /// a customer type ID from GetCustomerTypeId.
        /// </summary>
        internal static void SetSelectedValue(object b, object c)
        {
            ((System.Windows.Forms.ListControl)b).SelectedValue = c;
        }

        internal static object GetRegion(object b)
        {
            return ((Parameters.o_Customer)b).所属区域;
        }

        /// <summary>
        /// The DateTime is returned as stored, with no check for an unset or default value.
        /// </summary>
        internal static System.DateTime GetBirthday(object b)
        {
            return ((Parameters.o_Customer)b).生日;
        }

        internal static System.DateTime GetOpenDate(object b)
        {
            return ((Parameters.o_Customer)b).开户日期;
        }

        internal static object GetPhone(object b)
        {
            return ((Parameters.o_Customer)b).联系电话;
        }

        internal static object GetAddress(object b)
        {
            return ((Parameters.o_Customer)b).顾客地址;
        }

        /// <summary>
        /// Decimal amounts such as points and balances are returned without rounding.
        /// </summary>
        internal static decimal GetPoints(object b)
        {
            return ((Parameters.o_Customer)b).积分;
        }

        internal static decimal GetOpeningReceivable(object b)
        {
            return ((Parameters.o_Customer)b).期初应收额;
        }

        internal static decimal GetOpeningAdvance(object b)
        {
            return ((Parameters.o_Customer)b).期初预收额;
        }

        internal static decimal GetCreditLimit(object b)
        {
            return ((Parameters.o_Customer)b).欠款限额;
        }

        internal static decimal GetAccumulatedPoints(object b)
        {
            return ((Parameters.o_Customer)b).累计积分;
        }

        internal static decimal GetAccumulatedSpending(object b)
        {
            return ((Parameters.o_Customer)b).累计消费金额;
        }

        internal static decimal GetReceivable(object b)
        {
            return ((Parameters.o_Customer)b).应收额;
        }

        internal static decimal GetAdvancePayment(object b)
        {
            return ((Parameters.o_Customer)b).预收款;
        }

        /// <summary>
        /// The allow-credit flag comes back as a raw int, not a bool.
        /// </summary>
        internal static int GetAllowsCredit(object b)
        {
            return ((Parameters.o_Customer)b).是否允许欠款;
        }

        internal static int GetIsDisabled(object b)
        {
            return ((Parameters.o_Customer)b).已停用;
        }

        internal static object GetRemark(object b)
        {
            return ((Parameters.o_Customer)b).顾客备注;
        }

        /// <summary>
        /// Returns the customer's selected price value as object, which can then be compared with
        /// StringEquals if it is a string.
        /// </summary>
        internal static object GetSelectedPrice(object b)
        {
            return ((Parameters.o_Customer)b).选定价格;
        }

        internal static object GetEmail(object b)
        {
            return ((Parameters.o_Customer)b).Email;
        }

        internal static object GetQQ(object b)
        {
            return ((Parameters.o_Customer)b).QQ;
        }

        internal static object GetFax(object b)
        {
            return ((Parameters.o_Customer)b).传真;
        }
    }
}
