using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Common.Tests
{
    public class AccountSetTests
    {
        [Fact]
        public void ChoosingAnAccountSetConnectsToItAndLoadsItsSettings()
        {
            TestDb.Execute("update 系统设置 set 设置值 = '角' where 设置名 = 'str_售价取整单位'");
            global_Set.str_售价取整单位 = "分";
            try
            {
                var frm = new Frm_帐套 { _conMsg = global_Set.Get_ConnectMsg() };
                frm.Show();
                var grid = Ui.Get<DataGridView>(frm, "dgv_账套");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["帐套名称"].Value == "common_test");
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["帐套名称"].Value == "mysql");
                grid.CurrentCell = row.Cells[0];
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("common_test", global_Set.sIniDataBase);
                Assert.Equal("角", global_Set.str_售价取整单位);
                frm.Dispose();
            }
            finally
            {
                TestDb.Execute("update 系统设置 set 设置值 = '分' where 设置名 = 'str_售价取整单位'");
                global_Set.LoadAll_ServerSetting();
            }
        }

        [Fact]
        public void AWrongPasswordShowsTheConnectorsMessageAndAsksForTheSettingsPassword()
        {
            var msg = global_Set.Get_ConnectMsg();
            msg.sPassword = "wrong";
            var frm = new Frm_帐套 { _conMsg = msg };
            bool asked = false;
            var texts = Ui.Run(() => { frm.Show(); frm.Dispose(); }, f => { if (f is Frame.Database.FrmD_InputPath) { asked = true; f.DialogResult = DialogResult.Cancel; } });
            Assert.Contains(texts, t => t.StartsWith("请在\"工具\"->\"参数设置\"中进行相关设置。") && t.Contains("Access denied"));
            Assert.True(asked);
            Assert.True(TestDb.Db.IniConnect(global_Set.Get_ConnectMsg()));
        }
    }
}
