/*
 * Hosts a report-designer control on a form and drives it from menu commands to create, open, edit
 * and save report template files. A single report object is created once and attached to the
 * designer; opening and creating reports reuse that same object, and the designer is told to
 * reload it each time. The currentReportFullPath field holds the file the report belongs to, and
 * an empty value marks an unsaved report, which sends Save through the Save As dialog. Most
 * editing handlers only forward a designer action or insert a control, while the view handlers
 * toggle designer panels and keep their menu check marks in step.
 */
using AxgrdesLib;
using DevComponents.DotNetBar;
using grdesLib;
using grproLib;
using System;
using System.IO;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 报表编辑
    /// </summary>
    public partial class FrmI_EditReport : Form
    {
        #region 构造函数及构件事件
        /// <summary>
        /// 报表编辑
        /// </summary>
        public FrmI_EditReport()
        {
            // An empty path makes the Load handler skip opening a file, so _reportPath must be set
            // between construction and the form loading for a report to open automatically.
            _reportPath = "";
            _currentReport = new GridppReportClass();
            InitializeComponent();
            // The attach comes after InitializeComponent so that the designer control exists;
            // later opens only reload into this same object.
            axGRDesigner.AttachedReport = _currentReport;
            // Starting empty means a Save on a fresh form goes to the Save As dialog.
            this.currentReportFullPath = string.Empty;
        }
        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            //若有传来的报表路径，则打开相应报表
            if (_reportPath != "")
            {
                // Recording the path lets a later Save write straight back to this file without a
                // dialog; unlike OpenReport, this path leaves the window title and the detail-grid
                // connection string as they were.
                this.currentReportFullPath = _reportPath;
                _currentReport.LoadFromFile(this.currentReportFullPath);
                // LoadReport makes the designer display what was just loaded into the attached
                // report object.
                axGRDesigner.LoadReport();
            }
        }

        //报表打开
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            OpenReport();
        }

        /// <summary>
        /// 报表打开
        /// </summary>
        private void OpenReport()
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "Visustin开关停车反映图文件|*.vs|所有文件|*.*";
            openDialog.FilterIndex = 0;
            openDialog.AddExtension = true;
            // Cancelling the dialog leaves the current report, its path and the title untouched.
            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //报表全路径
                currentReportFullPath = openDialog.FileName;

                // The file is loaded into the object already attached to the designer, so no
                // reattach is needed before LoadReport.
                _currentReport.LoadFromFile(this.currentReportFullPath);

                // Only templates that contain a detail grid get their recordset connection string
                // replaced with the application's configured one; others keep whatever they had.
                if (_currentReport.DetailGrid != null)
                    _currentReport.DetailGrid.Recordset.ConnectionString = Frame.global_Set.Get_ConnectMsg().ConnectionString;

                axGRDesigner.LoadReport();
                this.Text = this.currentReportFullPath;
            }
        }

        //报表保存
        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// 报表保存
        /// </summary>
        private void SaveReport()
        {
            // An empty path means the report has never been saved (for example, after NewReport),
            // so the user is asked for a location.
            if (this.currentReportFullPath == string.Empty)
            {
                AsSaveReport();
            }
            else
            {
                // Post commits the designer's pending edits into _currentReport first, so that
                // SaveToFile writes the latest state.
                axGRDesigner.Post();
                _currentReport.SaveToFile(this.currentReportFullPath);
            }
        }
        /// <summary>
        /// 另存为
        /// </summary>
        private void AsSaveReport()
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Visustin开关停车反映图文件|*.vs|所有文件|*.*";
            saveDialog.OverwritePrompt = true;
            // With DefaultExt set, a name typed without an extension, such as "plan", is saved as
            // "plan.vs".
            saveDialog.DefaultExt = "vs";

            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen path becomes the current one, so later Saves write to it without
                // prompting.
                this.currentReportFullPath = saveDialog.FileName;
                // The user has already confirmed replacing an existing file at the chosen path, so
                // it is deleted before the template is written there.
                if (File.Exists(this.currentReportFullPath))
                    File.Delete(this.currentReportFullPath);
                // The same Post-then-save order as SaveReport applies here.
                axGRDesigner.Post();
                _currentReport.SaveToFile(this.currentReportFullPath);
                // After writing, the report is reloaded from the new file so that the designer and
                // title reflect the file now on disk.
                ReOpenReport();
            }
        }


        /// <summary>
        /// 重新打开报表
        /// </summary>
        private void ReOpenReport()
        {
            // Closing empties the report object before reloading, so nothing from the previous
            // content remains.
            _currentReport.Close();
            _currentReport.LoadFromFile(this.currentReportFullPath);
            // The reattach re-binds the designer to the report object before it is told to reload.
            axGRDesigner.AttachedReport = _currentReport;
            axGRDesigner.LoadReport();
            this.Text = this.currentReportFullPath;
        }

        //新建报表
        private void newMenuItem_Click(object sender, EventArgs e)
        {
            NewReport();
        }

        /// <summary>
        /// 新建报表
        /// </summary>
        private void NewReport()
        {
            this.Text = "新建报表";
            // Clearing the path makes the next Save prompt for a file instead of overwriting the
            // previously open one.
            currentReportFullPath = string.Empty;

            // The existing object is emptied rather than replaced, so it stays attached;
            // LoadReport then shows the blank report.
            _currentReport.Close();
            axGRDesigner.LoadReport();
        }


        /// <summary>
        /// 设计器保存报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGRDesigner_SaveReport(object sender, EventArgs e)
        {
            // Clearing DefaultAction keeps the designer's built-in save from running, so the save
            // goes only through SaveReport and its path logic.
            axGRDesigner.DefaultAction = false;
            SaveReport();
        }

        //报表另存为
        private void anotherSaveMenuItem_Click(object sender, EventArgs e)
        {
            // Save As does nothing for a report that has no path yet; such a report gets a
            // location through the plain Save command instead.
            if (this.currentReportFullPath == string.Empty)
            {
                return;
            }
            else
            {
                AsSaveReport();
            }
        }

        //退出
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //取消
        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            // Undo and redo act on the designer's own edit history, not on the saved file.
            axGRDesigner.DoAction(GRDesignerAction.grdaUndo);
        }

        //撤消
        private void repeatMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaRedo);
        }

        //剪切
        private void cutMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaCut);
        }

        //复制
        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaCopy);
        }

        //粘贴
        private void plasterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaPaste);
        }

        //删除
        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaDelete);
        }

        //全选
        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSelectAll);
        }

        //自动伸缩
        private void autoResizetMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAutoResize);
        }

        //字段管理
        private void buildFieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaBuildFields);
        }

        //栏目管理
        private void buildColumnMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaBuildColumns);
        }

        //报表打开
        private void axGRDesigner_OpenReport(object sender, EventArgs e)
        {
        }

        //工具箱
        private void toolbarMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's check mark stands for the panel's visibility; each click flips both
            // and refreshes the designer so the change shows at once. This relies on the initial
            // check state matching the designer's initial setting.
            if (toolbarMenuItem.Checked)
            {
                axGRDesigner.ShowToolbox = false;
                axGRDesigner.Refresh();
                toolbarMenuItem.Checked = false;
            }
            else
            {
                axGRDesigner.ShowToolbox = true;
                axGRDesigner.Refresh();
                toolbarMenuItem.Checked = true;
            }
        }

        //对象观察器
        private void objectLookMenuItem_Click(object sender, EventArgs e)
        {
            if (objectLookMenuItem.Checked)
            {
                // This uses the same toggle pattern as the toolbox, here for the object inspector.
                axGRDesigner.ShowObjectInspector = false;
                axGRDesigner.Refresh();
                objectLookMenuItem.Checked = false;
            }
            else
            {
                axGRDesigner.ShowObjectInspector = true;
                axGRDesigner.Refresh();
                objectLookMenuItem.Checked = true;
            }
        }

        //属性编辑
        private void propertyEditMenuItem_Click(object sender, EventArgs e)
        {
            if (propertyEditMenuItem.Checked)
            {
                // This uses the same toggle pattern, here for the property grid.
                axGRDesigner.ShowPropertyGrid = false;
                axGRDesigner.Refresh();
                propertyEditMenuItem.Checked = false;
            }
            else
            {
                axGRDesigner.ShowPropertyGrid = true;
                axGRDesigner.Refresh();
                propertyEditMenuItem.Checked = true;
            }
        }

        //左侧布局
        private void layoutWindowLeftMenuItem_Click(object sender, EventArgs e)
        {
            // This docks the designer's tool windows on the left; the next handler docks them on
            // the right.
            axGRDesigner.WindowLayout = GRDesignerWindowLayout.grdwlLeft;
        }

        //右侧布局
        private void layoutWindowRightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.WindowLayout = GRDesignerWindowLayout.grdwlRight;
        }

        //普通方式预览
        private void commonViewMenuItem_Click(object sender, EventArgs e)
        {
            // False gives the plain design view, and true (in the next handler) gives page view.
            axGRDesigner.PageViewMode = false;
        }

        //分页方式预览
        private void pageViewMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.PageViewMode = true;
        }

        //中文界面
        private void chineseInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            // This switches the designer's interface language; the English handler sets it back to
            // false.
            axGRDesigner.UseChineseLanguage = true;
        }

        //英文界面
        private void englishInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.UseChineseLanguage = false;
        }

        //报表属性
        private void pageSetMenuItem_Click(object sender, EventArgs e)
        {
            // These dialogs are opened by the designer itself; the form only picks which action to
            // run.
            axGRDesigner.DoAction(GRDesignerAction.grdaReportProperty);
        }

        //数据库编辑
        private void databaseQueryMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaDatabaseQuery);
        }

        //栏目标题设置
        private void columnTitleLayoutMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaColumnTitleLayout);
        }

        //报表字段加载
        private void fieldCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaFieldCollection);
        }

        //报表分组加载
        private void groupCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaGroupCollection);
        }

        //报表栏目加载
        private void columnCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaColumnCollection);
        }

        //报表参数加载
        private void parameterCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaParameterCollection);
        }

        //标签
        private void StaticBoxMenuItem_Click(object sender, EventArgs e)
        {
            // Each insert handler passes a different numeric control-type code to InsertControl,
            // so each menu item maps to exactly one kind of control dropped onto the report.
            axGRDesigner.InsertControl(1);
        }

        //多行文本
        private void memoBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(8);
        }

        //字段框
        private void fieldBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(4);
        }

        //汇总框
        private void summaryBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(5);
        }

        //系统框
        private void systemBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(3);
        }

        //富文本
        private void richtextBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(6);
        }

        //形状
        private void shapeBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(2);
        }

        //线条
        private void lineMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(10);
        }

        //图片
        private void pictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(7);
        }

        //子报表
        private void bsubReportMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.InsertControl(9);
        }

        //页头
        private void pageHeaderMenuItem_Click(object sender, EventArgs e)
        {
            // The section handlers below ask the designer to act on the page header, page footer,
            // report header, report footer, detail grid or group section of the current report.
            axGRDesigner.DoAction(GRDesignerAction.grdaPageHeader);
        }

        //页脚
        private void pageFooterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaPageFooter);
        }

        //报表头
        private void reportHeaderMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaReportHeader);
        }

        //报表脚
        private void reportFooterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaReportFooter);
        }

        //细栏
        private void detailGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaDetailGrid);
        }

        //容器
        private void gourpMenuItem_Click(object sender, EventArgs e)
        {
            // Like the other section commands, this forwards the group action to the designer,
            // which applies it to the attached report.
            axGRDesigner.DoAction(GRDesignerAction.grdaGroup);
        }
        #endregion
    }
}
