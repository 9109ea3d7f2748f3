/*
 * Dialog for adding or editing one business-category record. Before showing it, the caller sets
 * _strOperatorType ("修改" means edit), _ShouRuZhiChu and, for edits, _oJingYing. On load, ShowTexts
 * fills the controls from these fields. OK runs Save, which copies the inputs into _oJingYing (a
 * new object unless editing) and passes it to biz_Finance_JingYing.保存经营分类. An empty returned
 * string means success and closes the dialog with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputJingYing : Frame.FrmBaseDialog
    {
         /// <summary>
         /// Income or expense type; "收入" leaves the expense checkbox unchecked by default, and any
         /// other value checks it.
         /// </summary>
         public string _ShouRuZhiChu;

        public string _strOperatorType;

        public o_Finance_JingYing _oJingYing;

        private string _strObjectName;

        public FrmD_InputJingYing()
        {
            _strOperatorType = "";
            _ShouRuZhiChu = "";

            _strObjectName = "经营分类";
            InitializeComponent();
        }

        private void FrmD_InputJingYing_Load(object sender, EventArgs e)
        {
            // ShowTexts later sets the combo text from _ShouRuZhiChu, so this index only holds
            // when that text matches no item.
            this.cb_收支类型.SelectedIndex = 0;
                ShowTexts();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                    // btn_Ok has DialogResult None in the designer, so OK is reported only after a
                    // successful save.
                    this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #region ***********   处理方法
        /// <summary>
        /// 显示编辑的内容
        /// </summary>
        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            if (_strOperatorType.Trim() != "")
            {
                this.lb_Caption.Text = _strOperatorType + _strObjectName + "信息";
            }
            else
            {
                this.lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }
            // Editing without a loaded record disables the panel rather than showing empty fields.
            if (_strOperatorType == "修改" && _oJingYing == null)
            {
                this.lb_Msg.Text = "正在查询数据，请暂稍等……";
                this.panel_Main.Enabled = false;
                return;
            }
            this.chk_经营费用.Checked = _ShouRuZhiChu == "收入" ? false : true;
            if (_ShouRuZhiChu == "支出")
            {
                this.lb_提示.Text = "勾选后该支出计入经营费用";
            }
            else
            {
                this.lb_提示.Text = "勾选后该收入计入经营费用";
            }
            if (_oJingYing != null)
            {
                this.txt_经营分类ID.Text = _oJingYing.经营分类ID.ToString();
                this.txt_名称.Text = _oJingYing.名称.ToString();
                this.txt_备注.Text = _oJingYing.备注;
                // The stored flag overrides the type-based default set above.
                this.chk_经营费用.Checked = _oJingYing.是否统计为费用 == "是";
            }
            this.lb_收入或支出.Text = _ShouRuZhiChu;
            // The combo is hidden but still supplies the value: Save reads its SelectedItem.
            this.cb_收支类型.Text = _ShouRuZhiChu;
            this.cb_收支类型.Visible = false;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            string strwjh = "";
            string str;
            try
            {

                #region 准备数据
                if (_strOperatorType == "修改")
                {
                    strwjh = "经营分类ID";
                    // An empty ID parses as int.MinValue, while non-numeric text throws and the
                    // catch reports the field named in strwjh.
                    _oJingYing.经营分类ID = int.Parse(string.IsNullOrEmpty(txt_经营分类ID.Text) ? int.MinValue.ToString() : txt_经营分类ID.Text);
                }
                else
                {
                    //实时新建
                    _oJingYing = new o_Finance_JingYing();
                }
                strwjh = "名称";
                _oJingYing.名称 = txt_名称.Text;
                strwjh = "备注";
                _oJingYing.备注 = txt_备注.Text;
                strwjh = "收支类型";
                _oJingYing.收入或支出 = this.cb_收支类型.SelectedItem.ToString();
                _oJingYing.是否统计为费用 = this.chk_经营费用.Checked ? "是" : "否";
                #endregion
            }
            catch
            {
                MessageBox.Show(strwjh + "输入有误，保存时出错，请检查");
                return false;
            }
            str = biz_Finance_JingYing.保存经营分类(_oJingYing);
            if (str == "")
            {
                return true;
            }
            MessageBox.Show(str);

            // If the error message mentions the name, focus returns to the name box.
            if (str.Contains("名称"))
            {
                this.txt_名称.Focus();
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Enter in the remark box saves via the OK button.
        /// </summary>
        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        { 
            if (Keys.Return == e.KeyCode)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// The remark is overwritten whenever the name box loses focus.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            //根据名称生成备注
            this.txt_备注.Text = Cmn.GetChineseSpell(this.txt_名称.Text);
        }

    }
}
