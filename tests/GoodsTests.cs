using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class GoodsTests
    {
        public GoodsTests()
        {
            Assert.NotNull(TestDb.Db);
        }

        static FrmD_InputGoods Open(string mode, o_Goods goods)
        {
            var f = new FrmD_InputGoods { _strOperatorType = mode, _oGoods = goods };
            f.Show();
            return f;
        }

        static void Set(Form f, string box, string text)
        {
            Ui.Get<Control>(f, box).Text = text;
        }

        static string Unique()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void AProductIsAddedFoundEditedAndCopied()
        {
            string code = Unique(), name = "可乐" + code;
            var f = Open(Constant.operatorType_Add, null);
            Set(f, "txt_品名", name);
            Set(f, "cb_单位", "瓶");
            Set(f, "txt_零售价", "3.5");
            Set(f, "txt_条码", code);
            string discount = Ui.Get<Control>(f, "txt_商品折扣").Text;
            global_Set.str_折扣方式 = "1";
            Set(f, "txt_商品折扣", ".");
            Assert.Equal(new[] { "输入“商品折扣”出错！" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            global_Set.str_折扣方式 = "";
            Set(f, "txt_商品折扣", discount);
            Assert.Empty(Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            o_Goods g = biz_Goods.GetGoods("国际条码='" + code + "'");
            Assert.Equal(new object[] { name, "瓶", 3.5m }, new object[] { g.品名, g.单位, g.零售价 });

            TestDb.Execute("update 商品档案 set 最近进价 = 5 where 商品ID = @p0", g.商品ID);
            f = Open(Constant.operatorType_Modify, biz_Goods.Query_oByID(g.商品ID.ToString()));
            Assert.Equal("3.5", Ui.Get<Control>(f, "txt_零售价").Text);
            Set(f, "txt_零售价", "4");
            Ui.Run(() => Ui.Click(f, "btn_Ok"));
            o_Goods e = biz_Goods.Query_oByID(g.商品ID.ToString());
            Assert.Equal(new[] { 4m, 5m }, new[] { e.零售价, e.dec_最近进价 });

            f = Open(Constant.operatorType_Copy, biz_Goods.Query_oByID(g.商品ID.ToString()));
            Set(f, "txt_条码", code + "C");
            Assert.Equal(new[] { "已存在名称、规格和单位都相同的商品，确认要继续保存吗？" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            o_Goods c = biz_Goods.GetGoods("国际条码='" + code + "C'");
            Assert.NotEqual(g.商品ID, c.商品ID);
            Assert.Equal(new object[] { name, "瓶", 4m }, new object[] { c.品名, c.单位, c.零售价 });
        }

        [Fact]
        public void AnEmptyNameOrAUsedBarcodeIsNotSaved()
        {
            string code = Unique(), name = "茶" + code;
            TestDb.Execute("insert into 商品档案 (品名, 商品条码) values (@p0, @p1)", "旧" + code, code);
            var f = Open(Constant.operatorType_Add, null);
            Set(f, "txt_条码", code);
            Assert.Equal(new[] { "商品名称不能为空！" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Set(f, "txt_品名", name);
            var texts = Ui.Run(() => Ui.Click(f, "btn_Ok"), box => { box.DialogResult = DialogResult.Cancel; box.Hide(); });
            Assert.Equal("条码“" + code + "”已被使用，增加新的条码将使原来的条码不能继续使用，确认要增加新的条码吗？", texts.Single());
            Assert.Null(biz_Goods.GetGoods("品名='" + name + "'"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
        }

        [Fact]
        public void APictureFileIsAttachedShownAndDeleted()
        {
            string file = Path.Combine(Path.GetTempPath(), Unique() + ".jpg");
            new Bitmap(40, 30).Save(file, ImageFormat.Jpeg);
            TestDb.Execute("insert into 商品档案 (品名) values (@p0)", "图" + file);
            o_Goods g = biz_Goods.GetGoods("品名='图" + file.Replace("'", "''") + "'");
            var f = Open(Constant.operatorType_Modify, g);
            Ui.Get<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTabIndex = 1;
            Ui.Run(() => Ui.Click(f, "btn_选择图片"), d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)d.AcceptButton).PerformClick();
            });
            Ui.Click(f, "btn_Ok");
            f = Open(Constant.operatorType_Modify, g);
            Ui.Get<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTabIndex = 1;
            Assert.NotNull(Ui.Get<PictureBox>(f, "pic_商品").Image);
            Ui.Run(() => Ui.Click(f, "btn_删除图片"));
            Assert.Null(Ui.Get<PictureBox>(f, "pic_商品").Image);
            Assert.Null(Ui.Get<PictureBox>(Open(Constant.operatorType_Modify, g), "pic_商品").Image);
        }

        [Fact]
        public void TheBarcodeListEditorAddsAndDeletesCodes()
        {
            var f = new FrmD_EditTiaoMa();
            f.txt_Hide.Text = "A1";
            f.Show();
            Set(f, "txt_条码", "B2");
            Ui.Get<Control>(f, "txt_条码").Focus();
            Ui.Enter(Ui.Get<Control>(f, "txt_条码"));
            Assert.Equal(",A1,B2,", f.txt_Hide.Text);
            Set(f, "txt_条码", "A1");
            Assert.Equal(new[] { "条码重复！" }, Ui.Run(() => Ui.Click(f, "btn_新增")));
            Set(f, "txt_条码", "C,3");
            Assert.Equal(new[] { "条码中不能有逗号！" }, Ui.Run(() => Ui.Click(f, "btn_新增")));
            Ui.Get<ListBox>(f, "lst_Main").SelectedItem = "A1";
            Ui.Click(f, "btn_删除");
            Assert.Equal(",B2,", f.txt_Hide.Text);
        }

        [Fact]
        public void ACategoryIsAddedInTheTreeAndChosen()
        {
            string name = "饮料" + Unique();
            var f = new FrmD_SelectGoodsType { _CanEditTree = true };
            f.Show();
            var tree = Ui.Get<TreeView>(f, "tree_Menu");
            tree.SelectedNode = tree.Nodes[0];
            Ui.Run(() => tree.ContextMenuStrip.Items[0].PerformClick(), d =>
            {
                Set(d, "txt_名称", name);
                Ui.Click(d, "btn_Ok");
            });
            Assert.Empty(Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(name, f._oGoodsType.名称);
            Assert.StartsWith("01", f._oGoodsType.分类编号);
            Assert.Equal(tree.Nodes[0].Text + tree.PathSeparator + name, f._GoodsTypeName);
            var t = new FrmD_GoodType { _ParentType = (o_GoodsType)tree.Nodes[0].Tag };
            t.Show();
            Set(t, "txt_名称", name);
            Assert.Equal(new[] { "名称重复!" }, Ui.Run(() => Ui.Click(t, "btn_Ok")));
            Set(t, "txt_名称", " ");
            Assert.Equal(new[] { "类别名称不能为空!" }, Ui.Run(() => Ui.Click(t, "btn_Ok")));
        }

        [Fact]
        public void BarcodesOfTheRuleAreGivenToTheShownProductsAndToANewOne()
        {
            // The schema's default rule: six digits.
            string name = "奶" + Unique();
            TestDb.Execute("insert into 商品档案 (品名) values (@p0), (@p0)", name);
            var f = new FrmD_Goods条码批量生成 { list_goods = biz_Goods.QueryBy条码("品名='" + name + "'").objs.ToList() };
            f.Show();
            Ui.Get<ComboBox>(f, "cb_商品范围").SelectedIndex = 1;
            Assert.Equal(new[] { "2个商品条码生成成功！" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            var g = Open(Constant.operatorType_Add, null);
            Set(g, "txt_品名", name);
            Ui.Run(() => Ui.Click(g, "btn_Ok"));
            long[] codes = biz_Goods.QueryBy条码("品名='" + name + "' order by 商品ID").objs.Select(o => long.Parse(o.条码)).ToArray();
            Assert.Equal(new[] { codes[0], codes[0] + 1, codes[0] + 2 }, codes);
            Assert.Equal(6, g._oGoods.条码.Length);
        }
    }
}
