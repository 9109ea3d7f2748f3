/*
 * Static helpers, each of which takes loosely typed object arguments, casts them to a specific
 * WinForms or DotNetBar type, and then sets one property, adds one event handler, or returns one
 * value. They keep no shared state and do not call one another, so the caller decides the order.
 * Order still matters where WinForms ties properties together. One example is a grid's selection
 * mode and its columns' sort modes. Any mismatch between an argument and the expected type
 * surfaces as an InvalidCastException inside the helper. NoInlining keeps every helper as its own
 * call frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Stores the grid on the tool button's dgv_Using field. Casting a null grid succeeds and
        /// stores null, but a null button throws NullReferenceException at the field access rather
        /// than at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object button, object grid)
        {
            ((dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// The (string) cast lets a null value through unchanged and throws InvalidCastException
        /// for any other non-string object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object button, object value)
        {
            ((dgvToolButton)button).ExcelCaption = (string)value;
        }

        /// <summary>
        /// Value-typed arguments such as this bool are passed unboxed, so only the button needs a
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object button, bool value)
        {
            ((dgvToolButton)button).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object button, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)button).menuLocation = value;
        }

        /// <summary>
        /// This and the next helper have the same shape and differ only in which dgvToolButton
        /// member receives the string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndText(object button, object value)
        {
            ((dgvToolButton)button).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object button, object value)
        {
            ((dgvToolButton)button).TheHeaderText = (string)value;
        }

        /// <summary>
        /// This and the next two helpers cast to DataGridView, so they also accept derived grids
        /// such as DataGridViewX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        /// <summary>
        /// The style object is modified in place. Every cell, header or band that already
        /// references this same DataGridViewCellStyle instance picks up the change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// Returns SystemColors.Control, which follows the current system palette, unlike the fixed
        /// named colours returned further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The font must be a System.Drawing.Font. A null value casts cleanly and leaves the
        /// style's Font unset, so it inherits from the next style in the chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object value)
        {
            ((DataGridViewCellStyle)style).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet inherits the wrap setting from the next style in the chain,
        /// while True or False overrides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Assigns the whole style object rather than copying its fields, so later edits through
        /// SetCellStyle* helpers on that object still reach the headers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// When set to AutoSize, the header height is recomputed from content and any fixed header
        /// height is not used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The items must be a DataGridViewColumn array, not a list. Adding a column that already
        /// belongs to this or another grid makes DataGridView throw InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object items)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])items);
        }

        /// <summary>
        /// Casts to Control, so it works for the grid and for any other control. A null menu
        /// removes the current context menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// This style is the grid-wide base. Row, column and header styles assigned by the
        /// neighbouring helpers layer on top of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// The only grid helper that casts to DataGridViewX, so passing a plain DataGridView here
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// DataGridView rejects row-header widths below its minimum of 4 with
        /// ArgumentOutOfRangeException, so values such as 0 cannot hide the headers this way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Returns the live RowTemplate object, not a copy. Passing it to SetRowHeight changes the
        /// height used for rows created afterwards, while existing rows keep their own height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// A height below the row's MinimumHeight (3 by default) makes DataGridViewRow throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// Setting FullColumnSelect or ColumnHeaderSelect while any column still has Automatic sort
        /// mode throws InvalidOperationException. In that case, SetTextColumnSortMode must first
        /// set those columns to a non-automatic mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// The Add* helpers use +=, so calling one twice with the same handler subscribes it twice
        /// and it runs twice per event. Nothing here ever removes a handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// CurrentCellChanged and SelectionChanged are separate events. Changing the current cell
        /// in a multi-select grid can raise both, so handlers on each must tolerate running for the
        /// same user action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddScroll(object grid, object handler)
        {
            ((DataGridView)grid).Scroll += (ScrollEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChanged(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Casts to Control, so the same helper serves grids, text boxes and any other control that
        /// needs an Enter handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEnter(object control, object handler)
        {
            ((Control)control).Enter += (EventHandler)handler;
        }

        /// <summary>
        /// The property name is matched against the bound data source when the grid is bound. A
        /// name that matches nothing leaves the column's cells empty rather than throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// Casts to DataGridViewBand, the common base of rows and columns, so the same helper makes
        /// either a whole column or a whole row read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// Widths below the column's MinimumWidth are rejected by DataGridView with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// The format string applies to IFormattable cell values. For example, with "N2" under an
        /// en-US culture, 1234.5 is shown as "1,234.50".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Returns the strip's live Items collection, which is intended as the first argument of
        /// AddToolStripItemRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object strip)
        {
            return ((ToolStrip)strip).Items;
        }

        /// <summary>
        /// The range must be a ToolStripItem array. Each added item is parented to the strip that
        /// owns this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object item, object value)
        {
            ((ToolStripItem)item).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object item, Size value)
        {
            ((ToolStripItem)item).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object item, object value)
        {
            ((ToolStripItem)item).Text = (string)value;
        }

        /// <summary>
        /// The handler runs when the menu item is clicked. It follows the same += rule as the grid
        /// event helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// This and the following MyButton helpers cast to MyButton, so they fail with
        /// InvalidCastException for ordinary WinForms buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColor(object button, Color value)
        {
            ((MyButton)button).ButtonColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonText(object button, object value)
        {
            ((MyButton)button).ButtonText = (string)value;
        }

        /// <summary>
        /// Returns the fixed named colour LightPink, which does not change with the system palette.
        /// SetGlowColor below takes colours like this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetLightPinkColor()
        {
            return Color.LightPink;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGlowColor(object button, Color value)
        {
            ((MyButton)button).GlowColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageAlign(object button, ContentAlignment value)
        {
            ((MyButton)button).ImageAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClickRoule(object button, bool value)
        {
            ((MyButton)button).isClickRoule = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRoule(object button, bool value)
        {
            ((MyButton)button).isRoule = value;
        }

        /// <summary>
        /// Assigns the handler to a MyButton field instead of adding it to an event, so a second
        /// call replaces the first handler rather than adding to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelClickHandler(object button, object handler)
        {
            ((MyButton)button).labelClickHanderl = (EventHandler)handler;
        }

        /// <summary>
        /// Tag accepts any object, including null, so only the control needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTag(object control, object value)
        {
            ((Control)control).Tag = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlign(object button, ContentAlignment value)
        {
            ((MyButton)button).TextAlign = value;
        }

        /// <summary>
        /// Registers the balloon text for one specific control on the BalloonTip component. The
        /// control and the text are cast separately, so either can be the one that fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object balloon, object control, object text)
        {
            ((BalloonTip)balloon).SetBalloonText((Control)control, (string)text);
        }

        /// <summary>
        /// Casts to ButtonBase, which covers buttons, check boxes and radio buttons alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// CheckedChanged fires for both the radio button being checked and the one being
        /// unchecked, so a handler shared across a group runs twice per switch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioCheckedChanged(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the TextBoxX's Border style object itself, so passing it to SetStyleClass
        /// changes the box's border in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        /// <summary>
        /// Negative lengths make TextBoxBase throw ArgumentOutOfRangeException, and 0 means the
        /// maximum length the control allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object textBox, int value)
        {
            ((TextBoxBase)textBox).MaxLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// Returns the BackgroundStyle object of a DotNetBar item control. It is the intended
        /// target for the SetBorderBottom helpers that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// This and the next two helpers describe one bottom border together: its type, colour and
        /// width are separate ElementStyle settings and only show in combination.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object line, Color value)
        {
            ((LableLine)line).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// Header styles such as ColumnHeadersDefaultCellStyle colours are only visible when
        /// EnableHeadersVisualStyles is false, because visual styles otherwise take over the header
        /// drawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableHeadersVisualStyles(object grid, bool value)
        {
            ((DataGridView)grid).EnableHeadersVisualStyles = value;
        }

        /// <summary>
        /// RowPostPaint runs after each row is painted, so the handler can draw over finished rows.
        /// It runs again on every repaint, including during scrolling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRowPostPaint(object grid, object handler)
        {
            ((DataGridView)grid).RowPostPaint += (DataGridViewRowPostPaintEventHandler)handler;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn only, so other column kinds need a different path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, Color value)
        {
            ((PanelEx)panel).CanvasColor = value;
        }

        /// <summary>
        /// Sets the DotNetBar colour scheme style on a PanelEx. CanvasColor above is the panel's
        /// separate base colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, eDotNetBarStyle value)
        {
            ((PanelEx)panel).ColorSchemeStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Applies to DotNetBar ItemStyle objects, not to ElementStyle, so the style passed here
        /// must come from a different source than GetBackgroundStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBorderWidth(object style, int value)
        {
            ((ItemStyle)style).BorderWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object splitter, bool value)
        {
            ((Splitter)splitter).TabStop = value;
        }

        /// <summary>
        /// Writes the canEditTree field of GoodsTree. The TreeView helpers below work on the same
        /// object through its TreeView base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanEditTree(object tree, bool value)
        {
            ((GoodsTree)tree).canEditTree = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object tree, bool value)
        {
            ((TreeView)tree).HideSelection = value;
        }

        /// <summary>
        /// TreeView rejects item heights outside 1 to 32767 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object tree, int value)
        {
            ((TreeView)tree).ItemHeight = value;
        }

        /// <summary>
        /// AfterSelect fires after the selected node has changed, including when the change is made
        /// from code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(object tree, object handler)
        {
            ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// This and the next four helpers cast to MyComboBox, so each one needs that control type
        /// and not a plain ComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// Names the property of each bound item that is shown in the list. An empty or unmatched
        /// name makes the list show each item's ToString result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object list, object value)
        {
            ((ListControl)list).DisplayMember = (string)value;
        }

        /// <summary>
        /// OwnerDraw modes leave item drawing to a DrawItem handler. With OwnerDrawFixed, the
        /// ItemHeight set by SetComboItemHeight controls the row height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object comboBox, DrawMode value)
        {
            ((ComboBox)comboBox).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object list, bool value)
        {
            ((ListControl)list).FormattingEnabled = value;
        }

        /// <summary>
        /// Item heights below 1 are rejected by ComboBox with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).ItemHeight = value;
        }
    }
}
