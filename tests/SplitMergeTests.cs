using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>Split, merge, cost price and the picture window (FrmD_拆分, FrmD_合并, FrmD_成本调价, FrmD_商品图片).</summary>
    public class SplitMergeTests
    {
        /// <summary>A new goods item of that name and unit, with the stock given at cost 10 in warehouse 1.</summary>
        static o_Goods Goods(string name, string unit, decimal stock)
        {
            TestDb.Execute("insert into 商品档案 (品名, 单位) values (@p0, @p1)", name, unit);
            int id = Convert.ToInt32(TestDb.Scalar("select max(商品ID) from 商品档案 where 品名 = @p0", name));
            if (stock != 0) TestDb.Execute("insert into 库存 (商品ID, 仓库ID, 进价, 数量) values (@p0, 1, 10, @p1)", id, stock);
            return biz_Goods.Query_oByID(id.ToString());
        }

        static decimal Stock(o_Goods g)
        {
            return Convert.ToDecimal(TestDb.Scalar("select IFNULL(SUM(数量), 0) from 库存 where 商品ID = @p0", g.商品ID));
        }

        [Fact]
        public void BoxIsSplitIntoPiecesMergedBackAndSplitAgainByTheStoredRatio()
        {
            string name = "拆分" + Guid.NewGuid().ToString("N");
            o_Goods box = Goods(name, "箱", 5), piece = Goods(name, "个", 0);
            Func<Form, string, string, DialogResult> ok = (f, qty, ratio) =>
            {
                f.Show();
                Ui.Get<TextNumBox>(f, f is FrmD_拆分 ? "txt_拆分数量" : "txt_合并数量").Text = qty;
                if (ratio != null) Ui.Get<TextNumBox>(f, "txt_拆分比例").Text = ratio;
                Ui.Run(() => Ui.Click(f, "btn_Ok"));
                f.Dispose();
                return f.DialogResult;
            };
            o_Lib lib = biz_Lib.Query_oByID("1");
            Assert.Equal(DialogResult.OK, ok(new FrmD_拆分 { _oGoods_当前商品 = box, _oLib = lib }, "2", "12"));
            Assert.Equal(new[] { 3m, 24m }, new[] { Stock(box), Stock(piece) });
            Assert.Equal(DialogResult.OK, ok(new FrmD_合并 { _oGoods_当前商品 = piece, _oLib = lib }, "12", null));
            Assert.Equal(new[] { 4m, 12m }, new[] { Stock(box), Stock(piece) });
            Assert.Equal(DialogResult.OK, ok(new FrmD_拆分 { _oGoods_当前商品 = box, _oLib = lib }, "1", null));
            Assert.Equal(new[] { 3m, 24m }, new[] { Stock(box), Stock(piece) });
            Assert.Equal(1L, TestDb.Scalar("select count(*) from 商品比例 where 上级商品ID = @p0 and 下级商品ID = @p1 and 拆分比例 = 12", box.商品ID, piece.商品ID));
        }

        [Fact]
        public void SplitAndMergeRefuseNoRatioNoQuantityAndMoreThanTheStock()
        {
            string name = "拆合" + Guid.NewGuid().ToString("N");
            o_Goods box = Goods(name, "箱", 5), piece = Goods(name, "个", 10);
            var split = new FrmD_拆分 { _oGoods_当前商品 = box, _oLib = biz_Lib.Query_oByID("1") };
            var merge = new FrmD_合并 { _oGoods_当前商品 = piece, _oLib = split._oLib };
            var texts = new System.Collections.Generic.List<string>();
            foreach (Form f in new Form[] { split, merge })
            {
                f.Show();
                var ratio = Ui.Get<TextNumBox>(f, "txt_拆分比例");
                var qty = Ui.Get<TextNumBox>(f, f == split ? "txt_拆分数量" : "txt_合并数量");
                foreach (string[] v in new[] { new[] { "", "1" }, new[] { "12", "" }, new[] { "12", "11" } })
                {
                    ratio.Text = v[0];
                    qty.Text = v[1];
                    texts.AddRange(Ui.Run(() => Ui.Click(f, "btn_Ok")));
                }
                Assert.Equal(DialogResult.None, f.DialogResult);
                f.Dispose();
            }
            Assert.Equal(new[] { "请指定拆分比例!", "请指定要拆分的数量!", "拆分数量大于当前库存数量,当前库存数量为:5.0000 箱",
                "比例不能为空或为零", "合并数量不能为空或为零", "合并数量超过当前库存：10.00 个" }, texts);
            Assert.Equal(5m, Stock(box));
            Assert.Equal(10m, Stock(piece));
            // A target stored under another name leaves the new-target fields; the refused save adds no product.
            box = Goods(name + "x", "箱", 5);
            TestDb.Execute("insert into 商品比例 (上级商品ID, 下级商品ID, 拆分比例) values (@p0, @p1, 12)", box.商品ID, piece.商品ID);
            split = new FrmD_拆分 { _oGoods_当前商品 = box, _oLib = merge._oLib };
            split.Show();
            Ui.Click(split, "btn_编辑下级商品");
            Ui.Get<TextNumBox>(split, "txt_拆分数量").Text = "1";
            Assert.Contains("主商品已经设置过拆分目标商品。", Ui.Run(() => Ui.Click(split, "btn_Ok")));
            Assert.Equal(1L, TestDb.Scalar("select count(*) from 商品档案 where 品名 = @p0", box.品名));
            split.Dispose();
        }

        [Fact]
        public void CostPriceChangeIsRecordedAndBecomesTheStockCost()
        {
            o_Goods g = Goods("调价" + Guid.NewGuid().ToString("N"), "个", 3);
            var frm = new FrmD_成本调价 { _oGoods = g, _进价 = "10" };
            frm.Show();
            var price = Ui.Get<TextNumBox>(frm, "txt_调后价格");
            var texts = Ui.Run(() => Ui.Click(frm, "btn_Ok"));
            price.Text = "10";
            texts.AddRange(Ui.Run(() => Ui.Click(frm, "btn_Ok")));
            price.Text = "12.5";
            texts.AddRange(Ui.Run(() => Ui.Click(frm, "btn_Ok")));
            Assert.Equal(new[] { "调后进价不能为空。", "调后进价与调前价格相同，不需调价。", "确定将进价调整为 12.5 吗？" }, texts);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(12.5m, TestDb.Scalar("select 进价 from 库存 where 商品ID = @p0", g.商品ID));
            Assert.Equal(30m, TestDb.Scalar("select 当时金额 from 成本调价 where 商品ID = @p0 and 调后进价 = 12.5", g.商品ID));
            frm.Dispose();
        }

        [Fact]
        public void PictureWindowShowsTheStoredPictureAndKeepsItsOpacity()
        {
            string id = Guid.NewGuid().ToString("N"), group = "测试商品图片";
            Assert.True(new o_Picture { 表名 = "商品库", 商品编号 = id, 图像 = new Bitmap(8, 8) }.Save());
            var frm = new FrmD_商品图片 { _groupName = group };
            frm.Show();
            frm.Show_图片(id);
            Assert.Equal(new Size(8, 8), frm.BackgroundImage.Size);
            Assert.False(Ui.Get<Label>(frm, "lb_无图").Visible);
            frm.Show_图片("");
            Assert.Null(frm.BackgroundImage);
            frm.Opacity = 0.8;
            Ui.Click(frm, "btn_更透明");
            frm.Close();
            frm = new FrmD_商品图片 { _groupName = group };
            frm.Show();
            Assert.Equal(0.7, frm.Opacity, 2);
            frm.Close();
        }
    }
}
