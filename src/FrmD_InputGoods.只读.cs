/*
 * Puts the goods input dialog into a view-only state by hiding the confirm and helper buttons and
 * disabling editing controls.
 */
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using System.Drawing.Imaging;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        //设置窗口是否只读
        private void set窗口为只读()
        {
            btn_Ok.Visible = false;
            lb_Caption.Text = "查看";
            tabControlPanel1.Enabled = false;
            btn_删除图片.Enabled = false;
            // These copy the panel's Enabled value, so they must run after it is set to false;
            // placed earlier, they would keep its previous state.
            btn_选择图片.Enabled = tabControlPanel1.Enabled;
            txt_副单位比率.Enabled = tabControlPanel1.Enabled;
            chk_是否特价商品.Enabled = tabControlPanel1.Enabled;
            chk_已停用.Enabled = tabControlPanel1.Enabled;
            cb_副单位.Enabled = tabControlPanel1.Enabled;
            cb_单位.Enabled = tabControlPanel1.Enabled;

            btn_小资料.Visible = btn_多条码.Visible = btn_商品分类.Visible = false;
        }
    }
}
