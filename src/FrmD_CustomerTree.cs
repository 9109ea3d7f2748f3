/*
 * Lets the user add a customer category or rename an existing one. Callers set _isNew, _EditTypeID
 * and _ParentType before showing the dialog. Load fills the fields from those settings. OK checks
 * for an empty name and for a duplicate name under the same parent, then builds a new entity or
 * loads the edited one. The result is left in _oCustomerTree, with DialogResult OK, for the caller
 * to use.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    /// <summary>
    /// 客户分类
    /// </summary>
    public partial class FrmD_CustomerTree : FrmBaseDialog
    {

        /// <summary>
        /// 是否是新增
        /// </summary>
        public bool _isNew = true;
        /// <summary>
        /// 修改的类型ID
        /// </summary>
        public int _EditTypeID = 0;
        /// <summary>
        /// 上级分类
        /// </summary>
        public o_CustomerTree _ParentType = null;

        /// <summary>
        /// 实体
        /// </summary>
        public o_CustomerTree _oCustomerTree = null;


        public FrmD_CustomerTree()
        {
            InitializeComponent();
        }
        //加载
        private void FrmD_CustomerTree_Load(object sender, EventArgs e)
        {
            // Load reads these public fields, so they must be set before the form is shown.
            if (_isNew)
            {
                lb_Caption.Text = "新增分类";
                txt_编号.Text = "自动生成";
            }
            else
            {
                lb_Caption.Text = "修改分类";
            }
            o_CustomerTree o = null;
            //编辑对象
            if (!_isNew)
            {
                // If the lookup returns null, both text boxes stay empty.
                o = (o_CustomerTree)biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
            }
            if (o != null)
            {
                txt_名称.Text = o.名称;
                txt_编号.Text = o.分类编号;
            }
            // Load runs before the form is visible, so Shown sets focus again.
            txt_名称.Focus();
        }
        //保存
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string msg = "客户数据";
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("分类不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (_isNew)
            {
                if (_ParentType != null)
                {
                    msg = _ParentType.分类编号 + msg;
                }
                //---------------------------------
                string[] param = new string[5];
                // For the name A'B under the root, the pieces join to 名称 = 'A''B' and 上级ID=0.
                // Doubling the quote keeps it inside the SQL literal.
                param[0] = "名称 = '";
                param[1] = txt_名称.Text.Replace("'", "''");
                param[2] = "' and 上级ID=";
                // Top-level categories use parent ID 0.
                param[3] = (_ParentType == null ? 0 : _ParentType.分类ID).ToString();
                param[4] = "";
                //---------------------------------
                object objExist = biz_CustomerTree.Query_oByCond(string.Concat(param));
                if (objExist != null)
                {
                    MessageBox.Show("已经存在该分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
                _oCustomerTree = new o_CustomerTree();
                // The new 序号 is the 序号 of the row with the highest id, plus one, not the largest
                // 序号. An empty table starts at 1.
                o_CustomerTree temp = (o_CustomerTree)biz_CustomerTree.Query_oByCond("ID>0 order by id desc");
                if (temp != null)
                {
                    _oCustomerTree.序号 = temp.序号 + 1;
                }
                else
                {
                    _oCustomerTree.序号 = 1;
                }
                _oCustomerTree.上级ID = (_ParentType == null ? 0 : _ParentType.分类ID);
                //新增分类编号
                _oCustomerTree.分类编号 = new db_CustomerTree().Get新编号(_ParentType);
            }
            //编辑对象
            else
            {
                _oCustomerTree = (o_CustomerTree)biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                // The 分类ID<> clause leaves out the edited row, so keeping the same name is not
                // reported as a duplicate.
                object objExist = biz_CustomerTree.Query_oByCond("名称 = '" + txt_名称.Text.Replace("'", "''") + "' and 上级ID=" + _oCustomerTree.上级ID + " and 分类ID<>" + _EditTypeID.ToString());
                if (objExist != null)
                {
                    MessageBox.Show("已经存在该分类！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
            }
            _oCustomerTree.名称 = txt_名称.Text;
            // btn_Ok has DialogResult None, so the early returns keep the dialog open. Only this
            // line closes it.
            DialogResult = DialogResult.OK;
        }
        //关闭窗口
        private void FrmD_CustomerTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape reaches this handler from any focused control because KeyPreview is true.
                DialogResult = DialogResult.Cancel;
            }
        }
        //赋值后获得焦点
        private void FrmD_CustomerTree_Shown(object sender, EventArgs e)
        {
            txt_名称.Focus();
        }



    }
}
