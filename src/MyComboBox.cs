using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    /// <summary>
    /// Combo box that fills itself from the cached lookup lists by ContentType (for SmallDoc, the
    /// 小资料 list named by option). Its items show Text and give Value as SelectedValue: the ID
    /// for Libs, Employee, Supplier, Customer and CustomerType, the 编号 for FinanceItem, the name
    /// for SmallDoc and EmployeeName. With ContentType none (and no option) the caller fills it.
    /// allowEnter / allowDown move the focus to the next control, allowUp to the previous one,
    /// while the list is closed; Add_Space puts an empty item first.
    /// </summary>
    public class MyComboBox : ComboBoxEx
    {
        /// <summary>Caches, loaded on first use; ComRefresh_小资料仓库 reloads them.</summary>
        public static DataSet _ds_仓库;
        public static DataSet _ds_小资料;
        public static DataSet _ds_员工;
        public static DataSet _ds_付款方式;

        public class Item
        {
            public string Text { get; set; }
            public object Value { get; set; }
            public override string ToString() { return Text; }
        }

        private EnumContentType _ContentType;
        private string _option = "";
        private bool _AutoComplete;

        public bool Add_Space { get; set; }
        public bool allowEnter { get; set; }
        public bool allowUp { get; set; }
        public bool allowDown { get; set; }
        public bool AllowInput { get; set; } = true;
        public bool AutoDropDown { get; set; }
        public bool AutoSelect { get; set; }
        public bool IsRefresh { get; set; }
        /// <summary>Grey text shown while nothing is chosen.</summary>
        public string PromptText { get; set; }

        public bool AutoComplete
        {
            get { return _AutoComplete; }
            set
            {
                _AutoComplete = value;
                AutoCompleteSource = AutoCompleteSource.ListItems;
                AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
            }
        }

        public EnumContentType ContentType
        {
            get { return _ContentType; }
            set { _ContentType = value; Init_Items(_option); }
        }

        /// <summary>The 小资料 list (小类) of a SmallDoc combo. Set to a name, the list is read afresh,
        /// as btn_SmallDoc sets it after its editor closed.</summary>
        public string option
        {
            get { return _option; }
            set
            {
                _option = value ?? "";
                if (_option != "") _ds_小资料 = null;
                Init_Items(_option);
            }
        }

        /// <summary>Fills the list by ContentType; 小类 names the 小资料 list (a combo of ContentType none
        /// given a 小类 shows that list too).</summary>
        public void Init_Items(string 小类)
        {
            _option = 小类 ?? "";
            EnumContentType t = _ContentType == EnumContentType.none && _option != "" ? EnumContentType.SmallDoc : _ContentType;
            if (t == EnumContentType.none || t == EnumContentType.Max_None) return;
            DataSet ds = null;
            string text = "名称", value = null, filter = null;
            switch (t)
            {
                case EnumContentType.SmallDoc:
                    ds = _ds_小资料 = _ds_小资料 ?? (DataSet)new db_doc_small_items().SelectAll();
                    filter = "小类 = '" + _option.Replace("'", "''") + "'";
                    break;
                case EnumContentType.Libs:
                    ds = _ds_仓库 = _ds_仓库 ?? (DataSet)new db_Lib().SelectByCond("已停用 = 0");
                    text = "仓库名称"; value = "仓库ID";
                    break;
                case EnumContentType.Employee:
                case EnumContentType.EmployeeName:
                    ds = _ds_员工 = _ds_员工 ?? (DataSet)new db_Employee().SelectAll();
                    text = "姓名"; value = t == EnumContentType.Employee ? "员工ID" : null;
                    break;
                case EnumContentType.FinanceItem:
                    ds = _ds_付款方式 = _ds_付款方式 ?? (DataSet)new db_Finance_ZiChan().SelectAll();
                    value = "编号";
                    break;
                case EnumContentType.Supplier:
                    ds = Dal.Query("供应商", "order by 名称"); value = "供应商ID";
                    break;
                case EnumContentType.Customer:
                    ds = Dal.Query("顾客", "order by 顾客名称"); text = "顾客名称"; value = "顾客ID";
                    break;
                case EnumContentType.CustomerType:
                    ds = Dal.Query("顾客类型", "order by 顾客类型ID"); text = "类型名称"; value = "顾客类型ID";
                    break;
            }
            List<Item> items = new List<Item>();
            if (Add_Space) items.Add(new Item { Text = "" });
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Select(filter))
                {
                    items.Add(new Item { Text = r[text].ToString(), Value = value == null ? r[text].ToString() : r[value] });
                }
            }
            // Not yet on a form (designer), the list binds now: later, the form's binding context would select it again and raise the caller's handlers.
            if (BindingContext == null) BindingContext = new BindingContext();
            DataSource = null;
            DataSource = items;
            DisplayMember = "Text";
            ValueMember = "Value";
        }

        /// <summary>Adds a small button with this text at the right end; it opens the list.</summary>
        public void AddIconButton(string name)
        {
            Button b = new Button { Text = name, Width = 20, Dock = DockStyle.Right, TabStop = false, FlatStyle = FlatStyle.Flat, Cursor = Cursors.Default };
            b.Click += (s, e) => { Focus(); DroppedDown = true; };
            Controls.Add(b);
        }

        /// <summary>False leaves the combo showing its text but taking no input.</summary>
        public void EnabledForReading(bool value)
        {
            Enabled = value;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 && !string.IsNullOrEmpty(PromptText))
            {
                e.DrawBackground();
                TextRenderer.DrawText(e.Graphics, PromptText, e.Font, e.Bounds, SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                return;
            }
            base.OnDrawItem(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!AllowInput && !char.IsControl(e.KeyChar)) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter && allowEnter || base.IsInputKey(keyData);
        }

        /// <summary>The form's own KeyDown handlers run first; the focus moves only if they left it here.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            bool next = e.KeyData == Keys.Enter && allowEnter || e.KeyData == Keys.Down && allowDown;
            if (!e.Handled && Focused && !DroppedDown && (next || e.KeyData == Keys.Up && allowUp))
            {
                ((Control)FindForm() ?? Parent).SelectNextControl(this, next, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (AutoSelect && DropDownStyle != ComboBoxStyle.DropDownList) SelectAll();
            if (AutoDropDown) DroppedDown = true;
        }
    }
}
