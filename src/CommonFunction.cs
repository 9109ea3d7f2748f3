using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Common
{
    public static class CommonFunction
    {
        /// <summary>The grid's font: the size kept for the grid (CommonX, group dbName, key the grid's name), else the given font.</summary>
        public static Font GetSaveLoadFontSize(string dbName, DataGridView dgv, Font font)
        {
            float size;
            string s = CommonX.LoadReg(dbName, "FontSize", dgv.Name, "");
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0)
            {
                return new Font(font.FontFamily, size, font.Style);
            }
            return font;
        }

        /// <summary>红色匹配渲染: the rows the search found are drawn in red, in the given font.</summary>
        public static void Search_KeyWords(ref DataGridViewX dgv, Font font)
        {
            dgv.DefaultCellStyle.ForeColor = Color.Red;
            dgv.DefaultCellStyle.Font = font;
        }

        /// <summary>Ends 红色匹配渲染.</summary>
        public static void Search_KeyWords_取消(ref DataGridViewX dgv)
        {
            dgv.DefaultCellStyle.ForeColor = SystemColors.ControlText;
        }

        /// <summary>Plays one animation (Frm_ActionForm) of the kind with the text.</summary>
        public static void PlayAction(string str_ActionKind, string str_ShowText)
        {
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._ActionKind = str_ActionKind;
            frm.lb_提示.Text = str_ShowText;
            frm.Show();
            frm.PlayAction();
        }
    }
}
