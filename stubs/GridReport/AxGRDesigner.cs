// Stand-in for the Grid++Report designer control (AxgrdesLib): shows the attached template read-only.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using grdesLib;
using grproLib;
using A = grdesLib.GRDesignerAction;

namespace AxgrdesLib
{
    /// <summary>
    /// Adds objects (fields, columns, parameters, sections, controls) to the template and undoes/redoes that.
    /// It has no selection, so the actions on selected objects do nothing; the dialog actions show nothing.
    /// </summary>
    public class AxGRDesigner : Control, ISupportInitialize
    {
        readonly TextBox box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        readonly Stack<Dictionary<string, string>> undo = new Stack<Dictionary<string, string>>(), redo = new Stack<Dictionary<string, string>>();
        GridppReport report;

        /// <summary>The designer's own save (Ctrl+S) and open (Ctrl+O) commands; the handler does the work.</summary>
        public event System.EventHandler SaveReport, OpenReport;

        public AxGRDesigner()
        {
            Controls.Add(box);
            box.KeyDown += (s, e) =>
            {
                System.EventHandler h = !e.Control ? null : e.KeyCode == Keys.S ? SaveReport : e.KeyCode == Keys.O ? OpenReport : null;
                if (h != null) h(this, System.EventArgs.Empty);
            };
        }
        public void BeginInit() { }
        public void EndInit() { }
        public AxHost.State OcxState { get; set; }
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }
        public bool DefaultAction { get; set; }
        public bool PageViewMode { get; set; }
        public bool ShowExplorer { get; set; }
        public bool ShowInspector { get; set; }
        public bool ShowObjectInspector { get; set; }
        public bool ShowPropertyGrid { get; set; }
        public bool ShowToolbox { get; set; }
        public bool UseChineseLanguage { get; set; }
        public GRDesignerWindowLayout WindowLayout { get; set; }

        GridppReportClass R { get { return report as GridppReportClass; } }
        public GridppReport AttachedReport
        {
            get { return report; }
            set { if (R != null) R.Changed = null; report = value; if (R != null) R.Changed = Display; LoadReport(); }
        }

        public void LoadReport() { undo.Clear(); redo.Clear(); Display(); }
        /// <summary>Nothing is ever pending in this stand-in.</summary>
        public void Post() { }
        public void PrepareInsertControl(short controlType) { InsertControl(controlType); }
        public void InsertControl(int controlType) { Add("Control", controlType.ToString()); }

        public void DoAction(GRDesignerAction action)
        {
            if (R == null) return;
            switch (action)
            {
                case A.grdaUndo: Swap(undo, redo); break;
                case A.grdaRedo: Swap(redo, undo); break;
                case A.gdaAddField: Add("Field", "Field"); break;
                case A.gdaAddColumn: Add("Column", "Column"); break;
                case A.gdaAddParameter: Add("Parameter", "Parameter"); break;
                case A.grdaGroup: Add("Group", "Group"); break;
                case A.grdaPageHeader: case A.grdaPageFooter: case A.grdaReportHeader: case A.grdaReportFooter: case A.grdaDetailGrid:
                    string name = action.ToString().Substring(4);
                    if (!R.Items.ContainsKey(name + ".Type")) Add(name, null);
                    break;
            }
        }

        /// <summary>Adds object kind+n (kind alone when type is null) as "name.Type=type".</summary>
        void Add(string kind, string type)
        {
            if (R == null) return;
            string name = kind;
            if (type != null) { int n = 1; while (R.Items.ContainsKey(kind + n + ".Type")) n++; name = kind + n; }
            undo.Push(new Dictionary<string, string>(R.Items));
            redo.Clear();
            R.Set(name + ".Type", type ?? kind);
        }

        void Swap(Stack<Dictionary<string, string>> from, Stack<Dictionary<string, string>> to)
        {
            if (from.Count == 0) return;
            to.Push(new Dictionary<string, string>(R.Items));
            R.Items = from.Pop();
            R.Done(true);
        }

        void Display()
        {
            var lines = new List<string>();
            if (R != null) foreach (var kv in R.Items) lines.Add(kv.Key + "=" + kv.Value);
            Text = R == null ? "" : R.Get("Title");
            box.Text = (R != null && R.Modified ? "*" : "") + Text + "\r\n\r\n" + string.Join("\r\n", lines);
        }
    }
}
