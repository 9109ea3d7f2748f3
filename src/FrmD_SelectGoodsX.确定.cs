using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 商品列的序号 (dgv_Goods: 商品ID, 商家编码, 总数量)
        /// </summary>
        enum _enumGoods { gid = 0, 货号 = 2, 库存 = 6 }

        /// <summary>
        /// 确定: 返回选中的商品及库存批次
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Goods.CurrentRow == null)
                return;
            _oGoods = biz_Goods.Query_oByID(Convert.ToString(dgv_Goods.CurrentRow.Cells["商品ID"].Value));
            _oNowLib = dgv_NowLib.CurrentRow == null ? null : dgv_NowLib.CurrentRow.Tag as o_NowLib;
            if (_oGoods != null)
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 按编码/名称或分类树查询商品 (前100名、前1000名或全部)
        /// </summary>
        void Refresh_商品资料列表()
        {
            if (_rule == null)
                return;
            string sWhere = rb_按编码.Checked && rb_按编码.Text == "按名称" ? " and (品名 like @p0 or 拼音码 like @p0)" : get_商品属性条件();
            string sLimit = cb_数量显示类型.SelectedIndex == 2 ? "" : cb_数量显示类型.SelectedIndex == 1 ? " limit 1000" : " limit 100";
            dgv_Goods.DataSource = Dal.Db.GetTable("select * from V_Goods where 已停用 = 0" + sWhere + " order by 商品编码" + sLimit, "%" + txt_编码.Text.Trim() + "%");
        }

        /// <summary>
        /// 当前商品的库存批次 (设了仓库时只列该仓库), 及打开着的商品图片
        /// </summary>
        void refresh_当前库存列表及图片()
        {
            string sID = dgv_Goods.CurrentRow == null ? "0" : Convert.ToString(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            dgv_NowLib.DataSource = Dal.Db.GetTable("select * from V_office_Stock where 商品ID = @p0 and 数量 <> 0 and (@p1 < 1 or 仓库ID = @p1) order by 库存ID", sID, _rule == null ? 0 : _rule.uf_get_CurrentLibID());
            foreach (DataGridViewRow row in dgv_NowLib.Rows)
                row.Tag = Dal.Map<o_NowLib>(((DataRowView)row.DataBoundItem).Row);
            dgv_NowLib_SelectionChanged(null, null);
            if (_FrmD_商品图片 != null)
                _FrmD_商品图片.Show_图片(sID);
        }

        object F_获取默认设置(string key)
        {
            return CommonX.LoadReg("SettingFile", "SettingSection", key, 0);
        }

        /// <summary>
        /// 含通配符 * 时按去掉 * 后的文字查询
        /// </summary>
        bool IsValidRegex(string str)
        {
            return str.Contains("*");
        }

        string RemoveRegex(string str)
        {
            return str.Replace("*", "");
        }
    }
}
