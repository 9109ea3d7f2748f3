using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// Tool button of the grid dgv_Using. Its menu (opening towards menuLocation) exports the grid
    /// to a CSV file and prints it (when isToExcelAndPrint), ExcelCaption and TheHeaderText above
    /// the rows and TheEndText below, and shows or hides columns (not in 精简模式). Columns named
    /// in NoShowColumns (comma separated) are neither exported, printed nor offered.
    /// Get_value/Set_value hold a text for the caller.
    /// </summary>
    public class dgvToolButton : DevComponents.DotNetBar.ButtonX
    {
        private ContextMenuStrip _menu = new ContextMenuStrip();
        private bool _精简模式;
        private string _value = "";

        public dgvToolButton() { Text = "工具"; }

        public dgvToolButton(IContainer container) : this()
        {
            container.Add(this);
        }

        public DataGridView dgv_Using { get; set; }
        public bool isToExcelAndPrint { get; set; }
        public string ExcelCaption { get; set; }
        public string TheHeaderText { get; set; }
        public string TheEndText { get; set; }
        public string NoShowColumns { get; set; }
        public ToolStripDropDownDirection menuLocation { get; set; } = ToolStripDropDownDirection.BelowLeft;
        public object SearchItems { get; set; }
        public string ButtonText { get { return Text; } set { Text = value; } }

        public void set_精简模式() { _精简模式 = true; }
        public string Get_value() { return _value; }
        public void Set_value(string value) { _value = value; }

        /// <summary>Builds the menu for the grid's current columns.</summary>
        public void Init()
        {
            _menu.Items.Clear();
            if (dgv_Using == null) return;
            if (isToExcelAndPrint)
            {
                _menu.Items.Add("导出到文件...", null, (s, e) => 导出());
                _menu.Items.Add("打印...", null, (s, e) => 打印());
            }
            if (_精简模式) return;
            ToolStripMenuItem cols = new ToolStripMenuItem("显示列");
            foreach (DataGridViewColumn c in dgv_Using.Columns)
            {
                if (不显示(c)) continue;
                DataGridViewColumn col = c;
                ToolStripMenuItem it = new ToolStripMenuItem(c.HeaderText) { Checked = c.Visible, CheckOnClick = true };
                it.CheckedChanged += (s, e) => col.Visible = it.Checked;
                cols.DropDownItems.Add(it);
            }
            _menu.Items.Add(cols);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Init();
            if (_menu.Items.Count > 0) _menu.Show(this, new Point(menuLocation == ToolStripDropDownDirection.BelowLeft ? Width : 0, Height), menuLocation);
        }

        private bool 不显示(DataGridViewColumn c)
        {
            return (NoShowColumns ?? "").Split(',').Contains(c.Name);
        }

        /// <summary>The lines to export or print: captions, column titles, rows, end text.</summary>
        private List<string> Lines(bool csv)
        {
            List<DataGridViewColumn> cols = dgv_Using.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !不显示(c)).OrderBy(c => c.DisplayIndex).ToList();
            Func<object, string> cell = v => csv ? "\"" + Convert.ToString(v).Replace("\"", "\"\"") + "\"" : Convert.ToString(v);
            string sep = csv ? "," : "\t";
            List<string> l = new[] { ExcelCaption, TheHeaderText }.Where(s => !string.IsNullOrEmpty(s)).ToList();
            l.Add(string.Join(sep, cols.Select(c => cell(c.HeaderText))));
            foreach (DataGridViewRow r in dgv_Using.Rows)
            {
                if (!r.IsNewRow) l.Add(string.Join(sep, cols.Select(c => cell(r.Cells[c.Index].FormattedValue))));
            }
            if (!string.IsNullOrEmpty(TheEndText)) l.Add(TheEndText);
            return l;
        }

        private void 导出()
        {
            using (SaveFileDialog d = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = ExcelCaption })
            {
                if (d.ShowDialog(this) == DialogResult.OK) File.WriteAllLines(d.FileName, Lines(true), Encoding.UTF8);
            }
        }

        private void 打印()
        {
            List<string> l = Lines(false);
            int i = 0;
            StringFormat f = new StringFormat();
            f.SetTabStops(0, new float[] { 100 });
            using (PrintDocument doc = new PrintDocument())
            using (PrintDialog d = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = Font.GetHeight(e.Graphics);
                    for (; i < l.Count && y + h <= e.MarginBounds.Bottom; y += h)
                    {
                        e.Graphics.DrawString(l[i++], Font, Brushes.Black, e.MarginBounds.Left, y, f);
                    }
                    e.HasMorePages = i < l.Count;
                };
                if (d.ShowDialog(this) == DialogResult.OK) doc.Print();
            }
        }
    }
}
