/*
 * A date-range picker control that keeps a start and an end value in two date inputs, which the
 * user can edit directly, fill from a preset dropdown menu or choose through a dialog. The public
 * properties read the pickers themselves, while the private BeginDate, EndDate and CurrentDate
 * fields hold values set through the properties or the menu. Presets work out days relative to
 * CurrentDate, and Load resets that field to the current time outside design mode. A change to
 * either picker raises ValueChanged, so a preset that sets both pickers can raise it twice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
namespace Common
{
    public partial class DateInterval : UserControl
    {
        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            // Reads the picker, not the BeginDate field, so it reflects direct edits by the user
            // as well.
            get { return this.dtp_From.Value; }
            set { this.dtp_From.Value = BeginDate = value; }
        }

        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            get { return this.dtp_To.Value; }
            set { this.dtp_To.Value = EndDate = value; }
        }

        /// <summary>
        /// Setting this replaces both pickers with the whole chosen day, from 00:00:00 to 23:59:59.
        /// </summary>
        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {
            get { return this.CurrentDate; }
            set { SetCurrentDate(value); }
        }

        [Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal
        {
            get { return this.IsHorizontal; }
            set { SetHorizontal(value); }
        }

        /// <summary>
        /// Carries no arguments, so subscribers read _BeginDate and _EndDate to get the new range.
        /// </summary>
        public delegate void ValueChangeHanlder();
        public event ValueChangeHanlder ValueChanged;

        private void FireValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged();
        }

        /// <summary>
        /// Drops the time of day, so two ranges on the same days but with different hours give the
        /// same strings.
        /// </summary>
        public string _strBeginDate { get { return this.dtp_From.Value.ToString("yyyy-MM-dd"); } }

        public string _strEndDate { get { return this.dtp_To.Value.ToString("yyyy-MM-dd"); } }

        public DateInterval()
        {
            InitializeComponent();
            // Runs after InitializeComponent has wired the pickers' ValueChanged, but no
            // subscriber can exist yet, so no event reaches outside code.
            BeginDate = EndDate = CurrentDate = DateTime.Now;
            this.dtp_From.Value = this.dtp_To.Value = DateTime.Now;
        }

        private void DateInterval_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            // Only the field is reset here; the pickers keep whatever was set before Load.
            CurrentDate = DateTime.Now;
        }

        private DateTime BeginDate = DateTime.Now;
        private DateTime EndDate = DateTime.Now;
        private DateTime CurrentDate = DateTime.Now;

        private bool IsHorizontal = true;
        /// <summary>
        /// Gap in pixels between neighbouring child controls, used by SetHorizontal.
        /// </summary>
        private int iEdge = 5;

        private void SetCurrentDate(DateTime SetValue)
        {
            CurrentDate = SetValue;
            // Builds the day boundaries by formatting and reparsing, so a value of 14:20 on some
            // day gives that day 00:00:00 to 23:59:59.
            this.dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_To.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 23:59:59");
        }

        private void SetHorizontal(bool SetValue)
        {
            IsHorizontal = SetValue;

            // The size limits are cleared first; otherwise the Width and Height assignments below
            // would be clamped to the old fixed bounds.
            this.MinimumSize = this.MaximumSize = new System.Drawing.Size(0,0);
            this.dtp_From.Anchor = this.lb_至.Anchor = this.dtp_To.Anchor = this.btn_Menu.Anchor = this.btn_日期区间.Anchor = AnchorStyles.None;

            if (IsHorizontal)
            {
                // With the designer sizes this is 120 + 120 + 20 + 20 + 20 + 4 × 5 = 320, one gap
                // between each pair of the five controls in a row.
                this.Width = this.dtp_From.Width + this.dtp_To.Width + this.lb_至.Width + this.btn_日期区间.Width + this.btn_Menu.Width + 4 * this.iEdge;
                this.Height = this.dtp_From.Height;
                this.dtp_From.Top = this.lb_至.Top = this.dtp_To.Top = this.btn_Menu.Top = this.btn_日期区间.Top = 0;
                this.dtp_From.Left = 0;
                this.lb_至.Left = this.dtp_From.Width + this.iEdge;
                this.dtp_To.Left = this.lb_至.Left + this.lb_至.Width + this.iEdge;
                this.btn_Menu.Left = this.dtp_To.Left + this.dtp_To.Width + this.iEdge;
                this.btn_日期区间.Left = this.btn_Menu.Left + this.btn_Menu.Width + this.iEdge;
                this.lb_至.Anchor = AnchorStyles.Left;
                this.dtp_To.Anchor = this.dtp_From.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.btn_Menu.Anchor = this.btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            else
            {
                // Two rows: the From picker and the interval button on top, and the label, the To
                // picker and the menu button below. This gives 20 + 120 + 20 + 2 × 5 = 170 wide
                // and 46 high.
                this.Width = this.lb_至.Width + this.dtp_From.Width + this.btn_Menu.Width + 2 * this.iEdge;
                this.Height = this.dtp_From.Height * 2;
                this.dtp_From.Top = this.btn_日期区间.Top = 0;
                this.lb_至.Left = 0;
                this.dtp_From.Left = this.dtp_To.Left = this.lb_至.Width + this.iEdge;
                this.lb_至.Top = this.dtp_To.Top = this.btn_Menu.Top = this.dtp_From.Top + this.dtp_From.Height;
                this.btn_Menu.Left = this.btn_日期区间.Left = this.dtp_From.Left + this.dtp_From.Width + this.iEdge;
                this.lb_至.Anchor = AnchorStyles.Left;
                this.dtp_To.Anchor = this.dtp_From.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.btn_Menu.Anchor = this.btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }

            // Pins the control to the computed size so outside layout cannot stretch it.
            this.MinimumSize = this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
        }

        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // Opens the preset menu directly under the arrow button.
            this.Menu_Main.Show(btn_Menu, new System.Drawing.Point(0, this.btn_Menu.Height));
        }

        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Midnight on the first day of CurrentDate's month; 本月 starts here, and 上月 ends on the
            // day before it.
            DateTime oDate = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM") + "-01 00:00:00");
            // Matches on the displayed item text, so renaming an item in the designer silently
            // sends it to default, which leaves the pickers unchanged.
            switch ((e.ClickedItem.Text))
            {
                case "今天":
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
                    // The range ends at the actual current time, not at CurrentDate.
                    this.dtp_To.Value = DateTime.Now;
                    break;
                case "昨天":
                    DateTime dYesterday = CurrentDate.AddDays(-1);
                    this.dtp_From.Value = Convert.ToDateTime(dYesterday.ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = Convert.ToDateTime(dYesterday.ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "前天":
                    DateTime dBeforeYesterday = CurrentDate.AddDays(-2);
                    this.dtp_From.Value = Convert.ToDateTime(dBeforeYesterday.ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = Convert.ToDateTime(dBeforeYesterday.ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "最近一周":
                    // Going back six days gives seven days counting the current one.
                    DateTime dOneWeek = CurrentDate.AddDays(-6);
                    this.dtp_From.Value = Convert.ToDateTime(dOneWeek.ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = DateTime.Now;
                    break;
                case "最近一月":
                    // AddMonths clamps to the last valid day, so a 31st lands on the end of a
                    // shorter month.
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = DateTime.Now;
                    break;
                case "本月":
                    this.dtp_From.Value = oDate;
                    this.dtp_To.Value = DateTime.Now;
                    break;
                case "上月":
                    this.dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM") + "-01 00:00:00");
                    // For a CurrentDate in March this gives February 1 at 00:00:00 through the
                    // last day of February at 23:59:59.
                    this.dtp_To.Value = Convert.ToDateTime(oDate.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                default:
                    break;
            }

            //扩展时间区间
            this.BeginDate = this.dtp_From.Value;
            // Mirrors the preset result into the fields, as the property setters do.
            this.EndDate = this.dtp_To.Value;
        }

        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {
            
        }

        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays oFrmValue = new FrmD_ChooseDays();

            // The dialog is prefilled only when the range starts no earlier than the first day of
            // the month five months back and ends no later than now; in July the limit is February
            // 1.
            if (this.dtp_From.Value >= DateTime.Parse(DateTime.Now.AddMonths(-5).ToString("yyyy-MM") + "-01") && this.dtp_To.Value <= DateTime.Now)
            {
                oFrmValue._dtFrom = this.dtp_From.Value;
                oFrmValue._dtTo = this.dtp_To.Value;
            }
            // On Cancel the pickers are left as they were.
            if (oFrmValue.ShowDialog() == DialogResult.Cancel) return;

            this.dtp_From.Value = oFrmValue._dtFrom;
            this.dtp_To.Value = oFrmValue._dtTo;
        }

        #region 常用方法
        private void Date_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers share this handler, so the event does not say which end changed.
            FireValueChanged();
        }
        #endregion


    }
}
