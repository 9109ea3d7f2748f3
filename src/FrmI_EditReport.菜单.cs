/*
 * Handles the report editor form's menu commands, its closing prompt and its printer choice. Each
 * layout or insert menu item forwards one fixed GRDesignerAction to the embedded axGRDesigner
 * control, and that control carries out the change itself. On closing, the form asks whether to
 * save: it calls SaveReport on Yes and keeps the form open on Cancel. The printer menu lets the
 * user pick a printer in a PrintDialog and passes that printer's name to the active printer of
 * _currentReport, which is shared state of the form.
 */
using Frame;
using System;
using System.Windows.Forms;
using grproLib;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        #region 菜单事件
        /// <summary>
        /// 添加列
        /// </summary>
        private void columnMenuItem_Click(object sender, EventArgs e)
        {
            // Every handler below has the same shape. It ignores sender and e and issues a single
            // designer action, so whatever the control does is the whole effect. Wiring a new menu
            // item only needs another one-line call with the matching enum value.
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAddColumn);
        }

        /// <summary>
        /// 添加字段
        /// </summary>
        private void FieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAddField);
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAddParameter);
        }

        /// <summary>
        /// 左对齐
        /// </summary>
        private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAlignLeft);
        }

        /// <summary>
        /// 居中对齐
        /// </summary>       
        private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAlignCenter);
        }
        /// <summary>
        /// 右对齐
        /// </summary>
        private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAlignRight);
        }

        /// <summary>
        /// 顶端对齐
        /// </summary>
        private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAlignTop);
        }
        /// <summary>
        /// 垂直居中
        /// </summary>
        private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAlignMiddle);
        }
        /// <summary>
        /// 底端对齐
        /// </summary>
        private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAlignBottom);
        }
        /// <summary>
        /// 对齐到网格
        /// </summary>       
        private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaAlignGrid);
        }
        /// <summary>
        /// 宽度相同
        /// </summary>       
        private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaSameWidth);
        }

        /// <summary>
        /// Height counterpart of sameWidthMenuItem_Click. It maps to gdaSameHeight, and the handler
        /// name is kept as spelled because the designer wiring refers to it.
        /// </summary>
        private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaSameHeight);
        }
        /// <summary>
        /// 宽度高度相同
        /// </summary>
        private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaSameSize);
        }
        /// <summary>
        /// 尺寸对齐到网格
        /// </summary>
        private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaSizeToGrid);
        }
        /// <summary>
        /// 横向等间距
        /// </summary>
        private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaHSpaceEqually);
        }
        /// <summary>
        /// 横向增加
        /// </summary>
        private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaHSpaceIncrease);
        }

        /// <summary>
        /// 横向减少
        /// </summary>
        private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaHSpaceDecrease);
        }

        /// <summary>
        /// 横向移除
        /// </summary>
        private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaHSpaceRemove);
        }
        /// <summary>
        /// 纵向等间距
        /// </summary>
        private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaVSpaceEqually);
        }
        /// <summary>
        /// 纵向增加
        /// </summary>
        private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaVSpaceIncrease);
        }
        /// <summary>
        /// 纵向减少
        /// </summary>
        private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaVSpaceDecrease);
        }

        /// <summary>
        /// 纵向移除
        /// </summary>
        private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaVSpaceRemove);
        }
        /// <summary>
        /// 移到前面
        /// </summary>
        private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaBringToFront);
        }

        /// <summary>
        /// 移向后面
        /// </summary>
        private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
            // The enum member is spelled gdaSentToBack in the designer library, so the name must
            // be used exactly as written.
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaSentToBack);
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 界面关闭事件
        /// </summary>
        private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {

            DialogResult dlg;
            // The prompt appears on every close request, whatever triggered it, because the
            // handler does not check e.CloseReason.
            dlg = MessageBox.Show("您需要保存对报表的修改吗?", "保存修改", MessageBoxButtons.YesNoCancel);
            if (dlg == DialogResult.Yes)
            {
                // After saving, the handler returns without touching e.Cancel, so the form goes on
                // closing. The No answer also falls through with e.Cancel untouched, which closes
                // the form and drops unsaved edits.
                SaveReport();
                return;
            }
            if (dlg == DialogResult.Cancel)
            {

                // Setting Cancel aborts this close, so the form and its designer stay open with
                // the edits intact.
                e.Cancel = true;

            }
        }
        #endregion

        #region 打印机设置
        /// <summary>
        /// 打印机设置
        /// </summary>
        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new PrintDialog is built on each click, so nothing carries over between uses of
            // this menu.
            PrintDialog printDialog1 = null;
            string value = string.Empty;

            if (printDialog1 == null)
            {
                printDialog1 = new PrintDialog();
            }

            // Any result other than Cancel, such as OK, counts as a choice. The selected printer's
            // name is read from PrinterSettings.
            if (printDialog1.ShowDialog() != DialogResult.Cancel)
            {
                //获取打印机设置
                value = (printDialog1.PrinterSettings.PrinterName).ToString();
            }
            else
            {
                // Returning here on Cancel leaves the report's printer as it was.
                return;
            }


            // Any exception from this call is discarded, including one raised if _currentReport is
            // null. The menu action then ends with no message and the form stays usable.
            try
            {

                // Passes the chosen name, for example the one picked in the dialog, to the
                // report's active printer.
                _currentReport.ActivePrinter.SetDefaultPrinter(value);
            }
            catch (Exception)
            {
            }

        }
        #endregion
    }
}
