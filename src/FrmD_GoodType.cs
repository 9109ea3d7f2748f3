/*
 * Runs a dialog that adds or edits one goods category. The caller sets _isNew, plus _ParentType
 * for a new category or _EditTypeID for an edit, before showing it. Load fills the fields, and OK
 * validates the name and builds or reloads the category object into _oGoodsType. OK returns
 * DialogResult.OK only when every check passes. The form itself writes nothing back, so results
 * are read from _oGoodsType.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;


namespace Common
{
    public partial class FrmD_GoodType : Frame.FrmBaseDialog
    {
        public FrmD_GoodType()
        {
            InitializeComponent();
        }


        /// <summary>
        /// In edit mode, _EditTypeID picks the record that both Load and OK query.
        /// </summary>
        public bool _isNew = true;
        public int _EditTypeID;

        /// <summary>
        /// 父节点
        /// </summary>
        public o_GoodsType _ParentType;

        /// <summary>
        /// 需要修改的内容
        /// </summary>
        public o_GoodsType _oGoodsType;

        private void FrmD_GoodType_Load(object sender, EventArgs e)
        {
            o_GoodsType _Parent = null;
            if (_isNew)
            {
                // The code box is read-only, so it shows placeholder text because the real code is
                // only generated on OK.
                lb_Caption.Text = "商品类别-新增";
                txt_编号.Text = "自动生成";
            }
            else
            {
                lb_Caption.Text = "商品类别-修改";
                // Despite its name, _Parent holds the edited record itself, not its parent.
                _Parent = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (_Parent != null)
                {
                    txt_名称.Text = _Parent.名称;
                    txt_编号.Text = _Parent.分类编号;
                }
            }
            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only a blank or all-space name is rejected, and the untrimmed text is what gets
            // stored.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("类别名称不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            if (_isNew)
            {
                o_GoodsType _obj = new o_GoodsType();
                // A null parent makes a top-level category, stored with 上级ID 0.
                _obj.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;
                _obj.名称 = txt_名称.Text;

                if (biz_GoodsType.is名称重复(_obj))
                {
                    MessageBox.Show("名称重复!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }

                //根据父节点得到新编号
                string _newcode = new db_GoodsType().Get新编号(_ParentType);
                // Get新编号 returns this literal string to signal that no code could be produced.
                if (_newcode == "新编号")
                {
                    MessageBox.Show("无法生成新编号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btn_Ok.Focus();
                    return;
                }
                _obj.分类编号 = _newcode;

                // The new 序号 is one above the matched record's, so a match of 4 gives 5; with no
                // match it is 1.
                o_GoodsType _Have = biz_GoodsType.Query_oByCond("是否文件夹=0");
                if (_Have != null)
                {
                    _obj.序号 = _Have.序号 + 1; 
                }
                else
                {
                    _obj.序号 = 1;
                }

                _oGoodsType = _obj;
            }
            else
            {//修改
                _oGoodsType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (_oGoodsType == null)
                {
                    MessageBox.Show("类别不存在!");
                    return;
                }
                _oGoodsType.名称 = txt_名称.Text;
                if (biz_GoodsType.is名称重复(_oGoodsType))
                {
                    MessageBox.Show("名称重复!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
            }

            // Setting DialogResult closes the dialog. Because btn_Ok's DialogResult is None, each
            // early return above keeps it open.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape even while a text box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            // Focus is set again here because a Focus call in Load, before the form is visible,
            // may not stick.
            txt_名称.Focus();
        }
    }
}
