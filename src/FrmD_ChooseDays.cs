/*
 * A date-range picker: the caller sets _dtFrom and _dtTo, Load shows them as the calendar
 * selection, and OK copies the selection back and sets DialogResult to OK. Any calendar date
 * selection clicks OK at once. Days after today are painted silver.
 */
using System;
using System.Windows.Forms;

using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 选择日期
    /// </summary>
    public partial class FrmD_ChooseDays : FrmBaseDialog
    {
        public FrmD_ChooseDays()
        {


            InitializeComponent();
        }






        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            // Opens five months back so recent past months are visible, e.g. in June it shows
            // January.
            monthCalendarAdv_日期.DisplayMonth = DateTime.Now.AddMonths(-5);

            // Set the fields before showing the form, or the selection starts at
            // DateTime.MinValue.
            monthCalendarAdv_日期.SelectionStart = _dtFrom;
            monthCalendarAdv_日期.SelectionEnd = _dtTo;


        }
        public DateTime _dtFrom;
        public DateTime _dtTo;


        /// <summary>
        /// 确定
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _dtFrom = monthCalendarAdv_日期.SelectionStart;
            _dtTo = monthCalendarAdv_日期.SelectionEnd;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }







        private void monthCalendarAdv_日期_PaintLabel(object sender, DevComponents.Editors.DateTimeAdv.DayPaintEventArgs e)
        {
            DevComponents.Editors.DateTimeAdv.DayLabel dayLabel = sender as DevComponents.Editors.DateTimeAdv.DayLabel;
            if (dayLabel == null)
                return;

            // Labels whose Date is MinValue keep default painting.
            if (dayLabel.Date > DateTime.MinValue)
            {
                if (dayLabel.Date > DateTime.Today)
                {
                    dayLabel.TrackMouse = false;
                    e.PaintBackground();
                    e.PaintText(System.Drawing.Color.Silver);
                    // None stops the default painting from drawing over the silver text.
                    e.RenderParts = DevComponents.Editors.DateTimeAdv.eDayPaintParts.None;
                }
            }
        }


        private void monthCalendarAdv_日期_DateSelected(object sender, DateRangeEventArgs e)
        {
            btn_Ok.PerformClick();
        }



    }
}
