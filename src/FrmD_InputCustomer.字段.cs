/*
 * Declares the widgets and state of a customer-entry dialog, and releases its component container
 * when the dialog is disposed. Warning 1591, which reports public members with no XML
 * documentation, is turned off for this whole file and turned back on at its end. The public
 * fields can be read or set by any code that holds the form. The private fields keep state inside
 * the dialog.
 */
#pragma warning disable 1591

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// None of these control fields has an initializer, so each one is null until it is
        /// assigned. Labels and inputs mostly come in pairs that share a suffix, such as lb_拼音码 and
        /// txt_拼音码.
        /// </summary>
        private System.Windows.Forms.Label lb_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_证件号码;
        private Frame.TextNumBox txt_证件号码;
        private System.Windows.Forms.Label lb_顾客类型;
        private System.Windows.Forms.Label lb_积分;
        private Frame.TextNumBox txt_积分;
        private System.Windows.Forms.Label lb_应收额;
        private Frame.TextNumBox txt_应收额;
        private System.Windows.Forms.Label lb_开户日期;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private System.Windows.Forms.Label lb_顾客地址;
        private Frame.TextNumBox txt_顾客地址;
        private System.Windows.Forms.Label lb_顾客备注;
        private Frame.TextNumBox txt_顾客备注;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_所属区域;
        private Frame.TextNumBox txt_期初应收额;
        private System.Windows.Forms.Label lb_期初应收额;
        /// <summary>
        /// Because this field is typed as MyComboBox rather than a text box, code that reads or
        /// writes it has to use that type's members.
        /// </summary>
        private MyComboBox cb_顾客类型;
        private System.Windows.Forms.Label lb_折扣;
        /// <summary>
        /// The txt_ prefix does not mean a text box here. This field is a LableLine, so TextNumBox
        /// members cannot be assumed on it.
        /// </summary>
        private Frame.MyControls.LableLine txt_折扣;
        private System.Windows.Forms.CheckBox chk_是否允许欠款;
        private System.Windows.Forms.CheckBox chk_已停用;
        /// <summary>
        /// The txt_ prefix is misleading here too: this field is declared as a MyComboBox, not a
        /// TextNumBox.
        /// </summary>
        private MyComboBox txt_所属区域;
        private System.Windows.Forms.Label lb_默认顾客;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        /// <summary>
        /// These four columns are declared as plain DataGridViewTextBoxColumn fields. Nothing in
        /// this file ties them to dgv_Main.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private Frame.TextNumBox txt_预收款;
        private System.Windows.Forms.Label lb_预收款;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        /// <summary>
        /// Like txt_折扣, this field is a LableLine in spite of its txt_ prefix.
        /// </summary>
        private Frame.MyControls.LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_选定价格;
        /// <summary>
        /// These four ComboItem fields are declared next to cb_选定价格. Nothing in this file adds them
        /// to that combo box.
        /// </summary>
        private DevComponents.Editors.ComboItem 售价;
        private DevComponents.Editors.ComboItem 参考售价1;
        private DevComponents.Editors.ComboItem 参考售价2;
        private DevComponents.Editors.ComboItem 参考售价3;
        private Frame.TextNumBox txt_传真;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_QQ;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_Email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private MyComboBox cb_默认业务员;
        private System.Windows.Forms.Label label11;
        private MyComboBox cb_默认付款方式;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label label9;
        private Frame.TextNumBox txt_累计积分;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_累计消费金额;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款限额;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chk_是否积分;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_开户日期;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label label16;
        private Frame.TextNumBox txt_期初预收额;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// These four fields are public, so code outside the dialog can read or change them
        /// directly.
        /// </summary>
        public string _strOperatorType;
        public Parameters.o_Customer _oCustomer;
        public string _CustomerTreeNumber;
        public string _CustomerTreeText;
        private string _strObjectName;
        private string _str顾客ID;
        /// <summary>
        /// This bool has no initializer, so it is false until some code sets it.
        /// </summary>
        private bool _IsHave_顾客类型编辑权;
        /// <summary>
        /// This list has no initializer here, so it is null until something assigns it. Code that
        /// reads it must allow for null.
        /// </summary>
        private System.Collections.Generic.List<Parameters.o_CustomerAppend> ListCustomerAppend;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true, which is the explicit
            // Dispose path. When disposing is false, this block is skipped.
            if (disposing)
            {
                // The container may never have been created, because the field starts as null.
                // Calling Dispose on a null container would throw.
                if (components != null)
                {
                    // Disposing the container also disposes every component that was added to it.
                    components.Dispose();
                }
            }
            // The base call runs whatever the value of disposing, so the dialog's base class
            // always gets to do its own cleanup.
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591
