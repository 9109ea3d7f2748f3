/*
 * Dialog for adding or editing one warehouse record. The caller sets _strOperatorType and, when
 * editing, _oLib before showing the form. On load, ShowTexts either fills the controls from _oLib
 * or disables input with a message. OK, or Enter in the name box, runs Save, which builds a fresh
 * o_Lib from the controls and hands it to biz_Lib.保存仓库. An empty reply counts as success, after
 * which the form refreshes cached data and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;


namespace Common
{
    public partial class FrmD_InputLib : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be set before Load: empty or whitespace disables the form, and "修改" also requires
        /// _oLib.
        /// </summary>
        public string _strOperatorType; // 操作员类型 --- 新增 修改
        /// <summary>
        /// Save replaces this with a new object built from the controls, so after OK it holds the
        /// values that were saved.
        /// </summary>
        public Parameters.o_Lib _oLib;
        private string _strObjectName;

        public FrmD_InputLib()
        {
            _strOperatorType = "";
            _strObjectName = "仓库";

            InitializeComponent();
        }

        #region 0. 窗口加载

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmD_InputLib_Load(object sender, EventArgs e)
        {
            // Defaults to the first picture so that Save never casts a null SelectedItem when no
            // record is loaded.
            cb_仓库图片.SelectedIndex = 0;

            ShowTexts();

            txt_仓库名称.SelectAll();
            txt_仓库名称.Focus();

            // Raises the row height from the designer's 17 to 50 pixels after the fields are
            // filled.
            cb_仓库图片.ItemHeight = 50;
        }

        #endregion

        #region 1. 按钮_确定

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ComRefresh_小资料仓库.Refresh_小资料仓库员工(_strObjectName);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        #region 2. 显示文本

        /// <summary>
        /// 显示文本
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";

            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "无效的访问授权。";
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + _strObjectName + "资料";

            if (_strOperatorType == "修改" && _oLib == null)
            {
                lb_Msg.Text = "没有要修改的资料。";
                panel_Main.Enabled = false;
                return;
            }

            if (_oLib != null)
            {
                txt_仓库ID.Text = _oLib.仓库ID.ToString();
                txt_仓库名称.Text = _oLib.仓库名称.ToString();
                txt_备注.Text = _oLib.备注.ToString();

                int selected = 0;
                int index = 0;

                // Selects the item whose Text equals 图片编号, e.g. "仓库图片3" gives index 2; with no
                // match it stays 0, and with duplicates the last match wins.
                foreach (DevComponents.Editors.ComboItem item in cb_仓库图片.Items)
                {
                    if (item.Text == _oLib.图片编号.ToString())
                    {
                        selected = index;
                    }

                    index++;
                }

                chk_已停用.Checked = _oLib.已停用 == 1 ? true : false;

                cb_仓库图片.SelectedIndex = selected;
            }
        }

        #endregion

        #region 3. 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        private bool Save()
        {
            string strItem;
            string strErrMsg;

            strItem = "";

            _oLib = new Parameters.o_Lib();

            // strItem is updated before each step so the catch message names the field that
            // failed.
            try
            {
                if (_strOperatorType == "修改")
                {
                    strItem = "编号";
                    // Empty ID text parses as int.MinValue instead of throwing; non-numeric text
                    // throws and is reported as "编号".
                    _oLib.仓库ID = int.Parse(txt_仓库ID.Text == "" ? int.MinValue.ToString() : txt_仓库ID.Text);
                }

                strItem = "仓库名称";
                _oLib.仓库名称 = txt_仓库名称.Text;
                strItem = "图片";
                _oLib.图片编号 = ((DevComponents.Editors.ComboItem)cb_仓库图片.SelectedItem).Text;
                strItem = "备注";
                _oLib.备注 = txt_备注.Text;
                strItem = "已停用";
                _oLib.已停用 = chk_已停用.Checked ? 1 : 0;
            }
            catch
            {
                MessageBox.Show(strItem + "\r\n保存数据发生意外错误，请通知系统管理员。");

                return false;
            }

            strErrMsg = Parameters.biz_Lib.保存仓库(_oLib);

            // An empty string from the save call means success; anything else is an error message
            // shown to the user.
            if (strErrMsg != "")
            {
                MessageBox.Show(strErrMsg);

                if (strErrMsg.Contains("仓库名称"))
                {
                    txt_仓库名称.Focus();
                }

                return false;
            }

            return true;
        }
        #endregion

        private void txt_仓库名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter submits through the same OK path as a mouse click.
                btn_Ok.PerformClick();
            }
        }
    }
}
