// Stand-in for DotNetBar: date input (on a WinForms DateTimePicker) and the month calendar with its day-painting event.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, Custom }

    public class VisualControlBase : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>
    /// Date box: a DateTimePicker inside. With AllowEmptyState (the default) it starts empty and its check box
    /// marks it filled; empty, Value is DateTime.MinValue and Text is "".
    /// </summary>
    public class DateTimeInput : VisualControlBase, ISupportInitialize
    {
        readonly DateTimePicker p = new DateTimePicker();
        bool empty = true, quiet;
        eDateTimePickerFormat format;
        string custom;

        public DateTimeInput()
        {
            p.Dock = DockStyle.Fill;
            p.Format = DateTimePickerFormat.Custom;
            p.ShowCheckBox = true;
            p.Checked = false;
            p.ValueChanged += (s, e) => { if (!quiet) Picked(true); };
            p.CloseUp += (s, e) => { p.Checked = true; Picked(false); };
            p.MouseUp += (s, e) => Picked(false);
            p.KeyUp += (s, e) => Picked(false);
            Controls.Add(p);
            Display();
        }

        public bool AllowEmptyState { get { return p.ShowCheckBox; } set { p.ShowCheckBox = value; if (!value) Set(p.Value, false); } }
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDotNetBarStyle Style { get; set; }
        public string CustomFormat { get { return custom; } set { custom = value; Display(); } }
        public eDateTimePickerFormat Format { get { return format; } set { format = value; Display(); } }

        /// <summary>Empty shows blank; otherwise the date in Format / CustomFormat.</summary>
        void Display()
        {
            p.CustomFormat = empty ? " " : format == eDateTimePickerFormat.Custom ? custom : System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }

        public event EventHandler ValueChanged;

        /// <summary>A date outside the picker's range empties the box (or is ignored where it cannot be empty).</summary>
        public DateTime Value
        {
            get { return empty ? DateTime.MinValue : p.Value; }
            set
            {
                bool none = value < p.MinDate || value > p.MaxDate;
                if (none && !AllowEmptyState) return;
                Set(none ? p.Value : value, none);
            }
        }

        public override string Text
        {
            get { return empty ? "" : format == eDateTimePickerFormat.Custom ? p.Value.ToString(custom) : p.Value.ToShortDateString(); }
            set { DateTime d; Value = DateTime.TryParse(value, out d) ? d : DateTime.MinValue; }
        }

        void Set(DateTime d, bool none)
        {
            if (d == p.Value && none == empty) return;
            quiet = true;
            p.Value = d;
            p.Checked = !none;
            quiet = false;
            empty = none;
            Display();
            OnValueChanged();
        }

        /// <summary>After the user's input: the check box fills or empties the box.</summary>
        void Picked(bool changed)
        {
            bool none = AllowEmptyState && !p.Checked;
            if (!changed && none == empty) return;
            empty = none;
            Display();
            OnValueChanged();
        }

        void OnValueChanged() { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); p.Focus(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CalendarBase
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Settings of the DateTimeInput's drop-down calendar (kept, the picker's own calendar is shown).</summary>
    public class MonthCalendarItem : CalendarBase
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool TodayButtonVisible { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }

    /// <summary>One day cell of a MonthCalendarAdv; the sender of PaintLabel.</summary>
    public class DayLabel
    {
        internal DayLabel(DateTime date) { Date = date; TrackMouse = true; }
        public DateTime Date { get; }
        /// <summary>False: the day does not react to the mouse (cannot be picked).</summary>
        public bool TrackMouse { get; set; }
    }

    [Flags]
    public enum eDayPaintParts { None = 0, Background = 1, Text = 2 }

    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    public class DayPaintEventArgs : EventArgs
    {
        readonly Graphics g;
        readonly Rectangle r;
        readonly DayLabel day;
        readonly bool selected;
        readonly MonthCalendarAdv owner;

        internal DayPaintEventArgs(Graphics g, Rectangle r, DayLabel day, bool selected, MonthCalendarAdv owner)
        {
            this.g = g; this.r = r; this.day = day; this.selected = selected; this.owner = owner;
            RenderParts = eDayPaintParts.Background | eDayPaintParts.Text;
        }

        /// <summary>Which parts the calendar still draws after the PaintLabel handlers.</summary>
        public eDayPaintParts RenderParts { get; set; }

        public void PaintBackground()
        {
            using (Brush b = new SolidBrush(selected ? SystemColors.Highlight : owner.BackColor)) g.FillRectangle(b, r);
            if (day.Date == DateTime.Today) g.DrawRectangle(Pens.Red, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        public void PaintText(Color color)
        {
            TextRenderer.DrawText(g, day.Date.Day.ToString(), owner.Font, r, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        internal Color TextColor { get { return selected ? SystemColors.HighlightText : owner.ForeColor; } }
    }

    /// <summary>
    /// Months side by side, as many as fit, from DisplayMonth on (arrows in the first and last month's heading).
    /// Click picks a day; dragging or Shift+click picks a range (MultiSelect, up to MaxSelectionCount days);
    /// DateSelected follows on mouse release. PaintLabel lets the caller draw a day and switch off its TrackMouse.
    /// </summary>
    public class MonthCalendarAdv : Control
    {
        DateTime month = DateTime.Today.AddDays(1 - DateTime.Today.Day), start, end, anchor;
        bool dragging;
        readonly Dictionary<DateTime, DayLabel> labels = new Dictionary<DateTime, DayLabel>();

        public MonthCalendarAdv()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            MaxSelectionCount = 7;
        }

        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public int MaxSelectionCount { get; set; }
        public bool MultiSelect { get; set; }

        public event DateRangeEventHandler DateSelected;
        public event DayPaintEventHandler PaintLabel;

        public DateTime DisplayMonth { get { return month; } set { month = value.Date.AddDays(1 - value.Day); Invalidate(); } }
        public DateTime SelectionStart { get { return start; } set { anchor = start = value; Invalidate(); } }
        public DateTime SelectionEnd { get { return end; } set { end = value; Invalidate(); } }

        int Cols { get { return Math.Max(1, Width / (Font.Height * 12)); } }
        int Rows { get { return Math.Max(1, Height / (Font.Height * 10)); } }
        int HeadHeight { get { return Font.Height + 6; } }

        Rectangle MonthRect(int i)
        {
            int w = Width / Cols, h = Height / Rows;
            return new Rectangle(i % Cols * w, i / Cols * h, w, h);
        }

        /// <summary>Calls back with each shown day and its cell until the callback returns true.</summary>
        void Days(Func<DateTime, Rectangle, bool> f)
        {
            int first = (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            for (int i = 0; i < Cols * Rows; i++)
            {
                Rectangle m = MonthRect(i);
                DateTime d = month.AddMonths(i);
                int off = ((int)d.DayOfWeek - first + 7) % 7, cw = m.Width / 7, ch = (m.Height - 2 * HeadHeight) / 6;
                for (int n = 0; n < DateTime.DaysInMonth(d.Year, d.Month); n++)
                    if (f(d.AddDays(n), new Rectangle(m.X + (off + n) % 7 * cw, m.Y + 2 * HeadHeight + (off + n) / 7 * ch, cw, ch))) return;
            }
        }

        DayLabel Label(DateTime d)
        {
            DayLabel l;
            if (!labels.TryGetValue(d, out l)) labels[d] = l = new DayLabel(d);
            return l;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int first = (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek, n = Cols * Rows;
            string[] names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
            for (int i = 0; i < n; i++)
            {
                Rectangle m = MonthRect(i), head = new Rectangle(m.X + 1, m.Y + 1, m.Width - 2, HeadHeight - 2);
                g.FillRectangle(SystemBrushes.Control, head);
                string title = (i == 0 ? "◀   " : "") + month.AddMonths(i).ToString("yyyy-MM") + (i == n - 1 ? "   ▶" : "");
                TextRenderer.DrawText(g, title, Font, head, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                for (int k = 0; k < 7; k++)
                    TextRenderer.DrawText(g, names[(first + k) % 7], Font, new Rectangle(m.X + k * (m.Width / 7), m.Y + HeadHeight, m.Width / 7, HeadHeight), SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            DateTime a = start < end ? start : end, b = start < end ? end : start;
            Days((d, r) =>
            {
                DayLabel l = Label(d);
                l.TrackMouse = true;
                DayPaintEventArgs p = new DayPaintEventArgs(g, r, l, d >= a.Date && d <= b.Date, this);
                if (PaintLabel != null) PaintLabel(l, p);
                if ((p.RenderParts & eDayPaintParts.Background) != 0) p.PaintBackground();
                if ((p.RenderParts & eDayPaintParts.Text) != 0) p.PaintText(p.TextColor);
                return false;
            });
        }

        DateTime? Hit(Point pt)
        {
            DateTime? hit = null;
            Days((d, r) => { if (r.Contains(pt) && Label(d).TrackMouse) hit = d; return hit != null; });
            return hit;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Focus();
            int n = Cols * Rows;
            Rectangle h0 = MonthRect(0), hn = MonthRect(n - 1);
            if (e.Y < HeadHeight + h0.Y && e.X < h0.X + h0.Width / 4) { DisplayMonth = month.AddMonths(-1); return; }
            if (e.Y >= hn.Y && e.Y < hn.Y + HeadHeight && e.X > hn.Right - hn.Width / 4) { DisplayMonth = month.AddMonths(1); return; }
            DateTime? d = Hit(e.Location);
            if (d == null) return;
            if ((ModifierKeys & Keys.Shift) == 0 || !MultiSelect || anchor == DateTime.MinValue) anchor = d.Value;
            dragging = true;
            Extend(d.Value);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DateTime? d = dragging ? Hit(e.Location) : null;
            if (d != null) Extend(d.Value);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            if (DateSelected != null) DateSelected(this, new DateRangeEventArgs(start, end));
        }

        /// <summary>Selects from the anchor day to d, at most MaxSelectionCount days (one day without MultiSelect).</summary>
        void Extend(DateTime d)
        {
            int max = MultiSelect ? Math.Max(1, MaxSelectionCount) - 1 : 0;
            if (max == 0) anchor = d;
            if ((d - anchor).TotalDays > max) d = anchor.AddDays(max);
            if ((anchor - d).TotalDays > max) d = anchor.AddDays(-max);
            start = anchor < d ? anchor : d;
            end = anchor < d ? d : anchor;
            Invalidate();
        }
    }
}
