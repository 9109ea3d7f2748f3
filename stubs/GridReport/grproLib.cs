// Stand-in for the Grid++Report report object (grproLib): holds the template as key=value lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace grproLib
{
    public interface IGridppReport
    {
        void Close();
        void LoadFromFile(string path);
        void SaveToFile(string path);
        IGRPrinter ActivePrinter { get; }
        IGRDetailGrid DetailGrid { get; }
        IGRControl ControlByName(string name);
    }
    public interface GridppReport : IGridppReport { }
    public interface IGRControl { IGRStaticBox AsStaticBox { get; } }
    public interface IGRStaticBox { string Text { get; set; } }
    public interface IGRDetailGrid { IGRRecordset Recordset { get; } }
    public interface IGRRecordset { string ConnectionString { get; set; } }
    public interface IGRPrinter { void SetDefaultPrinter(string printerName); }

    /// <summary>The template: "[report]" line, then one key=value line per property (an object X is "X.Type=...").</summary>
    public class GridppReportClass : GridppReport
    {
        const string Head = "[report]";
        internal Dictionary<string, string> Items = new Dictionary<string, string>();
        internal bool Modified;
        internal Action Changed;

        internal void Done(bool modified) { Modified = modified; if (Changed != null) Changed(); }
        internal string Get(string key) { string v; return Items.TryGetValue(key, out v) ? v : ""; }
        internal void Set(string key, string value) { Items[key] = value ?? ""; Done(true); }
        Part Find(string name) { return Items.ContainsKey(name + ".Type") ? new Part(this, name + ".") : null; }

        public void Close() { Items.Clear(); Done(false); }
        /// <summary>A file that is missing, unreadable or not in this format gives an empty template.</summary>
        public void LoadFromFile(string path)
        {
            Items.Clear();
            try
            {
                string[] lines = File.ReadAllLines(path, Encoding.UTF8);
                if (lines.Length > 0 && lines[0] == Head)
                    foreach (string l in lines)
                    {
                        int i = l.IndexOf('=');
                        if (i > 0) Items[l.Substring(0, i)] = Regex.Unescape(l.Substring(i + 1));
                    }
            }
            catch (Exception) { Items.Clear(); }
            Done(false);
        }
        public void SaveToFile(string path)
        {
            var sb = new StringBuilder(Head).AppendLine();
            foreach (var kv in Items)
                sb.Append(kv.Key).Append('=').AppendLine(kv.Value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n"));
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
            Done(false);
        }
        public IGRPrinter ActivePrinter { get { return new Part(this, ""); } }
        public IGRDetailGrid DetailGrid { get { return Find("DetailGrid"); } }
        public IGRControl ControlByName(string name) { return Find(name); }
    }

    /// <summary>One object of the template; its properties are the keys under its prefix.</summary>
    class Part : IGRControl, IGRStaticBox, IGRDetailGrid, IGRRecordset, IGRPrinter
    {
        readonly GridppReportClass r;
        readonly string p;
        internal Part(GridppReportClass report, string prefix) { r = report; p = prefix; }
        public IGRStaticBox AsStaticBox { get { return this; } }
        public IGRRecordset Recordset { get { return new Part(r, p + "Recordset."); } }
        public string Text { get { return r.Get(p + "Text"); } set { r.Set(p + "Text", value); } }
        public string ConnectionString { get { return r.Get(p + "ConnectionString"); } set { r.Set(p + "ConnectionString", value); } }
        public void SetDefaultPrinter(string printerName) { }
    }
}
