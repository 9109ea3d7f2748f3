using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Xunit;

namespace Common.Tests
{
    /// <summary>Date range picker, segment bar, prompt, animation, licence date.</summary>
    public class ControlTests
    {
        static Form Host(Control c)
        {
            var f = new Form();
            f.Controls.Add(c);
            f.Show();
            return f;
        }

        [Fact]
        public void MenuChoicesAndTheRangeDialogSetTheDates()
        {
            var d = new DateInterval();
            Form host = Host(d);
            d._CurrentDate = new DateTime(2024, 3, 15, 10, 0, 0);
            var menu = Ui.Get<ContextMenuStrip>(d, "Menu_Main");
            Action<string> choose = text =>
            {
                Ui.Click(d, "btn_Menu");
                Ui.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => i.Text == text)));
            };
            choose("昨天");
            Assert.Equal(new DateTime(2024, 3, 14), d._BeginDate);
            Assert.Equal(new DateTime(2024, 3, 14, 23, 59, 59), d._EndDate);
            choose("上月");
            Assert.Equal(new DateTime(2024, 2, 1), d._BeginDate);
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), d._EndDate);
            choose("本月");
            Assert.Equal(new DateTime(2024, 3, 1), d._BeginDate);

            DateTime a = DateTime.Today.AddDays(-3), b = DateTime.Today.AddDays(-1);
            Ui.Run(() => Ui.Click(d, "btn_日期区间"), f =>
            {
                var cal = Ui.Get<MonthCalendarAdv>(f, "monthCalendarAdv_日期");
                cal.SelectionStart = a;
                cal.SelectionEnd = b;
                Ui.Call(f, "monthCalendarAdv_日期_DateSelected", cal, new DateRangeEventArgs(a, b));
            });
            Assert.Equal(a.ToString("yyyy-MM-dd") + b.ToString("yyyy-MM-dd"), d._strBeginDate + d._strEndDate);
            host.Dispose();
        }

        [Fact]
        public void SegmentsAreAddedSelectedAndRemoved()
        {
            var bar = new MyCountBar { Lb_RemainEnable = true };
            Form host = Host(bar);
            var selected = new List<string>();
            bar.SelectedItemChanged += lb => selected.Add(lb.Text);
            bar.AddItem(Color.Red, "甲", 25, 1);
            bar.AddItem(Color.Blue, "乙", 50, 2);
            var grid = Ui.Get<TableLayoutPanel>(bar, "panel_Main");
            Assert.Equal(new[] { 0.25f, 0.5f, 0.25f }, grid.ColumnStyles.Cast<ColumnStyle>().Select(s => s.Width));
            Ui.Click(bar, "btn_Left");
            Assert.Equal(1, bar.Lb_Cur.Tag);
            bar.RemoveItem();
            Assert.Equal("剩余", bar.Lb_Cur.Text);
            Assert.Equal(new[] { "甲", "乙", "甲", "剩余" }, selected);
            Assert.Equal(new[] { 0.5f, 0.5f }, grid.ColumnStyles.Cast<ColumnStyle>().Select(s => s.Width));
            Assert.Equal(new[] { "乙", "剩余" }, new[] { 0, 1 }.Select(c => grid.GetControlFromPosition(c, 0).Text));
            // Segments past the total leave the filler no room, also after one is removed.
            bar.AddItem(Color.Green, "丙", 80, 3);
            bar.AddItem(Color.Green, "丁", 10, 4);
            bar.RemoveItem();
            Assert.Equal(new[] { 0.5f, 0.8f, 0f }, grid.ColumnStyles.Cast<ColumnStyle>().Select(s => s.Width));
            host.Dispose();
        }

        [Fact]
        public void RemovingTheFirstSegmentWithoutTheFillerSelectsTheNewFirst()
        {
            var bar = new MyCountBar();
            Form host = Host(bar);
            for (int i = 0; i < 3; i++) bar.AddItem(Color.Red, "甲乙丙".Substring(i, 1), 20, i);
            Ui.Click(bar, "btn_Left");
            Ui.Click(bar, "btn_Left");
            bar.RemoveItem();
            Assert.Equal("乙", bar.Lb_Cur.Text);
            Ui.Click(bar, "btn_Right");
            Assert.Equal("丙", bar.Lb_Cur.Text);
            host.Dispose();
        }

        [Fact]
        public void ThePromptShowsItsTextsAndOkCaption()
        {
            var frm = new FrmD_提示选择 { _strInfo = "库存不足", _str详细信息 = "甲 2 件", _btnOk_text = "继续" };
            frm.Show();
            Assert.Equal("库存不足|甲 2 件|继续", Ui.Get<Control>(frm, "lb_Msg").Text + "|" + Ui.Get<Control>(frm, "lb_详细信息").Text + "|" + Ui.Get<Button>(frm, "btn_Ok").Text);
            Ui.Click(frm, "btn_Ok");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            frm.Dispose();
        }

        class Caller : IInteraction
        {
            public string Kind;
            public Form GetWindows_SelectGoods() { return null; }
            public void RefreshTree_SelectGoods() { }
            public void ShowAction(string actionKind) { Kind = actionKind; }
        }

        [Fact]
        public void AStockIncreaseFliesIntoTheStockControlAndShrinks()
        {
            IInteraction old = global_Set.IInteraction;
            var caller = new Caller();
            global_Set.IInteraction = caller;
            var stock = new Label { Left = 300, Top = 200 };
            Form host = Host(stock);
            global_Set.Ctrl_库存 = stock;
            CommonFunction.PlayAction("库存增加", "+5");
            Frm_ActionForm frm = Application.OpenForms.OfType<Frm_ActionForm>().Last();
            int width = frm.Width, top = frm.Top;
            for (int i = 0; i < 500 && frm.Visible; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.Equal("库存增加", caller.Kind);
            Assert.Equal("+5", frm.lb_提示.Text);
            Assert.False(frm.Visible);
            Assert.True(frm.Width < width / 4 && frm.Top < top - 100);
            global_Set.IInteraction = old;
            frm.Dispose();
            host.Dispose();
        }

        [Fact]
        public void The360KindCirclesBelowTheStockControlAndEnds()
        {
            IInteraction old = global_Set.IInteraction;
            global_Set.IInteraction = new Caller();
            var stock = new Label { Left = 300, Top = 200 };
            Form host = Host(stock);
            global_Set.Ctrl_库存 = stock;
            CommonFunction.PlayAction("360度进出", "");
            Frm_ActionForm frm = Application.OpenForms.OfType<Frm_ActionForm>().Last();
            int top = frm.Top, lowest = top;
            for (int i = 0; i < 500 && frm.Visible; i++)
            {
                Application.DoEvents();
                lowest = Math.Max(lowest, frm.Top);
                System.Threading.Thread.Sleep(10);
            }
            Assert.False(frm.Visible);
            Assert.InRange(lowest, top + frm.Height, top + 2 * frm.Height);
            global_Set.IInteraction = old;
            frm.Dispose();
            host.Dispose();
        }

        [Fact]
        public void TheTrustedDateIsNowWithoutALaterSystemFolderDate()
        {
            DateTime before = DateTime.Now, now = testSomething.getNow_RRQQ();
            Assert.InRange(now, before, DateTime.Now);
        }
    }
}
