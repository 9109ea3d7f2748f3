using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 按钮事件与附加信息：新增顾客的附加信息先留在 ListCustomerAppend 中，由 Save 随顾客一起保存；
    /// 已有顾客的附加信息直接读写数据库。
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            txt_拼音码.Text = Cmn.GetChineseSpell(txt_顾客名称.Text).ToUpper();
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectCustomerTree fd = new FrmD_SelectCustomerTree();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                _CustomerTreeNumber = fd._oCustomerTree.分类编号;
                _CustomerTreeText = txt_分类.Text = fd._CustomerTreeName;
            }
        }

        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            if (!_IsHave_顾客类型编辑权)
            {
                MessageBox.Show("你没有顾客类型编辑权！");
                return;
            }
            new Frm_CustomerType().ShowDialog();
            cb_顾客类型.Init_Items("");
        }

        //显示附加信息
        private void set_附加信息()
        {
            if (_strOperatorType != Constant.operatorType_Add && _str顾客ID != "")
            {
                ListCustomerAppend = new List<o_CustomerAppend>(Dal.Objects<o_CustomerAppend>(Dal.Db.GetTable("select * from 顾客附加信息 where 顾客ID = @p0 order by 信息ID", _str顾客ID)));
            }
            dgv_Main.DataSource = ListCustomerAppend.ToArray();
            dgv_Main.Visible = true;
        }

        //附加信息的名称不能重复
        private bool is_附加信息重复()
        {
            foreach (o_CustomerAppend o in ListCustomerAppend)
            {
                if (ListCustomerAppend.FindAll(x => x.名称.Trim() == o.名称.Trim()).Count > 1)
                {
                    MessageBox.Show("附加信息的名称“" + o.名称 + "”重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = tabItem_附加信息;
                    return true;
                }
            }
            return false;
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Edit_附加信息(OperatType.Type_顾客新增详细信息, null);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow != null)
            {
                Edit_附加信息(OperatType.Type_顾客修改详细信息, ListCustomerAppend[dgv_Main.CurrentRow.Index]);
            }
        }

        private void Edit_附加信息(OperatType type, o_CustomerAppend o)
        {
            FrmD_添加名称信息 fd = new FrmD_添加名称信息();
            fd._OperatType = type;
            fd._oCustomerAppend = o;
            fd._ID_顾客 = _str顾客ID;
            fd._is_新增资料 = _strOperatorType == Constant.operatorType_Add;
            if (fd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (o == null && fd._is_新增资料)
            {
                ListCustomerAppend.Add(fd._oCustomerAppend);
            }
            set_附加信息();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || MessageBox.Show("确定删除选中的附加信息吗？", "系统提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            o_CustomerAppend o = ListCustomerAppend[dgv_Main.CurrentRow.Index];
            if (_strOperatorType != Constant.operatorType_Add)
            {
                Dal.Delete("顾客附加信息", "信息ID", o.信息ID);
            }
            ListCustomerAppend.Remove(o);
            set_附加信息();
        }
    }
}
