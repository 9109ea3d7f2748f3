using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>The query builder (MagicQuery, MagicCond, Frm_添加条件) and the small-data lists (btn_SmallDoc, Frm_小资料, FrmD_InputSmallDoc, FrmD_ChooseMyCombox).</summary>
    public class QuerySmallDocTests
    {
        /// <summary>Shows the grid and the query control on a form, with the first cell current and the add menu built.</summary>
        static Form Show(DataGridView dgv, MagicQuery mq)
        {
            var form = new Form();
            form.Controls.Add(dgv);
            form.Controls.Add(mq);
            form.Show();
            dgv.CurrentCell = dgv[0, 0];
            mq.refresh_Dgv所有列();
            return form;
        }

        /// <summary>Right-clicks the cell (with the buttons held) and takes the menu item, answering its dialog with OK.</summary>
        static void RightClick(MagicQuery mq, int row, int col, string item, MouseButtons buttons = MouseButtons.Right)
        {
            Ui.Call(mq, "dgv_CellMouseDown", mq.dgv_Using, new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(buttons, 1, 0, 0, 0)));
            Ui.Run(() => Ui.Get<ToolStripMenuItem>(mq, item).PerformClick(), f => Ui.Click(f, "btn_Ok"));
        }

        /// <summary>Clicks the condition's delete icon.</summary>
        static void Remove(MagicCond chip)
        {
            Ui.Call(chip, "lb_列名_MouseDown", chip.lb_列名, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        [Fact]
        public void ConditionsFromTheMenuAndTheRightClickFilterTheGoods()
        {
            string g = "Q" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var dgv = new DataGridView { AllowUserToAddRows = false };
            foreach (var c in new[] { Tuple.Create("商品编码", typeof(string)), Tuple.Create("商品ID", typeof(int)), Tuple.Create("创建时间", typeof(DateTime)) })
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = c.Item1, DataPropertyName = c.Item1, HeaderText = c.Item1, ValueType = c.Item2 });
            foreach (string d in new[] { "2024-03-01", "2024-01-05", "2024-02-10 09:00:00" })
            {
                TestDb.Execute("insert into 商品档案 (商品编码, 品名, 创建时间) values (@p0, 'q', @p1)", g + dgv.RowCount, d);
                dgv.Rows.Add(g + dgv.RowCount, TestDb.Scalar("select 商品ID from 商品档案 where 商品编码 = @p0", g + dgv.RowCount), DateTime.Parse(d));
            }
            var mq = new MagicQuery { dgv_Using = dgv };
            var form = Show(dgv, mq);
            mq.refresh_Dgv所有列();
            var menu = Ui.Get<ContextMenuStrip>(mq, "menu_增加条件");
            Assert.Equal(5, menu.Items.Count);
            Func<int> rows = () => Dal.Query("V_Goods", mq.getWhere()).Tables[0].Rows.Count;
            RightClick(mq, 0, 0, "本列查询等于");
            Assert.Equal(" (1=1 and 商品编码 = '" + g + "0')", mq.getWhere());
            Assert.Equal(1, rows());
            Remove((MagicCond)mq.Panel_Conds.Controls[0]);
            Assert.Equal(" (1=1)", mq.getWhere());
            Ui.Run(() => menu.Items[0].PerformClick(), f =>
            {
                Ui.Get<MyComboBox>(f, "cb_符号").Text = "包含";
                Ui.Get<TextNumBox>(f, "txt_条件值").Text = g;
                Ui.Click(f, "btn_Ok");
            });
            Assert.Equal(3, rows());
            // Mono reports the left button still held on the first press after a chip removed itself.
            RightClick(mq, 0, 1, "本列查询大于", MouseButtons.Right | MouseButtons.Left);
            Assert.Equal(2, rows());
            RightClick(mq, 2, 2, "本列查询大于等于");
            Assert.Equal(" (1=1 and 商品编码 like '%" + g + "%' and 商品ID > " + dgv.Rows[0].Cells[1].Value + " and 创建时间 >= '2024-02-10 09:00:00')", mq.getWhere());
            Assert.Equal(1, rows());
            form.Dispose();
        }

        [Fact]
        public void AnOrMarkerFirstAndAGroupedNumberKeepTheFilterAndRemovingThemKeepsTheSize()
        {
            var dgv = new DataGridView { AllowUserToAddRows = false };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "零售价", DataPropertyName = "零售价", HeaderText = "零售价", ValueType = typeof(decimal) });
            dgv.Columns[0].DefaultCellStyle.Format = "N2";
            dgv.Rows.Add(1234.5m);
            var mq = new MagicQuery { dgv_Using = dgv, Height = 100 };
            var form = Show(dgv, mq);
            Ui.Get<ContextMenuStrip>(mq, "menu_增加条件").Items["menu_加入条件或"].PerformClick();
            RightClick(mq, 0, 0, "本列查询大于等于");
            Assert.Equal(" (1=1 and 零售价 >= 1234.50)", mq.getWhere());
            foreach (MagicCond chip in mq.Panel_Conds.Controls.Cast<MagicCond>().ToArray()) Remove(chip);
            Assert.Equal(100, mq.Height);
            form.Dispose();
        }

        [Fact]
        public void AConditionNeedsAnOperatorANumberOrADate()
        {
            var frm = new Frm_添加条件();
            frm.Show();
            var texts = new System.Collections.Generic.List<string>();
            foreach (var v in new[] { Tuple.Create(typeof(bool), "1"), Tuple.Create(typeof(int), "x"), Tuple.Create(typeof(DateTime), "20240105") })
            {
                frm.DataType = v.Item1;
                frm.txt_条件值.Text = v.Item2;
                texts.AddRange(Ui.Run(() => Ui.Click(frm, "btn_Ok")));
            }
            Assert.Equal(new[] { "请选择一个运算符号", "请输入数字", "数据格式错误！" }, texts);
            Assert.Equal(DialogResult.None, frm.DialogResult);
            frm.txt_条件值.Text = "2024/1/5";
            Ui.Run(() => Ui.Click(frm, "btn_Ok"));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void AUnitIsAddedEditedAndDeletedThroughTheButtonAndShowsInTheCombo()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8), sel = null, next = name;
            Assert.NotNull(TestDb.Db);
            var cb = new MyComboBox { option = "单位" };
            var btn = new btn_SmallDoc { Set_绑定MyComboBox = cb };
            var form = new Form();
            form.Controls.Add(cb);
            form.Controls.Add(btn);
            form.Show();
            // Each window is answered from its own message loop, where the next modal window can be answered too.
            Func<string, string[]> edit = button => Ui.Run(() => Ui.Click(btn, "btn_小资料"), f => f.BeginInvoke((Action)delegate
            {
                if (f is Frm_小资料)
                {
                    var dgv = Ui.Get<DataGridView>(f, "dgv_Main");
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["名称"].Value.Equals(sel)).Select(r => r.Cells[0]).FirstOrDefault();
                    Ui.Click(f, button);
                    Ui.Call(f, "ProcessDialogKey", Keys.Escape);
                }
                if (f is FrmD_InputSmallDoc)
                {
                    var txt = Ui.Get<TextNumBox>(f, "txt_Name");
                    txt.Text = "";
                    Ui.Click(f, "btn_Ok");
                    txt.Text = next;
                    Ui.Get<TextNumBox>(f, "txt_Order").Text = "9";
                    Ui.Click(f, "btn_Ok");
                }
            })).ToArray();
            Func<string[]> items = () => cb.Items.Cast<MyComboBox.Item>().Select(i => i.Text).ToArray();
            Assert.Equal(new[] { "请输入名称和序号信息。" }, edit("btn_添加"));
            Assert.Contains(name, items());
            sel = name;
            next = name + "x";
            edit("btn_修改");
            Assert.Contains(next, items());
            Assert.DoesNotContain(name, items());
            sel = next;
            Assert.Equal(new[] { "是否要删除:\n" + next + "？" }, edit("btn_删除"));
            Assert.DoesNotContain(next, items());
            Assert.Equal(0L, TestDb.Scalar("select count(*) from 小资料 where 名称 like @p0", name + "%"));
            form.Dispose();
        }

        [Fact]
        public void ASmallDocNeedsItsOwnCategoryAndAFreeName()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            TestDb.Execute("insert into 小资料 (小类, 名称, 序号) values ('单位', @p0, 1)", name);
            foreach (var frm in new[] { new FrmD_InputSmallDoc { _strOperatorType = "添加" },
                new FrmD_InputSmallDoc { _strOperatorType = "修改", _strSmallDocType = "商品品牌", _oItem = new o_doc_small_items { 类别 = "单位" } } })
            {
                frm.Show();
                Assert.False(Ui.Get<Panel>(frm, "panel_Edit").Enabled);
                Assert.Equal(frm._oItem == null ? "请输入分类名称。" : "类别与添加资料分类不符。", Ui.Get<Label>(frm, "lb_Msg").Text);
                Assert.Empty(Ui.Run(() => Ui.Click(frm, "btn_Ok")));
                frm.Dispose();
            }
            var add = new FrmD_InputSmallDoc { _strOperatorType = "添加", _strSmallDocType = "单位" };
            add.Show();
            Ui.Get<TextNumBox>(add, "txt_Name").Text = name;
            Ui.Get<TextNumBox>(add, "txt_Order").Text = "2";
            Assert.Equal(new[] { "名称已存在，请换一个名称！" }, Ui.Run(() => Ui.Click(add, "btn_Ok")));
            Assert.Equal(DialogResult.None, add.DialogResult);
            add.Dispose();
        }

        [Fact]
        public void AValueIsPickedFromTheDropDown()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            TestDb.Execute("insert into 小资料 (小类, 名称, 序号) values ('单位', @p0, 1)", name);
            var frm = new FrmD_ChooseMyCombox { myTitle = "单位" };
            frm.mycombox.option = "单位";
            frm.Show();
            frm.mycombox.SelectedIndex = frm.mycombox.FindStringExact(name);
            Ui.Click(frm, "btn_Ok");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(new[] { "单位", "单位", name }, new[] { frm.Text, frm.lb_Caption.Text, frm.mycombox.Text });
            frm.Dispose();
        }
    }
}
