/*
 * Holds the control fields and state of a supplier dialog derived from FrmBaseDialog, and releases
 * its component container when the form is disposed. The public _strOperatorType and _oSupplier
 * fields start empty and null, so callers set them before the dialog uses them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Container for components owned by the form; it is released only through Dispose below
        /// and may be null if nothing was added to it.
        /// </summary>
        private IContainer components;
        private Label lb_Msg;
        private TextNumBox txt_拼音码;
        private Label lb_拼音码;
        private Label lb_名称;
        private TextNumBox txt_名称;
        private Label lb_地址;
        private TextNumBox txt_地址;
        private Label lb_联系人;
        private TextNumBox txt_联系人;
        private Label lb_联系电话;
        private TextNumBox txt_联系电话;
        private TextNumBox txt_供应商备注;
        private Label lb_供应商备注;
        private Label lb_应付额;
        private TextNumBox txt_应付额;
        private Label lb_期初应付额;
        private TextNumBox txt_期初应付额;
        private CheckBox chk_已停用;
        private CheckBox chk_默认供应商;
        private Label label1;
        private MyComboBox txt_供应商分类;
        private Label label3;
        private Label label2;
        private btn_SmallDoc btn_小资料;
        private TextNumBox txt_税号;
        private TextNumBox txt_帐号;
        private Label label5;
        private Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_供应商资料;
        private DevComponents.DotNetBar.TabItem tabItem_供应商资料;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DataGridViewTextBoxColumn 信息ID;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 信息;
        private Label lb_预付款;
        private TextNumBox txt_预付款;
        private Label label6;
        private Label label7;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_默认付款方式;
        private Label label8;
        private TextNumBox txt_联系电话2;
        private Label label9;
        private Label label10;
        private TextNumBox txt_采购折扣;
        private Label label11;
        private TextNumBox txt_期初预付额;
        private Label label12;
        private Label label13;
        private Label label14;

        /// <summary>
        /// 类型，分：新增（New）、修改 (Modify)，打开（Open）
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// 供应商对象
        /// </summary>
        public o_Supplier _oSupplier = null;
        string _strObjectName = "CompeteSup."; //操作注册表使用的类名
        /// <summary>
        /// Starts as null, so any code that reads it must cope with no supplier ID having been set.
        /// </summary>
        string ID_供应商 = null;
        /// <summary>
        /// Declared without an initializer, so it stays null until assigned; enumerating it before
        /// then throws.
        /// </summary>
        List<o_SupplierAppend> ListSupplierAppend;


        /// <summary>
        /// When disposing is true (an explicit Dispose call), the owned components are released;
        /// when false (finalizer path), managed objects are left alone, as the dispose pattern
        /// requires.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths and after the local cleanup, so the base form always releases its
            // own resources too.
            base.Dispose(disposing);
        }
    }
}
