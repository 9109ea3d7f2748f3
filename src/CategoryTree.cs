using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Tree of a category table (分类ID, 上级ID, 分类编号, 名称, 序号): one node per row, its Tag the
    /// row's object, children under their 上级ID; the top rows (上级ID 0, e.g. the seeded 全部商品)
    /// are the roots. canEditTree adds a menu to add a sub-category or rename one; AutoChangeState
    /// makes a checked node check or uncheck its sub-nodes.
    /// </summary>
    public abstract class CategoryTree : TreeView
    {
        public bool AutoChangeState { get; set; }

        private bool _canEditTree;

        protected CategoryTree(IContainer container)
        {
            container.Add(this);
        }

        public bool canEditTree
        {
            get { return _canEditTree; }
            set
            {
                _canEditTree = value;
                if (!value)
                {
                    ContextMenuStrip = null;
                    return;
                }
                ContextMenuStrip = new ContextMenuStrip();
                ContextMenuStrip.Items.Add("新增下级分类", null, (s, e) => 编辑(true));
                ContextMenuStrip.Items.Add("修改分类", null, (s, e) => 编辑(false));
            }
        }

        /// <summary>The categories, in the order they are shown.</summary>
        protected abstract object[] 读取分类();

        /// <summary>Opens the category dialog (new under 上级, or edit the node's own); the object to save, or null.</summary>
        protected abstract object 打开编辑(bool isNew, object 上级, int 分类ID);

        /// <summary>Writes a new (分类ID 0) or changed category.</summary>
        protected abstract void 保存(object o);

        internal static object 取值(object o, string 名)
        {
            return o.GetType().GetProperty(名).GetValue(o, null);
        }

        /// <summary>Rebuilds the nodes; the selected category stays selected.</summary>
        public void Refresh_Tree()
        {
            Refresh_Tree(SelectedNode == null || SelectedNode.Tag == null ? 0 : (int)取值(SelectedNode.Tag, "分类ID"));
        }

        private void Refresh_Tree(int 选中ID)
        {
            BeginUpdate();
            Nodes.Clear();
            Dictionary<int, TreeNode> 节点 = new Dictionary<int, TreeNode>();
            object[] all = 读取分类() ?? new object[0];
            foreach (object o in all)
            {
                节点[(int)取值(o, "分类ID")] = new TreeNode((string)取值(o, "名称")) { Tag = o };
            }
            foreach (object o in all)
            {
                TreeNode 上级;
                TreeNode n = 节点[(int)取值(o, "分类ID")];
                (节点.TryGetValue((int)取值(o, "上级ID"), out 上级) ? 上级.Nodes : Nodes).Add(n);
            }
            if (Nodes.Count > 0) Nodes[0].Expand();
            TreeNode 选中;
            SelectedNode = 节点.TryGetValue(选中ID, out 选中) ? 选中 : null;
            EndUpdate();
        }

        /// <summary>The names from the root down to the node, joined by PathSeparator.</summary>
        public string getFullPathName(TreeNode node)
        {
            return node.FullPath;
        }

        /// <summary>
        /// The field (e.g. 分类编号) of the checked nodes, comma-separated ("" when none). With
        /// optimize, a node under a checked node is left out: its code starts with the upper one's.
        /// </summary>
        public string GetSelectSQL(string field, bool optimize)
        {
            List<string> list = new List<string>();
            选中(Nodes, field, optimize, list);
            return string.Join(",", list.ToArray());
        }

        private void 选中(TreeNodeCollection nodes, string field, bool optimize, List<string> list)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Checked && n.Tag != null)
                {
                    list.Add(Convert.ToString(取值(n.Tag, field)));
                    if (optimize) continue;
                }
                选中(n.Nodes, field, optimize, list);
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (AutoChangeState && e.Action != TreeViewAction.Unknown) 设下级(e.Node);
        }

        private static void 设下级(TreeNode node)
        {
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = node.Checked;
                设下级(n);
            }
        }

        private void 编辑(bool isNew)
        {
            TreeNode n = SelectedNode;
            if (n == null || n.Tag == null) return;
            object o = 打开编辑(isNew, n.Tag, (int)取值(n.Tag, "分类ID"));
            if (o == null) return;
            保存(o);
            Refresh_Tree((int)取值(o, "分类ID"));
        }
    }

    /// <summary>The goods categories (商品分类); node Tag is o_GoodsType.</summary>
    public class GoodsTree : CategoryTree
    {
        public GoodsTree(IContainer container) : base(container) { }

        public object db_grTop { get; set; }

        public void Init()
        {
            Refresh_Tree();
        }

        protected override object[] 读取分类()
        {
            return Parameters.Dal.Many<Parameters.o_GoodsType>("商品分类", "order by 序号, 分类编号");
        }

        protected override object 打开编辑(bool isNew, object 上级, int 分类ID)
        {
            using (FrmD_GoodType f = new FrmD_GoodType { _isNew = isNew, _ParentType = (Parameters.o_GoodsType)上级, _EditTypeID = 分类ID })
            {
                return f.ShowDialog() == DialogResult.OK ? f._oGoodsType : null;
            }
        }

        protected override void 保存(object o)
        {
            Parameters.o_GoodsType t = (Parameters.o_GoodsType)o;
            if (t.分类ID == 0) t.分类ID = Parameters.Dal.Insert("商品分类", t);
            else Parameters.Dal.Update("商品分类", t, "分类ID", t.分类ID);
        }
    }

    /// <summary>The customer categories (顾客分类); node Tag is o_CustomerTree.</summary>
    public class CustomerTree : CategoryTree
    {
        public CustomerTree(IContainer container) : base(container) { }

        protected override object[] 读取分类()
        {
            return Parameters.Dal.Many<Parameters.o_CustomerTree>("顾客分类", "order by 序号, 分类编号");
        }

        protected override object 打开编辑(bool isNew, object 上级, int 分类ID)
        {
            using (FrmD_CustomerTree f = new FrmD_CustomerTree { _isNew = isNew, _ParentType = (Parameters.o_CustomerTree)上级, _EditTypeID = 分类ID })
            {
                return f.ShowDialog() == DialogResult.OK ? f._oCustomerTree : null;
            }
        }

        protected override void 保存(object o)
        {
            Parameters.o_CustomerTree t = (Parameters.o_CustomerTree)o;
            if (t.分类ID == 0) t.分类ID = Parameters.Dal.Insert("顾客分类", t);
            else Parameters.Dal.Update("顾客分类", t, "分类ID", t.分类ID);
        }
    }
}
