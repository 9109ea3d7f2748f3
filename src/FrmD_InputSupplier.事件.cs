using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 保存与附加信息：新增供应商的附加信息先留在 ListSupplierAppend 中，由 Save 随供应商一起保存；
    /// 已有供应商的附加信息直接读写数据库。
    /// </summary>
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        private void FrmD_InputSupplier_Shown(object sender, EventArgs e)
        {
            txt_名称.Focus();
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            txt_名称.Text = txt_名称.Text.Trim();
            if (txt_拼音码.Text == "")
            {
                txt_拼音码.Text = Cmn.GetChineseSpell(txt_名称.Text);
            }
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            txt_拼音码.Text = Cmn.GetChineseSpell(txt_名称.Text);
        }

        private void txt_供应商备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        //新供应商的应付额、预付款就是期初值（只有新增时期初值可填）
        private void txt_期初应付额_TextChanged(object sender, EventArgs e)
        {
            if (!txt_期初应付额.ReadOnly)
            {
                txt_应付额.Text = txt_期初应付额.Text;
            }
        }

        private void txt_期初预付额_TextChanged(object sender, EventArgs e)
        {
            if (!txt_期初预付额.ReadOnly)
            {
                txt_预付款.Text = txt_期初预付额.Text;
            }
        }

        //保存期间按钮不可用，Save 结束时恢复
        private void Save_设置Enabled(Control c)
        {
            c.Enabled = false;
        }

        private bool Save()
        {
            try
            {
                if (txt_名称.Text.Trim() == "")
                {
                    MessageBox.Show("请输入供应商名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return false;
                }
                //名称重复只提示，确定后照样保存
                int id = DataType.strToInt(ID_供应商);
                if (Dal.Db.GetTable("select 供应商ID from 供应商 where 名称 = @p0 and 供应商ID <> @p1", txt_名称.Text.Trim(), id).Rows.Count > 0
                    && MessageBox.Show("已有同名的供应商，仍要保存吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return false;
                }
                o_Supplier o = _oSupplier ?? new o_Supplier();
                o.名称 = txt_名称.Text.Trim();
                o.拼音码 = txt_拼音码.Text == "" ? Cmn.GetChineseSpell(o.名称) : txt_拼音码.Text;
                o.地址 = txt_地址.Text;
                o.联系人 = txt_联系人.Text;
                o.联系电话 = txt_联系电话.Text;
                o.备用联系电话 = txt_联系电话2.Text;
                o.供应商分类 = txt_供应商分类.Text;
                o.税号 = txt_税号.Text;
                o.帐号 = txt_帐号.Text;
                o.默认付款方式 = Convert.ToString(cb_默认付款方式.SelectedValue);
                o.付款折扣 = txt_采购折扣.Value / 100;
                o.期初应付额 = txt_期初应付额.Value;
                o.期初预付额 = txt_期初预付额.Value;
                o.应付额 = txt_应付额.Value;
                o.预付款 = txt_预付款.Value;
                o.备注 = txt_供应商备注.Text;
                o.停用 = chk_已停用.Checked ? 1 : 0;
                o.默认供应商 = chk_默认供应商.Checked ? 1 : 0;
                if (id == 0)
                {
                    o.供应商ID = Dal.Insert("供应商", o);
                    foreach (o_SupplierAppend a in ListSupplierAppend)
                    {
                        a.供应商ID = o.供应商ID;
                        biz_SupplierAppend.Add(a);
                    }
                }
                else if (!Dal.Update("供应商", o, "供应商ID", id))
                {
                    throw new Exception("该供应商已被删除！");
                }
                _oSupplier = o;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("保存失败：" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                btn_Ok.Enabled = true;
            }
        }

        private void refresh_Dgv详细信息()
        {
            dgv_Main.DataSource = ID_供应商 == "" ? ListSupplierAppend?.ToArray()
                : Dal.Objects<o_SupplierAppend>(Dal.Db.GetTable("select * from 供应商附加信息 where 供应商ID = @p0 order by 信息ID", ID_供应商));
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Edit_附加信息(OperatType.Type_供应商新增详细信息, null);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow != null)
            {
                Edit_附加信息(OperatType.Type_供应商修改详细信息, (o_SupplierAppend)dgv_Main.CurrentRow.DataBoundItem);
            }
        }

        private void Edit_附加信息(OperatType type, o_SupplierAppend o)
        {
            FrmD_添加名称信息 fd = new FrmD_添加名称信息();
            fd._OperatType = type;
            fd._oSupplierAppend = o;
            fd._ID_供应商 = ID_供应商;
            fd._is_新增资料 = ID_供应商 == "";
            if (fd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (o == null && fd._is_新增资料)
            {
                ListSupplierAppend.Add(fd._oSupplierAppend);
            }
            refresh_Dgv详细信息();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || MessageBox.Show("确定删除选中的附加信息吗？", "系统提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            o_SupplierAppend o = (o_SupplierAppend)dgv_Main.CurrentRow.DataBoundItem;
            if (ID_供应商 == "")
            {
                ListSupplierAppend.Remove(o);
            }
            else
            {
                Dal.Delete("供应商附加信息", "信息ID", o.信息ID);
            }
            refresh_Dgv详细信息();
        }
    }
}
