using System.Windows.Forms;
using System.Data.SqlClient; 
using Frame;
using Frame.MyClass;
using Parameters;
using RightManage;
using Frame.MyControls; 
using 单据管理.Shared; 
using Frame.Common; 
using Common.Class; 

namespace Common
{ 
    public partial class FrmD_合并 : FrmBaseDialog
    {

        /// <summary>
        /// Container for designer-created non-visual components; it stays null when the form has
        /// none, which Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region 界面控件定义、销毁
        //释放资源
        protected override void Dispose(bool disposing)
        {
            // Disposing is true only on an explicit Dispose call; on the finalizer path other
            // managed objects may already be finalized, so components are released only here. The
            // null check covers a form that never created a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must run on both paths so the form's window handle and its child
            // controls are freed as well.
            base.Dispose(disposing);
        }
        #endregion



        #region 变量定义
        public o_Goods _oGoods_当前商品;//要转换的商品信息 
        public o_Lib _oLib;//当前出入库的仓库信息
        public o_NowLib nowLib;//当前仓库的库存显示配置
        /// <summary>
        /// Filled from the conversion-ratio settings page; it applies to whichever parent item is
        /// selected there.
        /// </summary>
        private o_GoodsBili _oGoodsBili;//当前选择的商品换算比例对象,在换算率设置页面
        /// <summary>
        /// The merge target; it is set once a parent item is picked and stays null until then.
        /// </summary>
        private o_Goods _oGoods_上级商品;
        //是否有看历史进价、利润的权限 20200615
        private bool _IsHave_进价利润查看权 = UclsPublicLogic.Get进价利润查看权();
        #endregion

        private Frame.MyControls.LableLine txt_合并后数量;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_单位_上级商品;
        private System.Windows.Forms.Label lb_合并后数量说明;
        private Frame.TextNumBox txt_拆分比例;
        private Frame.TextNumBox txt_合并数量;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private System.Windows.Forms.Label lb_合并数量;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private DevComponents.DotNetBar.PanelEx panel_设置转换规则;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private MyComboBox cb_仓库_当前商品;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_上级商品;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lb_说明_选择上级商品;
        private Frame.MyControls.LableLine lb_拆分比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑上级商品;
        private System.Windows.Forms.Label lb_当前商品_单位;
        private System.Windows.Forms.CheckBox chk_指定批次;
    }
}
