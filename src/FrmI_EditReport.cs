/*
 * Part of a Windows form that holds two path strings and one GridppReport field.
 */
using System.Windows.Forms;
using AxgrdesLib;
using grproLib;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        public string _reportPath;
        private GridppReport _currentReport;

        public string currentReportFullPath;

    }
}
