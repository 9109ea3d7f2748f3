using System;
using System.Windows.Forms;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class SupplierTests
    {
        public SupplierTests()
        {
            Assert.NotNull(TestDb.Db);
        }

        static string Unique()
        {
            return "供" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        static FrmD_InputSupplier Open(string mode, o_Supplier s)
        {
            var f = new FrmD_InputSupplier { _strOperatorType = mode, _oSupplier = s };
            f.Show();
            Ui.Get<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTabIndex = 1;
            return f;
        }

        /// <summary>Answers the extra-row dialog with a name and a remark.</summary>
        static Action<Form> Row(string name, string text)
        {
            return d =>
            {
                Ui.Get<Control>(d, "txt_名称").Text = name;
                Ui.Get<Control>(d, "txt_信息").Text = text;
                Ui.Click(d, "btn_Ok");
            };
        }

        [Fact]
        public void ASupplierIsAddedWithAnExtraRowThenEditedWithItsRows()
        {
            string name = Unique();
            var f = Open(Constant.operatorType_Add, null);
            Ui.Get<Control>(f, "txt_名称").Text = name;
            Ui.Get<Control>(f, "txt_期初应付额").Text = "100";
            Ui.Run(() => Ui.Click(f, "btn_新增"), Row("开户行", "工行"));
            Assert.Empty(Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            string id = TestDb.Scalar("select 供应商ID from 供应商 where 名称 = @p0", name).ToString();
            o_Supplier s = biz_Supplier.Query_oByID(id);
            Assert.Equal(new object[] { Frame.Cmn.GetChineseSpell(name), 100m, 100m }, new object[] { s.拼音码, s.期初应付额, s.应付额 });

            f = Open(Constant.operatorType_Modify, s);
            var grid = Ui.Get<DataGridView>(f, "dgv_Main");
            Assert.Equal(1, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[0].Cells["名称"];
            Ui.Run(() => Ui.Click(f, "btn_修改"), Row("开户行", "建行"));
            Ui.Run(() => Ui.Click(f, "btn_新增"), Row("税务", "x"));
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[1].Cells["名称"];
            Ui.Run(() => Ui.Click(f, "btn_删除"));
            Ui.Get<Control>(f, "txt_名称").Text = name + "改";
            Ui.Run(() => Ui.Click(f, "btn_Ok"));
            Assert.Equal(name + "改", biz_Supplier.Query_oByID(id).名称);
            Assert.Equal("开户行:建行", TestDb.Scalar("select group_concat(名称, ':', 信息) from 供应商附加信息 where 供应商ID = @p0", id));
        }

        [Fact]
        public void ASupplierAddedFromTheChooserIsFoundOpenedForEditingAndChosen()
        {
            string name = Unique(), opened = null;
            var f = new FrmD_ChooseSupplier { sPIM = name };
            f.Show();
            var grid = Ui.Get<DataGridView>(f, "dgv_Main");
            Assert.Equal(0, grid.Rows.Count);
            Ui.Run(() => Ui.Click(f, "btn_添加供应商"), d => { Ui.Get<Control>(d, "txt_名称").Text = name; Ui.Click(d, "btn_Ok"); });
            Assert.Equal(1, grid.Rows.Count);
            Ui.Run(() => Ui.Click(f, "btn_查看附加信息"), d => { opened = Ui.Get<Control>(d, "lb_Caption").Text + Ui.Get<Control>(d, "txt_名称").Text; d.DialogResult = DialogResult.Cancel; });
            Assert.Equal(Constant.operatorType_Modify + "供应商 资料" + name, opened);
            Ui.Click(f, "btn_Ok");
            Assert.Equal(name, f.oSupplier.名称);
        }

        [Fact]
        public void AnEmptyNameIsRefusedAndADuplicateNameSavedOnlyWhenConfirmed()
        {
            string name = Unique();
            TestDb.Execute("insert into 供应商 (名称) values (@p0)", name);
            var f = Open(Constant.operatorType_Add, null);
            Assert.Equal(new[] { "请输入供应商名称！" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Ui.Get<Control>(f, "txt_名称").Text = name;
            Assert.Equal(new[] { "已有同名的供应商，仍要保存吗？" }, Ui.Run(() => Ui.Click(f, "btn_Ok"), box => { box.DialogResult = DialogResult.Cancel; box.Hide(); }));
            Assert.Equal(1L, TestDb.Scalar("select count(*) from 供应商 where 名称 = @p0", name));
            Ui.Run(() => Ui.Click(f, "btn_Ok"));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(2L, TestDb.Scalar("select count(*) from 供应商 where 名称 = @p0", name));
        }
    }
}
