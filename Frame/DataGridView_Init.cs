using System.Windows.Forms;

namespace Frame
{
    /// <summary>Default setup of a grid whose columns come from the designer.</summary>
    public static class DataGridView_Init
    {
        public static void Set_DataGridView_Def(DataGridView dgv, bool 可编辑)
        {
            dgv.AutoGenerateColumns = false;
            dgv.ReadOnly = !可编辑;
            dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = false;
        }
    }

    public static class Inv_DataGridViewExtensions
    {
        /// <summary>Shows or hides the column of that name; a grid without it is left as it is.</summary>
        public static void SetDgvColumeVisible(this DataGridView dgv, string columnName, bool visible)
        {
            if (dgv.Columns.Contains(columnName)) dgv.Columns[columnName].Visible = visible;
        }
    }

    /// <summary>Names shared by the grids.</summary>
    public class DGVContant
    {
        public static DGVContant Instance { get; } = new DGVContant();

        /// <summary>Name under which the grids' display settings (such as the font size) are kept.</summary>
        public string Name_DB { get { return "DGVSetting"; } }
    }
}
