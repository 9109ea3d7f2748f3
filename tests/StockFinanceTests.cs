using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>Warehouses, serial numbers, sales tickets, data checks, income/expense categories, payment accounts.</summary>
    public class StockFinanceTests
    {
        public StockFinanceTests()
        {
            Assert.NotNull(TestDb.Db);
        }

        static string U(string s) { return s + Guid.NewGuid().ToString("N").Substring(0, 8); }

        static int Ins(string sql, params object[] v)
        {
            TestDb.Execute(sql, v);
            return (int)TestDb.Db.LastInsertId;
        }

        static void Key(Control c, Keys k) { Ui.Call(c, "OnKeyDown", new KeyEventArgs(k)); }

        static TextBox Box(Form f, string name) { return Ui.Get<TextBox>(f, name); }

        [Fact]
        public void AWarehouseIsAddedByEnterWithItsPictureThenEditedAndADuplicateNameIsRefused()
        {
            string name = U("仓");
            var frm = new FrmD_InputLib { _strOperatorType = "新增" };
            frm.Show();
            Box(frm, "txt_仓库名称").Text = name;
            Ui.Get<ComboBox>(frm, "cb_仓库图片").SelectedIndex = 2;
            Key(Box(frm, "txt_仓库名称"), Keys.Return);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            o_Lib lib = biz_Lib.Query_oByID(TestDb.Scalar("select 仓库ID from 仓库 where 仓库名称 = @p0", name).ToString());
            Assert.Equal("仓库图片3", lib.图片编号);

            frm = new FrmD_InputLib { _strOperatorType = "修改", _oLib = lib };
            frm.Show();
            Assert.Equal(2, Ui.Get<ComboBox>(frm, "cb_仓库图片").SelectedIndex);
            Box(frm, "txt_备注").Text = "北";
            Ui.Click(frm, "btn_Ok");
            Assert.Equal("北", TestDb.Scalar("select 备注 from 仓库 where 仓库ID = @p0", lib.仓库ID));

            frm = new FrmD_InputLib { _strOperatorType = "新增" };
            frm.Show();
            Box(frm, "txt_仓库名称").Text = name;
            Assert.Contains(Ui.Run(() => Ui.Click(frm, "btn_Ok")), t => t.Contains("已经存在"));
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            frm.Dispose();
        }

        [Fact]
        public void SerialNumbersAreEnteredSinglyAsAPaddedRangeAndAsText()
        {
            var frm = new FrmD_InputSerial { _str_序列号s = ",A1," };
            frm.Show();
            Box(frm, "txt_单个序列号").Text = "X9";
            Key(Box(frm, "txt_单个序列号"), Keys.Enter);
            Box(frm, "txt_序列号始").Text = "SN0098";
            Box(frm, "txt_序列号末").Text = "SN0101";
            Ui.Click(frm, "btn_批量添加");
            Box(frm, "txt_单个序列号").Text = "SN0099";
            Ui.Run(() => Ui.Click(frm, "btn_单个添加"));
            Box(frm, "txt_序列号末").Text = "SN101";
            Ui.Run(() => Ui.Click(frm, "btn_批量添加"));
            Assert.Equal(6, Ui.Get<DataGridView>(frm, "dgv_Main").RowCount);
            Ui.Click(frm, "btn_Ok");
            Assert.Equal(",SN0101,SN0100,SN0099,SN0098,X9,A1,", frm._str_序列号s);

            frm = new FrmD_InputSerial();
            frm.Show();
            Ui.Get<RadioButton>(frm, "rb_文本模式").Checked = true;
            Box(frm, "list_序列号").Text = string.Join(Environment.NewLine, "B1", " B2 ", "", "B1");
            Ui.Click(frm, "btn_Ok");
            Assert.Equal(",B1,B2,", frm._str_序列号s);
        }

        [Fact]
        public void TheRemarkOfAStockSerialNumberIsSaved()
        {
            string sn = U("SN");
            TestDb.Execute("insert into 库存序列号 (序列号, 商品ID) values (@p0, 1)", sn);
            var frm = new FrmD_rec_NowLib_serial { str_序列号 = sn };
            frm.Show();
            Box(frm, "txt_备注").Text = "返修";
            Ui.Click(frm, "btn_Ok");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("返修", TestDb.Scalar("select 备注 from 库存序列号 where 序列号 = @p0", sn));
        }

        [Fact]
        public void SalesTicketsAreFoundByEachFilterChosenAndADraftDeleted()
        {
            string no = U("XS");
            int cust = Ins("insert into 顾客 (顾客名称) values (@p0)", no);
            int draft = Ins("insert into Tz_Piao_Out (票号, 发生日期, 顾客ID) values (@p0, CURDATE(), @p1)", no, cust);
            Ins("insert into Tz_Piao_Out (票号, 类型, 票状态, 发生日期, 顾客ID) values (@p0, '退货', '已审核', CURDATE() - INTERVAL 3 DAY, @p1)", no, cust);
            Func<FrmD_ChoosePiaoOut, int> rows = f => Ui.Get<DataGridView>(f, "dgv_票").RowCount;

            var frm = new FrmD_ChoosePiaoOut(false);
            frm.Show();
            Box(frm, "txt_票号").Text = no;
            Key(Box(frm, "txt_票号"), Keys.Return);
            Assert.Equal(1, rows(frm));
            Assert.Empty(Ui.Run(() => Ui.Click(frm, "btn_Ok")));
            Assert.Equal(draft.ToString(), frm._strPiaoID);

            frm = new FrmD_ChoosePiaoOut(true) { _strPiaoState = "已审核", _strPiaoType = "销售,退货" };
            frm.Show();
            Ui.Run(() => Ui.Click(frm, "btn_选择顾客"), f => { ((FrmD_ChooseCustomer)f).oCustomer = (o_Customer)biz_Customer.Query_oByID(cust.ToString()); f.DialogResult = DialogResult.OK; });
            Ui.Click(frm, "btn_查询");
            Assert.Equal(0, rows(frm));
            Ui.Get<DateInterval>(frm, "dtp_日期")._BeginDate = DateTime.Today.AddDays(-5);
            Ui.Click(frm, "btn_查询");
            Assert.Equal(1, rows(frm));
            frm.Dispose();

            frm = new FrmD_ChoosePiaoOut(false);
            frm.Show();
            Box(frm, "txt_票号").Text = no;
            Ui.Click(frm, "buttonX1");
            Ui.Run(() => Ui.Click(frm, "btn_删除"));
            Assert.Equal(0, rows(frm));
            Assert.Equal(0L, TestDb.Scalar("select count(*) from Tz_Piao_Out where 票ID = @p0", draft));
            frm.Dispose();
        }

        [Fact]
        public void ASalesOrderIsListedWithItsAmountAndChosenByEnter()
        {
            string no = U("DD");
            int id = Ins("insert into Tz_Piao_Out_Order (票据号码, 单据日期, 订单金额) values (@p0, NOW(), 12.5)", no);
            TestDb.Execute("insert into Tz_Out_Order (票ID, 单据号) values (@p0, @p1)", id, no);
            var frm = new FrmD_ChoosePiaoOutOrder(false);
            frm.Show();
            DataGridView grid = Ui.Get<DataGridView>(frm, "dgv_票");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["票号"].Value == no);
            Assert.Equal(12.5m, row.Cells["订单金额"].Value);
            grid.CurrentCell = row.Cells["票号"];
            Key(grid, Keys.Return);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(id.ToString(), frm._strPiaoID);
        }

        [Fact]
        public void EachDataCheckReportsAMismatchAndPassesConsistentData()
        {
            decimal n = 0, m = 0;
            int g = Ins("insert into 商品档案 (品名, 是否启用序列号) values (@p0, 1)", U("品"));
            TestDb.Execute("insert into 入库帐 (商品ID, 数量, 金额) values (@p0, 2, 20)", g);
            TestDb.Execute("insert into 库存 (商品ID, 仓库ID, 数量, 进价) values (@p0, 1, 2, 10)", g);
            TestDb.Execute("insert into 库存序列号 (序列号, 商品ID) values (@p0, @p1)", U("S"), g);
            Assert.Contains(CheckData.Get_全部启用了序列号管理且有库存的商品().Rows.Cast<DataRow>(), r => (int)r["商品ID"] == g);
            Assert.False(CheckData.Check_商品序列号数(g.ToString(), 2, ref n));
            Assert.True(CheckData.Check_商品序列号数(g.ToString(), 1, ref n));
            Assert.Contains(CheckData.Get_当前商品库存().Rows.Cast<DataRow>(), r => (int)r["商品ID"] == g && (decimal)r["库存数量"] == 2);
            string cost = global_Set.str_成本核算;
            try
            {
                Assert.True(CheckData.Check_库存与统计库存(g.ToString(), 2, 30, ref n, ref m));
                Assert.False(CheckData.Check_库存与统计库存(g.ToString(), 3, 20, ref n, ref m));
                global_Set.str_成本核算 = "采购数量";
                Assert.True(CheckData.Check_库存与统计库存(g.ToString(), 2, 20, ref n, ref m));
                Assert.False(CheckData.Check_库存与统计库存(g.ToString(), 2, 30, ref n, ref m));
                Assert.Equal(20m, m);
            }
            finally { global_Set.str_成本核算 = cost; }

            int s = Ins("insert into 供应商 (名称) values (@p0)", U("供"));
            TestDb.Execute("insert into 应收应付记录 (往来类型, 往来ID, 款项, 金额) values ('供应商', @p0, '应付', 30), ('供应商', @p0, '预付', 5)", s);
            TestDb.Execute("insert into Tz_Piao_In (发生日期, 供应商ID, 票状态, 欠款) values (CURDATE(), @p0, '已审核', 40)", s);
            Assert.Contains(CheckData.Get_所有供应商().Rows.Cast<DataRow>(), r => (int)r["供应商ID"] == s);
            Assert.True(CheckData.Check_应付_By付款记录(s.ToString(), 40, 10, ref n));
            Assert.False(CheckData.Check_应付_By付款记录(s.ToString(), 30, 10, ref n));
            Assert.True(CheckData.Check_应付_By票(s.ToString(), 40, 0, ref n));
            Assert.False(CheckData.Check_应付_By票(s.ToString(), 40, 1, ref n));
            Assert.True(CheckData.Check_预付(s.ToString(), 8, 3, ref n));
            Assert.False(CheckData.Check_预付(s.ToString(), 5, 3, ref n));

            int c = Ins("insert into 顾客 (顾客名称) values (@p0)", U("顾"));
            TestDb.Execute("insert into 应收应付记录 (往来类型, 往来ID, 款项, 金额) values ('顾客', @p0, '应收', 7), ('顾客', @p0, '预收', 4)", c);
            TestDb.Execute("insert into Tz_Piao_Out (发生日期, 顾客ID, 票状态, 欠款) values (CURDATE(), @p0, '已审核', 9)", c);
            Assert.Contains(CheckData.Get_全部顾客().Rows.Cast<DataRow>(), r => (int)r["顾客ID"] == c);
            Assert.True(CheckData.Check_应收_By收款记录(c.ToString(), 8, 1, ref n));
            Assert.False(CheckData.Check_应收_By收款记录(c.ToString(), 7, 1, ref n));
            Assert.True(CheckData.Check_应收_By票(c.ToString(), 9, 0, ref n));
            Assert.False(CheckData.Check_应收_By票(c.ToString(), 8, 0, ref n));
            Assert.True(CheckData.Check_预收(c.ToString(), 4, 0, ref n));
            Assert.False(CheckData.Check_预收(c.ToString(), 4, 1, ref n));
        }

        [Fact]
        public void TheTicketCheckCountsEmptyAndWrongTicketsInTheirSlots()
        {
            var before = new int[6];
            for (int i = 1; i <= 9; i++) CheckData.Check_票据(i, ref before);
            int p = Ins("insert into Tz_Piao_In (发生日期, 票状态, 金额) values (CURDATE(), '已审核', 5)");
            TestDb.Execute("insert into 入库帐 (票ID, 商品ID, 金额) values (@p0, 1, 4)", p);
            Ins("insert into Tz_Piao_Out (发生日期) values (CURDATE())");
            foreach (string t in new[] { "Tz_Piao_To", "Tz_Piao_Change", "Tz_Piao_In_Order" }) Ins("insert into " + t + " (发生日期) values (CURDATE())");
            Ins("insert into Tz_Piao_Out_Order (单据日期) values (NOW())");
            var after = new int[6];
            for (int i = 1; i <= 9; i++) CheckData.Check_票据(i, ref after);
            Assert.Equal(before.Select(x => x + 1), after);
            Assert.Equal(0, CheckData.Check_票据(10, ref after));
        }

        [Fact]
        public void IncomeAndExpenseCategoriesAreEntered()
        {
            string name = U("房租");
            var frm = new FrmD_InputJingYing { _strOperatorType = "新增", _ShouRuZhiChu = "支出" };
            frm.Show();
            var txt = Box(frm, "txt_名称");
            txt.Text = name;
            Ui.Call(txt, "OnLeave", EventArgs.Empty);
            Assert.Equal("FZ", Box(frm, "txt_备注").Text.Substring(0, 2));
            Ui.Click(frm, "btn_Ok");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("支出是", TestDb.Scalar("select concat(收入或支出, 是否统计为费用) from 经营分类 where 名称 = @p0", name));

            frm = new FrmD_InputJingYing { _strOperatorType = "新增", _ShouRuZhiChu = "收入" };
            frm.Show();
            Box(frm, "txt_名称").Text = name + "x";
            Ui.Click(frm, "btn_Ok");
            Assert.Equal("收入否", TestDb.Scalar("select concat(收入或支出, 是否统计为费用) from 经营分类 where 名称 = @p0", name + "x"));
        }

        [Fact]
        public void APaymentAccountIsEnteredByEnterAndEditedWithItsIcon()
        {
            string name = U("招行");
            var frm = new FrmD_InputZiChan { _strOperatorType = "新增" };
            frm.Show();
            var cb = Ui.Get<ComboBox>(frm, "cb_图片编号");
            cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "招商");
            Box(frm, "txt_名称").Text = name;
            Key(Box(frm, "txt_名称"), Keys.Return);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            int id = Convert.ToInt32(TestDb.Scalar("select 资产分类ID from 资产 where 名称 = @p0 and 图片编号 = '银行_招商'", name));

            frm = new FrmD_InputZiChan { _strOperatorType = "修改", _oFinance_ZiChan = Dal.One<o_Finance_ZiChan>("资产", "资产分类ID = " + id) };
            frm.Show();
            Assert.Equal("招商", Ui.Get<ComboBox>(frm, "cb_图片编号").SelectedItem.ToString());
            Ui.Get<CheckBox>(frm, "chk_停用").Checked = true;
            Ui.Click(frm, "btn_Ok");
            Assert.Equal(1, Convert.ToInt32(TestDb.Scalar("select 停用 from 资产 where 资产分类ID = @p0", id)));
        }

        [Fact]
        public void SalePricesAreRoundedByTheUnitAndRule()
        {
            string unit = global_Set.str_售价取整单位, rule = global_Set.str_售价进位规则;
            try
            {
                global_Set.str_售价进位规则 = "四舍五入";
                foreach (var c in new[] { Tuple.Create("分", 12.35m), Tuple.Create("角", 12.3m), Tuple.Create("元", 12m), Tuple.Create("10元", 10m) })
                {
                    global_Set.str_售价取整单位 = c.Item1;
                    Assert.Equal(c.Item2, CommonBiz.Deal_售价按规则四舍五入(12.345m));
                }
                global_Set.str_售价进位规则 = "只入不舍";
                Assert.Equal(20m, CommonBiz.Deal_售价按规则四舍五入(12.345m));
            }
            finally { global_Set.str_售价取整单位 = unit; global_Set.str_售价进位规则 = rule; }
        }

        [Fact]
        public void CommonBizFindsTheSeededCategoriesAndSameNameGoods()
        {
            Assert.Equal(TestDb.Scalar("select 经营分类ID from 经营分类 where 经营内容 = '采购支出'"), CommonBiz.get_经营分类ID(Type_JingYing.支出_采购支出));
            Assert.Equal(-1, CommonBiz.get_经营分类ID((Type_JingYing)99));
            string name = U("同名");
            int a = Ins("insert into 商品档案 (品名, 规格) values (@p0, 'A')", name);
            Assert.Single(CommonBiz.Get_同名商品(name, a));
            int b = Ins("insert into 商品档案 (品名, 规格) values (@p0, 'B')", name);
            var list = CommonBiz.Get_同名商品(name, a);
            Assert.Equal(new[] { b, 0 }, list.Select(o => o.商品ID));
            Assert.StartsWith(name + "-B-", list[0].品名);
            Assert.Equal(new[] { a, b, 0 }, CommonBiz.Get_同名商品(name, 0).Select(o => o.商品ID));
            Assert.Equal("ab", CommonBiz.To_过滤特殊字符("a',b"));
        }
    }
}
