/*
 * Provides a dialog that lists report files and lets the user edit a report, restore it from a
 * local backup copy, upload it to the database as a backup, or download that backup back over the
 * working file. Load fills a dictionary from each listed key to a file name and shows the keys in
 * the list box; every button handler first reads the selection through GetCurrentItemText, then
 * looks the key up in that dictionary and builds the path under global_Set.ReportPath. Restore
 * copies from the "bak" subfolder with ReplaceFile, while upload and download move the file bytes
 * through the o_Files record type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// Report management form built on FrmBaseFrame, whose panels and caption label are styled in
    /// InitializeComponent.
    /// </summary>
    public class Frm_EditReport : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Maps the text shown in the list box to the file name used on disk and in the database;
        /// it is filled in Load, and every handler requires the selected text to be one of its
        /// keys.
        /// </summary>
        private Dictionary<string, string> _reportList;
        private IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_恢复报表;
        private DevComponents.DotNetBar.ButtonX btn_编辑报表;
        private Label label1;
        private ListBox list_报表显示名称;
        private DevComponents.DotNetBar.ButtonX btn_下载报表;
        private DevComponents.DotNetBar.ButtonX btn_上传报表;

        /// <summary>
        /// The dictionary is created before the designer code runs, so it exists by the time Load
        /// fills it.
        /// </summary>
        public Frm_EditReport()
        {
            this._reportList = new Dictionary<string, string>();
            this.Init();
            this.InitializeComponent();
        }
        private void Frm_EditReport_Load(object sender, EventArgs e)
        {
            this._reportList.Add("数据客户端.rpt", "数据客户端表格");
            this._reportList.Add("登记管理(被检人员离所).rpt", "登记管理(被检人员离所)");
            this._reportList.Add("登记管理(被检人员预约).rpt", "登记管理(被检人员预约)");
            this._reportList.Add("登记管理(未体检被检人).rpt", "登记管理(未体检被检人)");
            this._reportList.Add("登记管理(未体检异动假是待).rpt", "登记管理(未体检异动假是待)");
            this._reportList.Add("登记管理(已登记被检人员).rpt", "登记管理(已登记被检人员)");
            this._reportList.Add("登记管理(总表).rpt", "登记管理总表");
            this._reportList.Add("体检登记处理.rpt", "体检登记处理");
            this._reportList.Add("总检管理(批量修改结论).rpt", "总检管理(批量修改结论)");
            this._reportList.Add("总检管理(完成总检概览).rpt", "总检管理(完成总检概览)");
            this._reportList.Add("总检完成条形码.rpt", "总检完成条形码");
            this._reportList.Add("体检登记流程(条形码).rpt", "体检登记流程(条形码)");
            this._reportList.Add("体检登记处理(不体检的项目).rpt", "体检登记处理(不体检的项目)");
            this._reportList.Add("体检登记处理(包汇总).rpt", "体检登记处理(包汇总)");
            this._reportList.Add("体检登记处理(客户).rpt", "体检登记处理(客户)");
            this._reportList.Add("体检登记处理(组).rpt", "体检登记处理(组)");
            this._reportList.Add("数据服务器.rpt", "数据服务器表格");
            // The designer has already added the same names; clearing and refilling from the
            // dictionary keys makes the list show exactly the keys the handlers can look up.
            this.list_报表显示名称.Items.Clear();
            foreach (KeyValuePair<string, string> pair in this._reportList)
            {
                this.list_报表显示名称.Items.Add(pair.Key);
            }
        }
        /// <summary>
        /// Returns the selected item's text, or shows a prompt and returns an empty string when
        /// nothing is selected; callers treat the empty string as the signal to stop.
        /// </summary>
        private string GetCurrentItemText()
        {
            if (this.list_报表显示名称.SelectedIndex < 0)
            {
                MessageBox.Show("请选择报表。");
                return "";
            }
            return this.list_报表显示名称.Items[this.list_报表显示名称.SelectedIndex].ToString();
        }

        private void btn_编辑报表_Click(object sender, EventArgs e)
        {
            string currentItemText = this.GetCurrentItemText();
            if (currentItemText != "")
            {
                string str_报表路径;
                if (!this._reportList.ContainsKey(currentItemText))
                {
                    MessageBox.Show("没有定义报表[" + currentItemText + "]");
                }
                else if (File.Exists(str_报表路径 = Path.Combine(global_Set.ReportPath, this._reportList[currentItemText])))
                {
                    // The editor receives the full file path and is shown modally, so this form
                    // waits until editing ends.
                    FrmI_EditReport report = new FrmI_EditReport();
                    report.Text = "编辑报表" + currentItemText;
                    report._reportPath = str_报表路径;
                    report.ShowDialog();
                }
                else
                {
                    MessageBox.Show("报表文件[" + str_报表路径 + "]不存在");
                }
            }
        }

        private void btn_恢复默认报表_Click(object sender, EventArgs e)
        {
            string currentItemText = this.GetCurrentItemText();
            if (currentItemText != "")
            {
                if (!this._reportList.ContainsKey(currentItemText))
                {
                    MessageBox.Show("没有定义报表[" + currentItemText + "]");
                    return;
                }
                string str_报表路径 = Path.Combine(global_Set.ReportPath, this._reportList[currentItemText]);
                // The backup has the same file name in a "bak" subfolder, e.g. ReportPath D:\R and
                // value X give D:\R\X and D:\R\bak\X.
                string str_备份路径 = Path.Combine(global_Set.ReportPath, "bak", this._reportList[currentItemText]);
                if (File.Exists(str_备份路径))
                {
                    // Nothing is overwritten unless the user confirms with OK.
                    if (MessageBox.Show("是否恢复报表[" + currentItemText + @"]?", "操作提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        string str_错误信息 = this.ReplaceFile(str_备份路径, str_报表路径);
                        if (str_错误信息 != "")
                        {
                            MessageBox.Show(str_错误信息);
                        }
                        else
                        {
                            MessageBox.Show("恢复完成。");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("报表文件[" + str_备份路径 + "]不存在");
                }
            }
        }

        /// <summary>
        /// Overwrites DestFilePath with a copy of SourceFilePath and returns an empty string on
        /// success, otherwise the error text, which the caller shows.
        /// </summary>
        private string ReplaceFile(string SourceFilePath, string DestFilePath)
        {
            string message = "";
            try
            {
                if (File.Exists(SourceFilePath))
                {
                    // File.Delete does not throw when the target is missing, so restoring works
                    // whether or not the working file exists; File.Copy without overwrite needs
                    // the target gone.
                    File.Delete(DestFilePath);
                    File.Copy(SourceFilePath, DestFilePath);
                }
                else
                {
                    message = "路径[" + SourceFilePath + "]不存在";
                }
            }
            catch (Exception exception)
            {
                message = exception.Message;
            }
            return message;
        }

        /// <summary>
        /// Double-clicking goes through the edit button, so it gets the same selection and file
        /// checks.
        /// </summary>
        private void list_报表显示名称_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_编辑报表.PerformClick();
        }

        /// <summary>
        /// Stores the current working file's bytes in the database as the backup record for that
        /// file name, replacing any earlier one.
        /// </summary>
        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            string currentItemText = this.GetCurrentItemText();
            if (currentItemText != "")
            {
                if (!this._reportList.ContainsKey(currentItemText))
                {
                    MessageBox.Show("没有定义报表[" + currentItemText + "]");
                    return;
                }
                string str_文件名称 = this._reportList[currentItemText];
                string str_报表路径 = Path.Combine(global_Set.ReportPath, str_文件名称);
                if (!File.Exists(str_报表路径))
                {
                    MessageBox.Show("报表文件[" + str_报表路径 + "]不存在");
                }
                else if (MessageBox.Show("是否上传默认报表[" + currentItemText + @"]到数据库备份目录?", "上传报表", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Records with the same relation type and file name are removed first so that
                    // only one backup per file remains; if that fails, nothing is uploaded.
                    if (new db_Files().DeleteByCond("取备份路径", str_文件名称))
                    {
                        try
                        {
                            byte[] buffer = File.ReadAllBytes(str_报表路径);
                            o_Files oby = new o_Files();
                            oby.关联类型 = "取备份路径";
                            oby.文件名称 = str_文件名称;
                            oby.数据 = buffer;
                            oby.文件格式 = "rpt";
                            if (!biz_Files.Add(oby))
                            {
                                // A failed insert is turned into an exception so the catch below
                                // shows one message for both read and insert errors.
                                throw new Exception("上传备份文件到数据库失败。");
                            }
                            MessageBox.Show("上传完成。");
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("清理原有备份报表失败。");
                    }
                }
            }
        }

        /// <summary>
        /// Writes the database backup for the selected file back over the working file; the working
        /// file must already exist for this to run.
        /// </summary>
        private void btn_下载报表_Click(object sender, EventArgs e)
        {
            string currentItemText = this.GetCurrentItemText();
            if (currentItemText != "")
            {
                if (!this._reportList.ContainsKey(currentItemText))
                {
                    MessageBox.Show("没有定义报表[" + currentItemText + "]");
                    return;
                }
                string str_文件名称 = this._reportList[currentItemText];
                string str_报表路径 = Path.Combine(global_Set.ReportPath, str_文件名称);
                if (!File.Exists(str_报表路径))
                {
                    MessageBox.Show("报表文件[" + str_报表路径 + "]不存在");
                    return;
                }
                o_Files files = biz_Files.Query_oByCond("关联类型='取备份路径' and 文件名称='" + str_文件名称 + "'");
                // A null result means no backup record matched this file name.
                if (files == null)
                {
                    MessageBox.Show(currentItemText + "数据库备份报表不存在");
                }
                else if (MessageBox.Show("是否下载备份报表[" + currentItemText + @"]到工作目录?", "操作提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    try
                    {
                        // The working file is deleted before writing the stored bytes, and any
                        // failure in either step only shows a generic failure message.
                        File.Delete(str_报表路径);
                        File.WriteAllBytes(str_报表路径, files.数据);
                        MessageBox.Show("下载完成。");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(currentItemText + "下载数据库备份报表失败");
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing explicitly, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: creates the list and the four buttons, places them on the
        /// base form's main panel, hooks their Click, double-click and Load handlers, and sets
        /// balloon tips on the upload and download buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_编辑报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_恢复报表 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new Label();
            this.list_报表显示名称 = new ListBox();
            this.btn_下载报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上传报表 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(447, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(357, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(447, 40);
            this.lb_Caption.Text = "报表管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_下载报表);
            this.panel_Main.Controls.Add(this.btn_上传报表);
            this.panel_Main.Controls.Add(this.list_报表显示名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_恢复报表);
            this.panel_Main.Controls.Add(this.btn_编辑报表);
            this.panel_Main.Size = new Size(447, 434);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_编辑报表
            // 
            this.btn_编辑报表.AccessibleRole = AccessibleRole.PushButton;
            this.btn_编辑报表.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_编辑报表.Location = new Point(319, 27);
            this.btn_编辑报表.Name = "btn_编辑报表";
            this.btn_编辑报表.Size = new Size(108, 46);
            this.btn_编辑报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_编辑报表.TabIndex = 0;
            this.btn_编辑报表.Text = "编辑报表";
            this.btn_编辑报表.Click += new EventHandler(this.btn_编辑报表_Click);
            // 
            // btn_恢复报表
            // 
            this.btn_恢复报表.AccessibleRole = AccessibleRole.PushButton;
            this.btn_恢复报表.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_恢复报表.Location = new Point(319, 79);
            this.btn_恢复报表.Name = "btn_恢复报表";
            this.btn_恢复报表.Size = new Size(108, 30);
            this.btn_恢复报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_恢复报表.TabIndex = 0;
            this.btn_恢复报表.Text = "恢复默认报表";
            this.btn_恢复报表.Click += new EventHandler(this.btn_恢复默认报表_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(21, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "报表名称：";
            // 
            // list_报表显示名称
            // 
            this.list_报表显示名称.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.list_报表显示名称.FormattingEnabled = true;
            this.list_报表显示名称.ItemHeight = 14;
            this.list_报表显示名称.Items.AddRange(new object[] {
                "数据客户端.rpt",
                "登记管理(被检人员离所).rpt",
                "登记管理(被检人员预约).rpt",
                "登记管理(未体检被检人).rpt",
                "登记管理(未体检异动假是待).rpt",
                "登记管理(已登记被检人员).rpt",
                "登记管理(总表).rpt",
                "体检登记处理.rpt",
                "总检管理(批量修改结论).rpt",
                "总检管理(完成总检概览).rpt",
                "总检完成条形码.rpt",
                "体检登记流程(条形码).rpt",
                "体检登记处理(不体检的项目).rpt",
                "体检登记处理(包汇总).rpt",
                "体检登记处理(客户).rpt",
                "体检登记处理(组).rpt",
                "数据服务器.rpt"});
            this.list_报表显示名称.Location = new Point(24, 27);
            this.list_报表显示名称.Name = "list_报表显示名称";
            this.list_报表显示名称.Size = new Size(278, 396);
            this.list_报表显示名称.TabIndex = 4;
            this.list_报表显示名称.MouseDoubleClick += new MouseEventHandler(this.list_报表显示名称_MouseDoubleClick);
            // 
            // btn_下载报表
            // 
            this.btn_下载报表.AccessibleRole = AccessibleRole.PushButton;
            this.btn_下载报表.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.balloonTipBase.SetBalloonCaption(this.btn_下载报表, "下载报表");
            this.balloonTipBase.SetBalloonText(this.btn_下载报表, "从数据库下载备份报表到工作目录");
            this.btn_下载报表.Location = new Point(319, 115);
            this.btn_下载报表.Name = "btn_下载报表";
            this.btn_下载报表.Size = new Size(108, 30);
            this.btn_下载报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载报表.TabIndex = 6;
            this.btn_下载报表.Text = "下载报表";
            this.btn_下载报表.Click += new EventHandler(this.btn_下载报表_Click);
            // 
            // btn_上传报表
            // 
            this.btn_上传报表.AccessibleRole = AccessibleRole.PushButton;
            this.btn_上传报表.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.balloonTipBase.SetBalloonCaption(this.btn_上传报表, "上传报表");
            this.balloonTipBase.SetBalloonText(this.btn_上传报表, "上传当前报表到数据库备份");
            this.btn_上传报表.Location = new Point(319, 393);
            this.btn_上传报表.Name = "btn_上传报表";
            this.btn_上传报表.Size = new Size(108, 30);
            this.btn_上传报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上传报表.TabIndex = 5;
            this.btn_上传报表.Text = "上传报表";
            this.btn_上传报表.Click += new EventHandler(this.btn_上传报表_Click);
            // 
            // Frm_EditReport
            // 
            this.ClientSize = new Size(447, 474);
            this.Font = new Font("宋体", 10.5F);
            this.Name = "Frm_EditReport";
            this.Load += new EventHandler(this.Frm_EditReport_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
