/*
 * Shows a customer category tree in a dialog and hands the chosen categories back through public
 * fields. On Load, the tree takes the checkbox and edit settings from the fields, refreshes, and
 * checks nodes listed in _CustomerTreeNums. OK collects the result. In checkbox mode it reads
 * category numbers from the tree. Otherwise it takes the selected node's tag and full path name.
 * When _is注册事件 is set, OK raises Boiled instead of closing, so the caller can react while the
 * dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_SelectCustomerTree : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Copied into the tree only on Load, so set it before the form is shown.
        /// </summary>
        public bool _CheckBoxes = false;
        public bool _CanEditTree = false;
        public bool _is注册事件 = false;
        public bool _is优化返回值 = true;

        public delegate void BoiledEventHandler(object sender);
        public event BoiledEventHandler Boiled;
        public Parameters.o_CustomerTree _oCustomerTree = null;

        public string _CustomerTreeName = ""; //返回值1
        /// <summary>
        /// Read on Load to pre-check nodes, then overwritten by OK in checkbox mode.
        /// </summary>
        public string _CustomerTreeNums = ""; //返回值2

        private System.ComponentModel.IContainer components = null;

        public FrmD_SelectCustomerTree()
        {
            InitializeComponent();
        }

        private void FrmD_选择顾客分类_Load(object sender, EventArgs e)
        {
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;
            tree_Menu.Refresh_Tree();
            // Only the first root node and its descendants are visited, and the tree must have at
            // least one root node here.
            this.SetNodeState(tree_Menu.Nodes[0], this._CustomerTreeNums);
        }

        private bool IsCheckedNode(TreeNode tn, string CustomerTreeNums)
        {
            bool value = false;

            if (tn.Tag == null)
            {
                return false;
            }
            else
            {
                Parameters.o_CustomerTree CT = (Parameters.o_CustomerTree)tn.Tag;

                // Matching is exact string equality with no trimming, so "3, 5" yields " 5", which
                // does not match a node numbered "5".
                string[] Nums = CustomerTreeNums.Split(new char[] { ',' });
                for (int i = 0; i < Nums.Length; i++)
                {
                    string nums = Nums[i];
                    if (CT != null)
                    {
                        if (nums == CT.分类编号)
                        {
                            value = true;
                            break;
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Walks depth-first and assigns Checked on every node, so unlisted nodes are explicitly
        /// unchecked.
        /// </summary>
        private void SetNodeState(TreeNode tn, string CustomerTrees)
        {
            if (tn != null)
            {
                tn.Checked = IsCheckedNode(tn, CustomerTrees);
            }
            else
            {
                return;
            }

            foreach (TreeNode item in tn.Nodes)
            {
                SetNodeState(item, CustomerTrees);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_Menu.CheckBoxes == true)
            {
                this._CustomerTreeNums = tree_Menu.GetSelectSQL("分类编号", _is优化返回值);

                // An empty selection keeps the dialog open after the message.
                if (this._CustomerTreeNums == "")
                {
                    MessageBox.Show("你还没有选择分类！");
                    return;
                }
            }
            else
            {
                // Nodes without a tag cannot be chosen in single-select mode.
                if (this.tree_Menu.SelectedNode == null)
                {
                    MessageBox.Show("请选择分类！");
                    return;
                }
                else if (this.tree_Menu.SelectedNode.Tag == null)
                {
                    MessageBox.Show("请选择分类！");
                    return;
                }
                else
                {
                    _oCustomerTree = (Parameters.o_CustomerTree)tree_Menu.SelectedNode.Tag;
                }

                // The name is filled only in single-select mode, and _CustomerTreeNums is left as
                // it was.
                this._CustomerTreeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }

            //如果有注册事件，就执行一次注册事件
            if (_is注册事件)
            {
                // With no subscriber, OK does nothing further and the dialog stays open.
                if (Boiled != null)
                {
                    Boiled(this);
                }
                return;
            }

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click acts as OK only in single-select mode.
            if (_CheckBoxes == false)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Event-driven use closes without setting DialogResult explicitly.
            if (_is注册事件)
            {
                this.Close();
                return;
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// btn_Ok's DialogResult is None and AcceptButton is null, so the form closes only when
        /// btn_Ok_Click validates and sets DialogResult itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_Menu = new Common.CustomerTree(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
            this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(371, 40);
            this.lb_Caption.Text = "选择顾客分类";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(274, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(371, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new System.Drawing.Size(371, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(9, 6);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(353, 376);
            this.tree_Menu.TabIndex = 6;
            this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
            // 
            // FrmD_SelectCustomerTree
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(371, 472);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectCustomerTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择顾客分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CustomerTree tree_Menu;
        #endregion

    }
}
