/*
 * Shows a points setting in text boxes and saves it back. The caller sets _strOperatorType, and
 * for "modify" also _oSetJiFen, before the form loads; Load then fills the boxes. OK rebuilds the
 * object from the boxes and passes it to biz_SetJiFen.保存设置积分商品, closing with DialogResult.OK only
 * when that call returns an empty string. Key handlers move focus between boxes with arrows or
 * Enter, and Enter in the remark box triggers OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputJiFen : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be non-blank or the whole input panel is disabled; the exact value "modify" also
        /// makes Save read the hidden ID box.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Input record to display; Save replaces it with a new object, even when saving then
        /// fails.
        /// </summary>
        public Parameters.o_SetJiFen _oSetJiFen;
        string _strObjectName = "记录";

        public FrmD_InputJiFen()
        {
            InitializeComponent();
        }

        private void FrmD_InputJiFen_Load(object sender, EventArgs e)
        {
            ShowTexts();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        void ShowTexts()
        {
            this.lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "没有指定操作类型。";
                panel_Main.Enabled = false;
                return;
            }
            // For example "modify:记录".
            this.lb_Caption.Text = _strOperatorType + ":" + this._strObjectName;
            if (_strOperatorType == "modify" && _oSetJiFen == null)
            {
                this.lb_Msg.Text = "此记录已被删除，不能修改。";
                panel_Main.Enabled = false;
                return;
            }
            // Any type other than "modify" with no record leaves the boxes empty, for a new entry.
            if (_oSetJiFen == null)
            {
                return;
            }
            this.txt_设置ID.Text = _oSetJiFen.设置ID.ToString();
            this.txt_兑现商品.Text = _oSetJiFen.兑现商品.ToString();
            this.txt_备注.Text = _oSetJiFen.备注.ToString();
            // "f2" writes e.g. "5.00", but the TextChanged handler sees the dot and rewrites it as
            // "5".
            this.txt_消耗积分.Text = _oSetJiFen.消耗积分.ToString("f2");
        }

        bool Save()    
        {
            // Holds the name of the field being read, so the catch can say which input failed.
            string strResult="";
            _oSetJiFen = new Parameters.o_SetJiFen();
            try
            {
                if (_strOperatorType == "modify")
                {
                    strResult = "设置ID";
                    // An empty ID box becomes int.MinValue instead of a parse error.
                    _oSetJiFen.设置ID = int.Parse(this.txt_设置ID.Text == "" ? int.MinValue.ToString() : this.txt_设置ID.Text);
                }
                strResult = "兑现商品";
                _oSetJiFen.兑现商品 = this.txt_兑现商品.Text;
                strResult = "备注";
                _oSetJiFen.备注 = (this.txt_备注.Text);
                strResult = "消耗积分";
                _oSetJiFen.消耗积分 = Frame.DataType.strToDecimal(this.txt_消耗积分.Text);
            }
            catch
            {
                MessageBox.Show(strResult+"请重新输入。");
                return false;
            }
            
           // Reused for the save result: an empty string means success, anything else is shown as
           // the error.
           strResult = Parameters.biz_SetJiFen.保存设置积分商品 (_oSetJiFen);
            if (strResult == "")
                return true;
            MessageBox.Show(strResult);
            if (strResult.Contains("兑现商品") == true)
                this.txt_兑现商品.Focus();
            return false;
        }

        private void txt_消耗积分_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.txt_备注.SelectAll();
                this.txt_备注.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                this.txt_兑现商品.SelectAll();
                this.txt_兑现商品.Focus();
            }
            if (e.KeyCode == Keys.Return)
            {
                this.txt_备注.SelectAll();
                this.txt_备注.Focus();
            }
        }

        /// <summary>
        /// Wired to the remark box's KeyDown, so Enter there submits the form.
        /// </summary>
        private void txt_兑现商品_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_兑现商品_KeyDown_1(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.txt_消耗积分.SelectAll();
                this.txt_消耗积分.Focus();
            }
        }

        private void txt_消耗积分_TextChanged(object sender, EventArgs e)
        {
            decimal d = Frame.DataType.decimal_from_obj(this.txt_消耗积分.Text);
            // Rounds away any fraction as soon as a dot appears, e.g. "12." becomes "12" and
            // "12.7" becomes "13". The rewritten text has no dot, so the handler does not loop.
            if (this.txt_消耗积分.Text.Contains(".") == true)
            {
                this.txt_消耗积分.Text = d.ToString("0");
            }
        }

    }
}
