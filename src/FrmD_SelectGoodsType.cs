/*
 * Shows a goods-type tree for picking one category, or for ticking several, and hands the choice
 * back to the caller. The load handler copies _CheckBoxes and _CanEditTree into the tree, rebuilds
 * it, and then ticks the nodes listed in _GoodTypeNums, so the caller must set those fields before
 * the form loads. The OK button, Enter, or a double click in single-select mode all go through
 * btn_Ok_Click. That method either raises Boiled and leaves the form open, or sets DialogResult.OK
 * and closes.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsType : FrmBaseDialog
    {
        public bool _CheckBoxes;
        public bool _CanEditTree;
        /// <summary>
        /// When true, confirming raises Boiled instead of closing the form.
        /// </summary>
        public bool _is注册事件;
        public bool _is优化返回值 = true;
        public o_GoodsType _oGoodsType;
        public string _GoodsTypeName;
        /// <summary>
        /// 选中的分类编号AS字符串逗号分割
        /// </summary>
        public string _GoodTypeNums;


        public event BoiledEventHandler Boiled;
        public delegate void BoiledEventHandler(object sender);

        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
            _GoodTypeNums = "";
            _GoodsTypeName = "";
        }

        private void FrmD_选择商品分类_Load(object sender, EventArgs e)
        {
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;
            tree_Menu.Refresh_Tree();
            // Only the first root node and its descendants are visited, so any other root nodes
            // keep their current check state.
            SetNodeState((TreeNode)tree_Menu.Nodes[0], _GoodTypeNums);
        }

        private void FrmD_SelectGoodsType_Shown(object sender, EventArgs e)
        {
            tree_Menu.Focus();
        }

        private bool IsCheckedNode(TreeNode tn, string GoodTypeNums)
        {
            o_GoodsType mo_GoodsType = null;
            if (tn.Tag == null)
                return false;
            else
                mo_GoodsType = (o_GoodsType)tn.Tag;
            // Entries are compared by exact string equality with no trimming: with "01,02" a node
            // numbered "02" is ticked, but with "01, 02" it is not, because that entry is " 02".
            String[] parVal = GoodTypeNums.Split(',');
            string code;
            for (int i = 0; i < parVal.Length; i++)
            {
                if (mo_GoodsType == null)
                    break;
                code = parVal[i];
                if (String.Equals(code.ToString(), mo_GoodsType.分类编号))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 递归设置所有的子节点
        /// </summary>
        private void SetNodeState(TreeNode tn, string GoodTypeNums)
        {
            if (tn == null)
                return;
            tn.Checked = IsCheckedNode(tn, GoodTypeNums);
            foreach (TreeNode itn in tn.Nodes)
                SetNodeState(itn, GoodTypeNums);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_Menu.CheckBoxes == true)
            {
                // An empty result counts as no selection, so the dialog stays open with a message.
                _GoodTypeNums = (string)tree_Menu.GetSelectSQL("分类编号", _is优化返回值);
                if (String.Equals(_GoodTypeNums, ""))
                {
                    System.Windows.Forms.MessageBox.Show("你没有选择分类");
                    return;
                }
            }
            else
            {
                if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
                {
                    System.Windows.Forms.MessageBox.Show("你没有选择分类");
                    return;
                }
                _oGoodsType = (o_GoodsType)tree_Menu.SelectedNode.Tag;
                _GoodsTypeName = (string)tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }
            if (_is注册事件 == true)
            {
                // With no subscriber, confirming does nothing and the form stays open.
                if (Boiled == null)
                    return;
                else
                    Boiled(this);
            }
            else
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // This reads the field, not tree_Menu.CheckBoxes; in checkbox mode a double click only
            // toggles nodes and does not confirm.
            if (_CheckBoxes == false)
                btn_Ok.PerformClick();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (_is注册事件 == true)
            {
                this.Close();
                return;
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tree_Menu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }

    }
}
