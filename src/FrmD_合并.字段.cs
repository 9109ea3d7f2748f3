/*
 * Part of the FrmD_合并 dialog that releases its designer components on disposal and holds the
 * goods, warehouse, stock-display and ratio state the dialog works on.
 */
using System.Windows.Forms;
using System.Data.SqlClient; 
using Frame;
using Parameters;
using Frame.MyControls; 

namespace Common
{ 
    public partial class FrmD_合并 : FrmBaseDialog
    {


        #region 界面控件定义、销毁
        //释放资源
        protected override void Dispose(bool disposing)
        {
            // Components are released only on managed disposal, and the null check covers a form
            // that holds no designer components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        #region 变量定义
        public o_Goods _oGoods_当前商品;//要转换的商品信息 
        public o_Lib _oLib;//当前出入库的仓库信息
        public o_NowLib nowLib;//当前仓库的库存显示配置
        private o_GoodsBili _oGoodsBili;//当前选择的商品换算比例对象,在换算率设置页面
        private o_Goods _oGoods_上级商品;
        //是否有看历史进价、利润的权限 20200615
        private bool _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("财务售价成本权限v2.2.1", "进价利润查看权");
        #endregion

    }
}
