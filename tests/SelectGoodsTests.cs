using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class SelectGoodsTests
    {
        /// <summary>A goods item (零售价 15, 最近售价 12, 最近进价 7.5) in the category, with a lot B1 of 5 at the cost when it is above 0.</summary>
        static int Goods(string code, string type, decimal cost)
        {
            TestDb.Execute("insert into 商品档案 (商品编码, 品名, 单位, 分类编号, 零售价, 最近售价, 最近进价) values (@p0, @p0, '瓶', @p1, 15, 12, 7.5)", code, type);
            int id = Convert.ToInt32(TestDb.Scalar("select 商品ID from 商品档案 where 商品编码 = @p0", code));
            if (cost > 0) TestDb.Execute("insert into 库存 (商品ID, 仓库ID, 批号, 进价, 数量) values (@p0, 1, 'B1', @p1, 5)", id, cost);
            return id;
        }

        /// <summary>The selector as a document opens it, finding the code; batch adding into dgv when given.</summary>
        static FrmD_SelectGoodsX Open(string code, string kind = "", DataGridView dgv = null)
        {
            var f = new FrmD_SelectGoodsX();
            f._Do_恢复窗口参数初始值();
            f.set_窗口功能类型(kind == "销售出库" ? enum_选择商品类型.销售出库 : enum_选择商品类型.商品资料);
            f.set_仓库ID(1);
            if (dgv != null) f.set_批量添加(ref dgv, kind);
            f.Show();
            Ui.Get<RadioButton>(f, "rb_按编码").Checked = true;
            Ui.Get<Control>(f, "txt_编码").Text = code;
            return f;
        }

        static DataGridView Grid()
        {
            var dgv = new DataGridView();
            foreach (string c in "商品ID 货号 编号 类别 品名 属性 单位 内码 箱装数 单价 最近进价 默认折扣 折扣 价格 进价 数量 金额 成本金额 批号 库房ID 库房 库房类型 赠品".Split(' ')) dgv.Columns.Add(c, c);
            return dgv;
        }

        /// <summary>Double-clicks the goods; in the batch-add dialog types into the boxes (name, text, ...) and presses OK (closing it if it stays open). Gives the messages.</summary>
        static List<string> Add(FrmD_SelectGoodsX f, params string[] typed)
        {
            return Ui.Run(() => Ui.Call(f, "dgv_Goods_CellDoubleClick", f, null), w =>
            {
                if (!(w is FrmD_批量添加商品)) return;
                for (int i = 0; i < typed.Length; i += 2)
                {
                    var box = Ui.Get<TextBoxBase>(w, typed[i]);
                    if (!box.ReadOnly) box.Text = typed[i + 1];
                }
                w.BeginInvoke((Action)(() =>
                {
                    Ui.Click(w, "btn_Ok");
                    if (w.DialogResult != DialogResult.OK) w.DialogResult = DialogResult.Cancel;
                }));
            });
        }

        static object[] Cells(DataGridView dgv, params string[] names)
        {
            return names.Select(n => dgv.Rows[0].Cells[n].Value).ToArray();
        }

        [Fact]
        public void TheSelectorFindsGoodsByCodeAndCategoryAndReturnsTheGoodsAndLot()
        {
            string u = Guid.NewGuid().ToString("N").Substring(0, 8), type = "01" + u;
            TestDb.Execute("insert into 商品分类 (上级ID, 分类编号, 名称) values (1, @p0, @p0)", type);
            int id = Goods("G" + u, type, 8);
            var f = Open("G" + u);
            var goods = Ui.Get<DataGridView>(f, "dgv_Goods");
            Assert.Equal(id, goods.Rows.Cast<DataGridViewRow>().Single().Cells["商品ID"].Value);
            Ui.Click(f, "btn_Ok");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(new object[] { id, "B1" }, new object[] { f._oGoods.商品ID, f._oNowLib.t_批号 });

            f = Open("");
            Ui.Get<RadioButton>(f, "rb_按分类树").Checked = true;
            Assert.True(Ui.Get<DataGridView>(f, "dgv_Goods").Enabled);
            var tree = Ui.Get<TreeView>(f, "Tree_Goods");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((o_GoodsType)n.Tag).分类编号 == type);
            Assert.Equal(id, Ui.Get<DataGridView>(f, "dgv_Goods").Rows.Cast<DataGridViewRow>().Single().Cells["商品ID"].Value);
        }

        [Fact]
        public void BatchAddAppendsAPurchaseLineAndASaleLine()
        {
            string code = "G" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = Goods(code, "01", 8);
            DataGridView dgv = Grid();
            Add(Open(code, "采购入库", dgv), "txt_数量_入库", "3");
            Assert.Equal(new object[] { id, code, 7.5m, 3m, 22.5m }, Cells(dgv, "商品ID", "编号", "进价", "数量", "金额"));

            dgv = Grid();
            Add(Open(code, "销售出库", dgv), "txt_数量_出库", "2");
            Assert.Equal(new object[] { id, 12m, 2m, 24m, 8m, 16m, "B1" }, Cells(dgv, "商品ID", "价格", "数量", "金额", "进价", "成本金额", "批号"));

            // Never sold (最近售价 0): the price is typed in, as operator 1 may change it.
            TestDb.Execute("update 商品档案 set 最近售价 = 0 where 商品ID = @p0", id);
            dgv = Grid();
            Add(Open(code, "销售出库", dgv), "txt_单价_出库", "13", "txt_数量_出库", "1");
            Assert.Equal(new object[] { id, 13m, 1m }, Cells(dgv, "商品ID", "价格", "数量"));

            // An order line of goods with serial numbers holds one piece, and its amount is that piece's.
            TestDb.Execute("update 商品档案 set 是否启用序列号 = 1 where 商品ID = @p0", id);
            dgv = new DataGridView();
            foreach (string c in "商品名称 条码 产地 单价 进价 数量 金额 价格 市场价".Split(' ')) dgv.Columns.Add(c, c);
            var order = Open(code, "采购订单", dgv);
            order._IS清空商品ID为空 = false;
            Add(order, "txt_价格_订单", "2.5", "txt_数量_订单", "4");
            Assert.Equal(new object[] { 1, 2.5m }, Cells(dgv, "数量", "金额"));
        }

        [Fact]
        public void ASaleBelowCostWithoutThePriceRightsOrBeyondStockAndGoodsWithoutStockAreNotAdded()
        {
            string u = "G" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Goods(u + "a", "01", 15);
            Goods(u + "b", "01", 8);
            Goods(u + "c", "01", 0);
            DataGridView dgv = Grid();
            // Operator 2 has operator 1's rights but the two price rights: the price 12 (below cost 15) can't be changed and is refused.
            TestDb.Execute("insert ignore into 操作员权限 select '2', 模块, 权限 from 操作员权限 where 操作员ID = '1' and 权限 not in ('低于进价销售权', '修改销售价权')");
            Frame.global_Set.sNowOperatorID = "2";
            var refused = Add(Open(u + "a", "销售出库", dgv), "txt_单价_出库", "20", "txt_数量_出库", "1");
            Frame.global_Set.sNowOperatorID = "1";
            Assert.Equal(new[] { "售价低于进价，您没有低于进价销售的权限！" }, refused);
            Assert.StartsWith("操作失败:原因:\n库存不足", Add(Open(u + "b", "销售出库", dgv), "txt_数量_出库", "9").Single());
            Assert.Equal(new[] { "库存为零，无法调库！  " }, Add(Open(u + "c", "销售出库", dgv), "txt_数量_出库", "1"));
            Assert.Equal(0, dgv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }
    }
}
