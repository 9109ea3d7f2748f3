using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class EmployeeTests
    {
        public EmployeeTests()
        {
            Assert.NotNull(TestDb.Db);
        }

        static string Unique()
        {
            return "员" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void AnEmployeeIsFoundByRoleSetAsDefaultSalesmanAndChosenByDoubleClick()
        {
            string name = Unique();
            TestDb.Execute("insert into 员工 (姓名, 采购管理权) values (@p0, 1), (@p1, 0)", name, name + "b");
            var f = new FrmD_ChooseEmployee { str_员工类型 = "采购员", is允许管理本机默认业务员 = true };
            f.Show();
            Ui.Get<Control>(f, "txt_姓名").Text = name;
            var grid = Ui.Get<DataGridView>(f, "dgv_Main");
            Assert.Equal(1, grid.Rows.Count);
            Ui.Click(f, "btn_设为默认业务员");
            Assert.Equal(name, Ui.Get<Control>(f, "lb_默认业务员").Text);
            Ui.Click(f, "btn_清空默认业务员");
            Assert.Equal(0, global_Set.int_本机默认业务员ID);
            Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(name, f.chooseEmployee.姓名);

            // Without the right to manage it, the stored default is shown but can't be cleared.
            global_Set.int_本机默认业务员ID = f.chooseEmployee.员工ID;
            var g = new FrmD_ChooseEmployee { str_员工类型 = "采购员" };
            g.Show();
            Assert.Equal(new[] { true, false }, new[] { Ui.Get<Control>(g, "lb_默认业务员").Visible, Ui.Get<Control>(g, "btn_清空默认业务员").Visible });
            global_Set.int_本机默认业务员ID = 0;
            g.Dispose();
        }

        [Fact]
        public void AnEmployeeIsAddedAfterAnEmptyAndADuplicateNameAreRefused()
        {
            string name = Unique(), list = global_Set.str_本机业务员ID;
            global_Set.is_连锁模式 = true;
            var f = new FrmD_InputEmployee { _strOperatorType = "ADD" };
            f.Show();
            Ui.Get<CheckBox>(f, "chk_本地使用").Checked = true;
            Ui.Get<Control>(f, "txt_姓名").Focus();
            Ui.Enter(Ui.Get<Control>(f, "txt_姓名"));
            Assert.True(Ui.Get<Control>(f, "cb_性别").Focused);
            Assert.Equal(new[] { "请输入登录账号信息" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Ui.Get<Control>(f, "txt_姓名").Text = "管理员";
            Assert.Equal(new[] { "该姓名已经存在,请选择其他姓名或者修改其他信息!" }, Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Ui.Get<Control>(f, "txt_姓名").Text = name;
            Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtp_出生日期").Value = new DateTime(1990, 5, 1);
            Ui.Get<Control>(f, "txt_折扣").Text = "12.5";
            Assert.Empty(Ui.Run(() => Ui.Click(f, "btn_Ok")));
            Assert.Equal(12.5m, TestDb.Scalar("select 提成比例 from 员工 where 姓名 = @p0", name));
            Assert.EndsWith(TestDb.Scalar("select 员工ID from 员工 where 姓名 = @p0", name).ToString(), global_Set.str_本机业务员ID);
            global_Set.is_连锁模式 = false;
            global_Set.str_本机业务员ID = list;
        }

        [Theory]
        [InlineData("rb_不处理", 0)]
        [InlineData("rb_仅处理本月", 1)]
        [InlineData("rb_全部处理", 2)]
        public void ARenamedEmployeesCountRecordsFollowAsChosen(string choice, long renamed)
        {
            string name = Unique();
            TestDb.Execute("insert into 员工 (姓名, 出生日期) values (@p0, '1990-01-01')", name);
            TestDb.Execute("insert into 数据库全表表名 (盘点人, 创建时间) values (@p0, now() - interval 40 day), (@p0, now())", name);
            string id = TestDb.Scalar("select 员工ID from 员工 where 姓名 = @p0", name).ToString();
            var f = new FrmD_InputEmployee { _strOperatorType = "修改", _oEmployee = biz_Employee.Query_oByID(id) };
            f.Show();
            Ui.Get<Control>(f, "txt_姓名").Text = name + "新";
            Ui.Run(() => Ui.Click(f, "btn_Ok"), d => { Ui.Get<RadioButton>(d, choice).Checked = true; Ui.Click(d, "btn_Ok"); });
            Assert.Equal(name + "新", biz_Employee.Query_oByID(id).姓名);
            Assert.Equal(renamed, TestDb.Scalar("select count(*) from 数据库全表表名 where 盘点人 = @p0", name + "新"));
        }
    }
}
