using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 顾客类型 (name, discount in %, remark). _strOperatorType "A" adds one (from the type in
    /// _oCustomerType when given), "M" changes _oCustomerType.
    /// </summary>
    public partial class FrmD_InputCustomerType : FrmBaseDialog
    {
        public o_CustomerType _oCustomerType;
        public string _strOperatorType = "";

        public FrmD_InputCustomerType()
        {
            InitializeComponent();
        }

        private void FrmD_InputCustomerType_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = "";
            if (_strOperatorType != "A" && _strOperatorType != "M")
            {
                lb_Msg.Text = "未指定操作类型。";
                btn_Ok.Enabled = false;
                return;
            }
            if (_strOperatorType == "M" && _oCustomerType == null)
            {
                lb_Msg.Text = "没有要修改的顾客类型。";
                btn_Ok.Enabled = false;
                return;
            }
            lb_Caption.Text = (_strOperatorType == "M" ? "修改" : "新增") + "顾客类型";
            txt_折扣.Text = "100";
            if (_oCustomerType != null)
            {
                DataTable t = Dal.Db.GetTable("select 类型名称, 备注 from 顾客类型 where 顾客类型ID = @p0", _oCustomerType.顾客类型ID);
                if (t.Rows.Count > 0)
                {
                    txt_类型名称.Text = t.Rows[0]["类型名称"].ToString();
                    txt_备注.Text = t.Rows[0]["备注"].ToString();
                }
                txt_折扣.Text = (_oCustomerType.折扣 * 100).ToString("0.##");
            }
            txt_类型名称.SelectAll();
            txt_类型名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string name = txt_类型名称.Text.Trim();
            decimal dec折扣 = DataType.strToDecimal(txt_折扣.Text) / 100;
            int id = _strOperatorType == "M" ? _oCustomerType.顾客类型ID : 0;
            if (name == "")
            {
                MessageBox.Show("请输入类型名称。");
                txt_类型名称.Focus();
                return;
            }
            if (dec折扣 <= 0 || dec折扣 > 1)
            {
                MessageBox.Show("折扣应大于0且不超过100。");
                txt_折扣.Focus();
                return;
            }
            try
            {
                if (Convert.ToInt32(Dal.Db.GetScalar("select count(*) from 顾客类型 where 类型名称 = @p0 and 顾客类型ID <> @p1", name, id)) > 0)
                {
                    MessageBox.Show("类型名称“" + name + "”已经存在。");
                    txt_类型名称.Focus();
                    return;
                }
                var row = new { 类型名称 = name, 折扣 = dec折扣, 备注 = txt_备注.Text };
                if (id == 0)
                {
                    id = Dal.Insert("顾客类型", row);
                }
                else if (!Dal.Update("顾客类型", row, "顾客类型ID", id))
                {
                    MessageBox.Show("该顾客类型已被删除，不能保存！");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败：" + ex.Message);
                return;
            }
            _oCustomerType = new o_CustomerType { 顾客类型ID = id, 折扣 = dec折扣 };
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
