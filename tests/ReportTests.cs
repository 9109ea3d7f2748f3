using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Frame;
using Frame.Service1.Web1;
using Xunit;

namespace Common.Tests
{
    /// <summary>Report templates: the template list, the designer window, the report styles.</summary>
    public class ReportTests : IDisposable
    {
        readonly string _oldPath = global_Set.ReportPath;

        public ReportTests()
        {
            Assert.NotNull(TestDb.Db);
            global_Set.ReportPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(global_Set.ReportPath + "bak");
        }

        public void Dispose()
        {
            Directory.Delete(global_Set.ReportPath, true);
            global_Set.ReportPath = _oldPath;
        }

        static string F(string name) { return global_Set.ReportPath + name; }

        [Fact]
        public void ATemplateIsOpenedRestoredFromBakUploadedAndDownloaded()
        {
            File.WriteAllText(F("数据客户端表格"), "[report]\nTitle=改过\n");
            File.WriteAllText(F("bak/数据客户端表格"), "[report]\nTitle=默认\n");
            var frm = new Frm_EditReport();
            frm.Show();
            var list = Ui.Get<ListBox>(frm, "list_报表显示名称");
            Assert.Contains(Ui.Run(() => Ui.Click(frm, "btn_编辑报表")), t => t == "请选择报表。");
            list.SelectedIndex = 0;

            string opened = null;
            Ui.Run(() => Ui.Click(frm, "btn_编辑报表"), f =>
            {
                var d = f as FrmI_EditReport;
                // Closed after the answer returns: closing asks a question of its own.
                if (d != null) { opened = d.currentReportFullPath; d.BeginInvoke((Action)d.Close); }
            });
            Assert.Equal(F("数据客户端表格"), opened);

            Assert.Contains("恢复完成。", Ui.Run(() => Ui.Click(frm, "btn_恢复报表")));
            Assert.Contains("默认", File.ReadAllText(F("数据客户端表格")));
            Assert.Contains("上传完成。", Ui.Run(() => Ui.Click(frm, "btn_上传报表")));
            File.WriteAllText(F("数据客户端表格"), "");
            Assert.Contains("下载完成。", Ui.Run(() => Ui.Click(frm, "btn_下载报表")));
            Assert.Contains("默认", File.ReadAllText(F("数据客户端表格")));

            list.SelectedIndex = 1;
            Assert.Contains(Ui.Run(() => Ui.Click(frm, "btn_恢复报表")), t => t.EndsWith("]不存在"));
            frm.Dispose();
        }

        [Fact]
        public void TheDesignerSavesAnInsertedControlAndAsksOnClose()
        {
            File.WriteAllText(F("t"), "[report]\nTitle=t\n");
            var frm = new FrmI_EditReport { _reportPath = F("t") };
            frm.Show();
            Ui.Get<ToolStripMenuItem>(frm, "StaticBoxMenuItem").PerformClick();
            // The designer's own save (Ctrl+S) goes through the form's SaveReport.
            var designer = Ui.Get<AxgrdesLib.AxGRDesigner>(frm, "axGRDesigner");
            Ui.Call(Ui.Get<TextBox>(designer, "box"), "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
            Assert.Contains("Control1.Type=1", File.ReadAllText(F("t")));
            Assert.Contains("您需要保存对报表的修改吗?", Ui.Run(frm.Close));
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void TheChosenStyleIsWrittenToTheReportFileAndTagsFilterTheStyles()
        {
            var pic = new MemoryStream();
            new System.Drawing.Bitmap(20, 30).Save(pic, System.Drawing.Imaging.ImageFormat.Png);
            var frm = new FrmD_选择网络报表样式 { _type = enum_FunType.清单 };
            frm._osReports = new os_Reports { objs = new[] { "A4,横向", "A5" }.Select(t => new o_Reports { 报表名称 = t, 标签 = t, 报表内容 = Encoding.UTF8.GetBytes(t), 图片内容 = pic.ToArray() }).ToArray() };
            frm.Show();
            var pics = Ui.Get<FlowLayoutPanel>(frm, "panel_图片容器");
            Assert.Contains("请选择报表样式", Ui.Run(() => Ui.Click(frm, "btn_Ok")));
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);

            Ui.Get<FlowLayoutPanel>(frm, "panel_标签").Controls.OfType<CheckBox>().First(c => c.Text == "横向").Checked = true;
            Assert.Equal(new[] { "A4,横向" }, pics.Controls.OfType<MyImage>().Select(i => i._reportName));
            Ui.Call(pics.Controls.OfType<MyImage>().First(), "OnClick", EventArgs.Empty);
            Ui.Run(() => Ui.Click(frm, "btn_Ok"));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("A4,横向", File.ReadAllText(F("清单报表格式")));
            frm.Dispose();
        }
    }
}
