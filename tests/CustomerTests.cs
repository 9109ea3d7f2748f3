using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class CustomerTests
    {
        public CustomerTests()
        {
            Assert.NotNull(TestDb.Db);
        }

        static string Unique()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        static void Set(object f, string box, string text)
        {
            Ui.Get<Control>(f, box).Text = text;
        }

        static int NewCustomer(string u)
        {
            TestDb.Execute("insert into 顾客 (顾客名称, 拼音码, 条码, 联系电话, 证件号码, 分类编号) values (@p0, @p1, @p2, @p3, @p4, '01')", "顾客" + u, "PY" + u, "TM" + u, "DH" + u, "ZJ" + u);
            return Convert.ToInt32(TestDb.Scalar("select 顾客ID from 顾客 where 条码 = @p0", "TM" + u));
        }

        /// <summary>Adds an extra name through the customer dialog's 附加信息 tab.</summary>
        static void AddName(Form f, string name, string info)
        {
            Ui.Get<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTabIndex = 1;
            Ui.Run(() => Ui.Click(f, "btn_新增"), d =>
            {
                if (!(d is FrmD_添加名称信息)) return;
                Set(d, "txt_名称", name);
                Set(d, "txt_信息", info);
                Ui.Click(d, "btn_Ok");
            });
        }

        [Fact]
        public void ACustomerIsAddedWithTypeCategoryAndExtraNames()
        {
            string u = Unique();
            TestDb.Execute("insert into 顾客类型 (类型名称, 折扣) values (@p0, 0.9)", "类型" + u);
            int type = Convert.ToInt32(TestDb.Scalar("select 顾客类型ID from 顾客类型 where 类型名称 = @p0", "类型" + u));
            var f = new FrmD_InputCustomer { _strOperatorType = Constant.operatorType_Add };
            f.Show();
            Set(f, "txt_顾客名称", "Zhang" + u);
            Set(f, "txt_条码", u);
            Ui.Get<ComboBox>(f, "cb_顾客类型").SelectedValue = type;
            Ui.Run(() => Ui.Click(f, "btn_分类"), d =>
            {
                var tree = Ui.Get<TreeView>(d, "tree_Menu");
                tree.SelectedNode = tree.Nodes[0];
                Ui.Click(d, "btn_Ok");
            });
            AddName(f, "微信", "wx" + u);
            AddName(f, "QQ", "qq" + u);
            Assert.Empty(Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            o_Customer c = biz_Customer.GetModels("条码 = '" + u + "'").objs.Single();
            Assert.Equal(new object[] { "Zhang" + u, "ZHANG" + u.ToUpper(), type, "01" }, new object[] { c.顾客名称, c.拼音码, c.顾客类型ID, c.分类编号 });
            Assert.Equal(new[] { "QQ:qq" + u, "微信:wx" + u }, TestDb.Db.GetTable("select concat(名称, ':', 信息) from 顾客附加信息 where 顾客ID = @p0 order by 名称", c.顾客ID).Rows.Cast<DataRow>().Select(r => (string)r[0]));
            f.Dispose();
        }

        [Fact]
        public void AnEmptyNameAUsedBarcodeOrRepeatedExtraNamesAreNotSaved()
        {
            string u = Unique();
            NewCustomer(u);
            var f = new FrmD_InputCustomer { _strOperatorType = Constant.operatorType_Add };
            f.Show();
            Set(f, "txt_条码", "TM" + u);
            Assert.Equal(new[] { "顾客名称不能为空！" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Set(f, "txt_顾客名称", "Li" + u);
            Assert.Equal(new[] { "该条码已经被其他顾客使用！" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Set(f, "txt_条码", "");
            AddName(f, "微信", "a");
            AddName(f, "微信", "b");
            Assert.Equal(new[] { "附加信息的名称“微信”重复！" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("select count(*) from 顾客 where 顾客名称 = @p0", "Li" + u)));
            f.Dispose();
        }

        [Fact]
        public void ACustomerIsFoundByEachSearchFieldEditedAndChosen()
        {
            string u = Unique();
            int id = NewCustomer(u);
            var f = new FrmD_ChooseCustomer();
            f.Show();
            var grid = Ui.Get<DataGridView>(f, "dgv_Main");
            foreach (string key in new[] { "py" + u, "顾客" + u, "TM" + u, "DH" + u, "ZJ" + u })
            {
                Set(f, "txt_拼音码", key);
                Assert.Equal(id, Convert.ToInt32(grid.Rows.Cast<DataGridViewRow>().Single().Cells["顾客ID"].Value));
            }
            Ui.Run(() => Ui.Click(f, "btn_查看附加信息"), d =>
            {
                if (!(d is FrmD_InputCustomer)) return;
                Set(d, "txt_联系电话", "新电话" + u);
                AddName((Form)d, "微信", "wx" + u);
                Ui.Click(d, "btn_Ok");
            });
            o_Customer c = (o_Customer)biz_Customer.Query_oByID(id.ToString());
            Assert.Equal(new[] { "新电话" + u, "01", "顾客" + u }, new[] { c.联系电话, c.分类编号, c.顾客名称 });
            Assert.Equal("wx" + u, TestDb.Scalar("select 信息 from 顾客附加信息 where 顾客ID = @p0 and 名称 = '微信'", id));
            Ui.Click(f, "btn_Ok");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(id, f.oCustomer.顾客ID);
            f.Dispose();
        }

        [Fact]
        public void AnExtraNameOfASavedCustomerIsAddedOnceAndNeedsAName()
        {
            string u = Unique();
            int id = NewCustomer(u);
            Func<string, string, System.Collections.Generic.List<string>> add = (name, info) =>
            {
                var d = new FrmD_添加名称信息 { _OperatType = OperatType.Type_顾客新增详细信息, _ID_顾客 = id.ToString() };
                d.Show();
                Set(d, "txt_名称", name);
                Set(d, "txt_信息", info);
                var texts = Ui.Run(() => Ui.Click(d, "btn_Ok"));
                d.Dispose();
                return texts;
            };
            Assert.Empty(add("生日", "5月1日"));
            Assert.Equal(new[] { "系统中已有该名称，请确认后重新输入！" }, add("生日", "6月1日"));
            Assert.Equal(new[] { "请填写名称！" }, add(" ", "x"));
            Assert.Equal("5月1日", TestDb.Scalar("select group_concat(信息) from 顾客附加信息 where 顾客ID = @p0", id));
        }

        [Fact]
        public void CustomerCategoriesAreAddedRenamedAndChosen()
        {
            string u = Unique();
            var f = new FrmD_SelectCustomerTree { _CanEditTree = true };
            f.Show();
            var tree = Ui.Get<TreeView>(f, "tree_Menu");
            Func<int, string, System.Collections.Generic.List<string>> edit = (item, name) =>
            {
                var texts = new System.Collections.Generic.List<string>();
                Ui.Run(() => tree.ContextMenuStrip.Items[item].PerformClick(), d =>
                {
                    Set(d, "txt_名称", name);
                    texts = Ui.Run(() => Ui.Click(d, "btn_Ok"));
                    if (texts.Any()) d.DialogResult = DialogResult.Cancel;
                });
                return texts;
            };
            tree.SelectedNode = tree.Nodes[0];
            Assert.Empty(edit(0, "批发" + u));
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal(new[] { "已经存在该分类！" }, edit(0, "批发" + u));
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "批发" + u);
            Assert.Empty(edit(1, "大客户" + u));
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("select count(*) from 顾客分类 where 名称 = @p0", "大客户" + u)));
            Assert.Empty(Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Assert.Equal("大客户" + u, f._oCustomerTree.名称);
            Assert.EndsWith("大客户" + u, f._CustomerTreeName);
            f.Dispose();
        }

        [Fact]
        public void CustomerTypesAreAddedEditedAndDeletedUnlessInUse()
        {
            string u = Unique();
            var f = new Frm_CustomerType();
            f.Show();
            var grid = Ui.Get<DataGridView>(f, "dgv_Main");
            Func<string, DataGridViewRow> row = name => grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => (string)r.Cells["类型名称"].Value == name);
            Action<string> pick = name => grid.CurrentCell = row(name).Cells["类型名称"];
            Action<string, string> input = (button, name) => Ui.Run(() => Ui.Click(f, button), d =>
            {
                if (!(d is FrmD_InputCustomerType)) return;
                Set(d, "txt_类型名称", name);
                Set(d, "txt_折扣", "85");
                Ui.Click(d, "btn_Ok");
            });
            input("btn_新增", "批发" + u);
            pick("批发" + u);
            input("btn_修改", "团购" + u);
            Assert.Null(row("批发" + u));
            DataGridViewRow r1 = row("团购" + u);
            Assert.Equal("85.00%", r1.Cells["折扣"].Value);
            TestDb.Execute("insert into 顾客 (顾客名称, 顾客类型ID) values (@p0, @p1)", "顾客" + u, r1.Cells["顾客类型ID"].Value);
            pick("团购" + u);
            Assert.Equal("已有顾客使用该顾客类型，不能删除！", Ui.Run(() => Ui.Click(f, "btn_删除")).Last());
            TestDb.Execute("delete from 顾客 where 顾客名称 = @p0", "顾客" + u);
            pick("团购" + u);
            Ui.Run(() => Ui.Click(f, "btn_删除"));
            Assert.Null(row("团购" + u));
            f.Dispose();
        }

        [Fact]
        public void APointsItemIsAddedAndEdited()
        {
            string u = Unique();
            var f = new FrmD_InputJiFen { _strOperatorType = Constant.operatorType_Add };
            f.Show();
            Set(f, "txt_兑现商品", "杯子" + u);
            Set(f, "txt_消耗积分", "120.");
            Assert.Equal("120", Ui.Get<Control>(f, "txt_消耗积分").Text);
            Assert.Empty(Ui.Run(() => Ui.Click(f, "btn_Ok")));
            int id = Convert.ToInt32(TestDb.Scalar("select 设置ID from 积分兑换 where 兑现商品 = @p0 and 消耗积分 = 120", "杯子" + u));
            f.Dispose();
            f = new FrmD_InputJiFen { _strOperatorType = "modify", _oSetJiFen = new o_SetJiFen { 设置ID = id, 兑现商品 = "杯子" + u, 消耗积分 = 120, 备注 = "" } };
            f.Show();
            Set(f, "txt_消耗积分", "150");
            Ui.Run(() => Ui.Click(f, "btn_Ok"));
            Assert.Equal(150m, Convert.ToDecimal(TestDb.Scalar("select 消耗积分 from 积分兑换 where 设置ID = @p0", id)));
            f.Dispose();
        }
    }
}
