/*
 * Holds the state and controls of a goods-entry dialog that derives from FrmBaseDialog and mixes
 * standard WinForms controls with DevComponents DotNetBar controls and the Frame library's
 * TextNumBox, MyComboBox and LableLine. The public fields _strOperatorType, _oGoods,
 * _GoodsTypeNumber, _GoodsTypeName, chk_设置上级商品 and chk_设置下级商品 can be read and set from outside the
 * class, while every other field is private. Dispose releases the components container first and
 * then hands off to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;


using Frame;


using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// 控制选项 : 新增or修改
        /// </summary>
        public string _strOperatorType;

        /// <summary>
        /// 商品的参数对像
        /// </summary>
        public o_Goods _oGoods;

        /// <summary>
        /// 选择的商品分类的编码
        /// </summary>
        public string _GoodsTypeNumber;

        /// <summary>
        /// 选择的商品分类的名称
        /// </summary>
        public string _GoodsTypeName;

        /// <summary>
        /// 商品的id值
        /// </summary>
        private string _ID_商品;

        /// <summary>
        /// 是否保存图片
        /// </summary>
        private bool _Is_保存图片;
        /// <summary>
        ///  判断是修改图片还是新增
        /// </summary>
        private string _Is_新增or修改图片 = Constant.operatorType_Add;

        private string _sPicType;
        /// <summary>
        /// Dispose(true) disposes this container only when it is not null, so the field may stay
        /// unassigned without causing a NullReferenceException.
        /// </summary>
        private IContainer components;
        private Label lb_Msg;
        private TextNumBox txt_品名;
        private Label lb_品名;
        private Label lb_分类;
        private Label lb_拼音码;
        private TextNumBox txt_拼音码;
        private Label lb_条码;
        private TextNumBox txt_条码;
        private Label lb_规格;
        private TextNumBox txt_规格;
        private Label lb_单位;
        private Label lb_零售价;
        private TextNumBox txt_零售价;
        private Label lb_参考售价;
        private TextNumBox txt_参考售价;
        private Label lb_特价;
        private TextNumBox txt_特价;
        private Label lb_预警下限;
        private TextNumBox txt_预警下限;
        private Label lb_品牌;
        private Label lb_商品备注;
        private DevComponents.DotNetBar.ButtonX btn_多条码;

        private CheckBox chk_已停用;
        /// <summary>
        /// This int field has no initializer, so it starts at 0 until code assigns it.
        /// </summary>
        private int default不计算库存;
        private CheckBox chk_是否特价商品;
        private MyComboBox cb_单位;
        private btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private Frame.MyControls.LableLine txt_商品分类;
        private MyComboBox cb_副单位;
        private Label lb_副单位;
        private TextNumBox txt_副单位比率;
        private Panel panel_副单位;
        private Label label3;
        private Label lb_主单位;
        private Label label1;
        private Panel panel_进价;
        private Label lb_最新进价;
        private Label label4;
        private MyComboBox cb_品牌;
        private btn_SmallDoc btn_SmallDoc1;
        private TextNumBox txt_普通限价;
        private Label label6;
        private TextNumBox txt_最低限价;
        private Label label5;
        private TextNumBox txt_默认进价;
        private Label label7;
        private Label label9;


        /// <summary>
        /// This flag has no initializer, so it starts as false.
        /// </summary>
        private bool _是否启用序列号管理;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private PictureBox pic_商品;
        private Label label2;
        private Label label8;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private CheckBox chk_不计算库存;
        private TextNumBox txt_参考售价2;
        private Label label10;
        private TextNumBox txt_参考售价3;
        private Label label11;
        private Label label12;
        private TextNumBox txt_商品折扣;
        private Label lab商品折扣提示;
        private LinkLabel lb_关于售价;
        /// <summary>
        /// These two o_GoodsBili references start as null, so any code reading them must handle the
        /// unassigned case.
        /// </summary>
        private Parameters.o_GoodsBili _oGoodsBili_上级;
        private Parameters.o_GoodsBili _oGoodsBili_下级;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_设置多单位;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label lb_品名_当前商品;
        private Label label19;
        private Label label18;
        private Label label17;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private Label label24;
        private Label label21;
        private Label label23;
        private Label label22;
        private Label label20;
        private Label label15;
        private Label lb_换算说明_上级商品;
        private TextNumBox txt_换算比例_上级商品;
        private Label txt_单位2_当前商品;
        private TextNumBox txt_换算比例_下级商品;
        private Label lb_单位2_下级商品;
        private Label lb_换算说明_下级商品;
        private TextNumBox txt_规格_上级商品;
        private TextNumBox txt_售价_上级商品;
        private TextNumBox txt_售价_下级商品;
        private TextNumBox txt_规格_下级商品;
        private MyComboBox cb_单位_上级商品;
        private btn_SmallDoc btn_编辑单位_上级商品;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private MyComboBox cb_单位_下级商品;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_选择下级商品;
        private Label label16;
        private Label label26;
        private Label label25;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_上级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_下级商品;
        private Label lb_关于多单位的说明;
        private Frame.TextNumBox txt_商品备注;
        /// <summary>
        /// A bool field would default to false anyway, so this explicit initializer does not change
        /// the starting value.
        /// </summary>
        private bool _is_正在初始化多单位显示=false;
        /// <summary>
        /// This flag also starts as false.
        /// </summary>
        private bool _is_切换过_多单位分页=false;
        /// <summary>
        /// This counter starts at 0 for each new dialog instance, because it is an instance field
        /// rather than a static one.
        /// </summary>
        private int int_递归循环次数=0;
        private Frame.TextNumBox txt_积分金额;
        private System.Windows.Forms.Label label13;
        private Label label14;
        private Frame.TextNumBox txt_商家编码;
        private Label label27;
        /// <summary>
        /// These two check boxes are public, unlike the other controls, so code outside the form
        /// can read or change their state directly.
        /// </summary>
        public CheckBox chk_设置上级商品;
        public CheckBox chk_设置下级商品;
        private CheckBox chk_启用序列号;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing is true when Dispose is called explicitly and false when the runtime
            // finalizer calls it, so managed objects such as components are released only in the
            // explicit case.
            if (disposing && components != null)
            {
                // Disposing the container also disposes every component added to it, so those
                // components need no separate cleanup here.
                components.Dispose();
            }
            // This call runs in both the disposing and finalizer cases, so FrmBaseDialog and Form
            // still release their own resources, and it comes after the container has been
            // disposed.
            base.Dispose(disposing);
        }
    }
}
