/*
 * Shows the report styles held in `_osReports` as thumbnails, lets the user filter them with tag
 * check boxes and pick one, and on OK writes the picked report's bytes to a file under the report
 * path. Load copies the `objs` array into `_list_缓存数据`, builds one check box per distinct tag, and
 * fills the thumbnail panel with every report. Each check-box change rebuilds the thumbnail panel
 * from that cached list. A thumbnail click stores its `o_Reports` in `_now_Selected`, which
 * `btn_Ok_Click` reads. The caller sets `_osReports` and `_type` before showing the form, since
 * Load, the empty-set message and the target file name depend on them.
 */
namespace Common
{
    using Frame;
    using Frame.Service1.Web1;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public class FrmD_选择网络报表样式 : FrmBaseDialog
    {
        /// <summary>
        /// A 1x1 button, created again on each refresh, that gives focus a target inside the
        /// thumbnail panel after a rebuild or a click.
        /// </summary>
        private Button _btn_焦点;
        public os_Reports _osReports;
        /// <summary>
        /// Load-time copy of `_osReports.objs`; every tag filter is applied to this list.
        /// </summary>
        private List<o_Reports> _list_缓存数据;
        /// <summary>
        /// Set only by a thumbnail click and null until then, which makes OK refuse to proceed.
        /// </summary>
        private o_Reports _now_Selected;
        private static string _fileName_网络下载报表 = "A4报表格式";
        /// <summary>
        /// Picks the target file name in `do_下载报表到本地` and prefixes the empty-set message in Shown.
        /// </summary>
        public enum_FunType _type;
        private IContainer components;
        private ImageList images;
        private FlowLayoutPanel panel_标签;
        private FlowLayoutPanel panel_图片容器;

        public FrmD_选择网络报表样式()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to None keeps the dialog open, so both guards let the user
            // choose again instead of closing.
            if (_now_Selected == null)
            {
                MessageBox.Show("请选择报表样式");
                base.DialogResult = DialogResult.None;
                return;
            }
            if (MessageBox.Show("若存在同名报表,原报表将被覆盖。\r\n是否继续？", "信息", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                base.DialogResult = DialogResult.None;
                return;
            }
            // A write failure is only reported in a message box here; the dialog still closes with
            // the OK button's result.
            this.do_下载报表到本地(_now_Selected);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Image byteToImage(byte[] myByte)
        {
            if (myByte == null)
            {
                return null;
            }
            MemoryStream stream = new MemoryStream(myByte);
            return Image.FromStream(stream);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void do_下载报表到本地(o_Reports oReports)
        {
            if (oReports == null)
            {
                return;
            }
            // The name is appended to ReportPath with no separator added between them.
            string physicalFileName = Frame.global_Set.ReportPath;
            // These names match `return_物理报表文件名`, except that 销售 always uses the fixed A4 name. A
            // type matching no branch leaves the bare ReportPath as the file path.
            if (_type == enum_FunType.销售)
            {
                physicalFileName = physicalFileName + _fileName_网络下载报表;
            }
            else if (_type == enum_FunType.清单)
            {
                physicalFileName = physicalFileName + "清单报表格式";
            }
            else if (_type == enum_FunType.批发)
            {
                physicalFileName = physicalFileName + "批发报表格式";
            }
            else if (_type == enum_FunType.预览)
            {
                physicalFileName = physicalFileName + "预览报表格式";
            }
            else if (_type == enum_FunType.打印)
            {
                physicalFileName = physicalFileName + "报表格式";
            }
            else if (_type == enum_FunType.默认)
            {
                physicalFileName = physicalFileName + "基础资料";
            }

            // `tip` records which step was running, so the message names the step that threw.
            // File.Delete does not throw when the file is absent, so a first save simply creates
            // the file.
            string tip = "";
            try
            {
                tip = "下载报表出错";
                File.Delete(physicalFileName);
                tip = "写入文件出错";
                File.WriteAllBytes(physicalFileName, oReports.报表内容);
            }
            catch (Exception exception)
            {
                MessageBox.Show(tip + "：" + exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_选择网络报表样式_Load(object sender, EventArgs e)
        {
            // With a null `_osReports` nothing is built here, and Shown then reports the empty set
            // and closes the form.
            if (this._osReports != null)
            {
                this._list_缓存数据 = new List<o_Reports>();
                o_Reports[] objs = this._osReports.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    o_Reports item = objs[i];
                    this._list_缓存数据.Add(item);
                }
                
                this.refresh_标签列表();
                // An empty tag string shows every report; the reason is traced in `refresh_Data`.
                this.refresh_Data(this._list_缓存数据,"");
                this.lb_Caption.Focus();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_选择网络报表样式_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the form is already built when it closes here.
            if (this._osReports == null)
            {
                MessageBox.Show(_type.ToString() + "获取的样式为空");
                this.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string return_物理报表文件名(enum_FunType type, string str_销售报表格式)
        {
            if (type == enum_FunType.销售)
            {
                switch (str_销售报表格式)
                {
                    case "零售单":
                        return "零售报表格式";

                    case "零售单(大)":
                        return "零售报表格式(大)";

                    case "零售单(小)":
                        return "零售报表格式(小)";

                    case "销售单(A5P)":
                        return "A5P报表格式";

                    case "销售单(A5L)":
                        return "A5L报表格式";

                    case "销售单(A4)":
                        return "A4报表格式";
                }
                return "A5P报表格式";
            }

            if (type == enum_FunType.清单)
            {
                return "清单报表格式";
            }
            if (type == enum_FunType.批发)
            {
                return "批发报表格式";
            }
            if (type == enum_FunType.预览)
            {
                return "预览报表格式";
            }
            if (type == enum_FunType.打印)
            {
                return "报表格式";
            }
            if (type == enum_FunType.默认)
            {
                return "基础资料";
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> get_标签列表(List<o_Reports> list)
        {
            List<string> list_标签 = new List<string>();
            foreach (o_Reports reports in list)
            {
                if (reports.标签.Trim() != "")
                {
                    foreach (string str in reports.标签.Split(new char[] { ',' }))
                    {
                        if (!list_标签.Contains(str))
                        {
                            list_标签.Add(str);
                        }
                    }
                }
            }
            return list_标签;
        }

        /// <summary>
        /// The tag strip docks at the top and the thumbnail panel fills the rest of panel_Main; the
        /// SetChildIndex calls fix their z-order, which decides how docking splits the space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.images = new ImageList(this.components);
            this.panel_标签 = new FlowLayoutPanel();
            this.panel_图片容器 = new FlowLayoutPanel();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            base.panel_Top.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Main.SuspendLayout();
            base.SuspendLayout();
            this.btn_Cancel.Location = new Point(0x76, 3);
            this.btn_Ok.Location = new Point(0x0c, 3);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new Point(0, 0x1e4);
            this.panel_Bottom.Size = new Size(0x374, 0x26);
            this.panel_BottomBtn.Location = new Point(0x28e, 0);
            this.panel_BottomBtn.Size = new Size(230, 0x26);
            this.panel_Top.Size = new Size(0x374, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            base.panel_Close.Location = new Point(0x31a, 0);
            base.lb_Caption.Size = new Size(0x374, 40);
            base.lb_Caption.Text = "";
            this.panel_Main.Controls.Add(this.panel_图片容器);
            this.panel_Main.Controls.Add(this.panel_标签);
            this.panel_Main.Size = new Size(0x374, 0x20a);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_标签, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_图片容器, 0);
            this.images.ColorDepth = ColorDepth.Depth8Bit;
            this.images.ImageSize = new Size(0x100, 0x100);
            this.images.TransparentColor = Color.Transparent;
            this.panel_标签.AutoScroll = true;
            this.panel_标签.Dock = DockStyle.Top;
            this.panel_标签.Location = new Point(0, 0);
            this.panel_标签.Name = "panel_标签";
            this.panel_标签.Size = new Size(0x374, 0x19);
            this.panel_标签.TabIndex = 9;
            this.panel_图片容器.AutoScroll = true;
            this.panel_图片容器.Dock = DockStyle.Fill;
            this.panel_图片容器.Location = new Point(0, 0x19);
            this.panel_图片容器.Name = "panel_图片容器";
            this.panel_图片容器.Size = new Size(0x374, 0x1cb);
            this.panel_图片容器.TabIndex = 11;
            base.AcceptButton = this.btn_Cancel;
            base.ClientSize = new Size(0x374, 0x23a);
            this.Font = new Font("宋体", 10.5f);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            base.MaximizeBox = true;
            base.Name = "FrmD_选择网络报表样式";
            this.Text = "";
            base.TopMost = true;
            this.Load += new EventHandler(this.FrmD_选择网络报表样式_Load);
            base.Shown += new EventHandler(this.FrmD_选择网络报表样式_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            base.panel_Top.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_Data(List<o_Reports> list, string tags)
        {
            // The panel is hidden while it is cleared and refilled, then shown again at the end.
            this.panel_图片容器.Visible = false;
            this.panel_图片容器.Controls.Clear();
            foreach (o_Reports reports in list)
            {
                bool is_显示 = false;
                // A report is shown when its 标签 contains any comma piece of `tags` as a substring.
                // With tags "", Split yields one empty piece and every string contains "", so all
                // reports show. A tag "A" also matches a report tagged "AB".
                foreach (string str in tags.Split(new char[] { ',' }))
                {
                    if (reports.标签.Contains(str))
                    {
                        is_显示 = true;
                        break;
                    }
                }
                if (is_显示)
                {
                    // Tag keeps the `o_Reports` so the click handler can recover the selection.
                    MyImage img_缩略图 = new MyImage {
                        image = this.byteToImage(reports.图片内容),
                        isSelect = false,
                        _reportName = reports.报表名称,
                        Tag = reports
                    };
                    img_缩略图.ClickEvent += new MyImage.ClickEventHander(this.tmpPicture_ClickEvent);
                    this.panel_图片容器.Controls.Add(img_缩略图);
                    // The thumbnail is sized 3 pixels larger than its image each way; with no
                    // image it keeps the default size.
                    if (img_缩略图.image != null)
                    {
                        img_缩略图.Width = img_缩略图.image.Width + 3;
                        img_缩略图.Height = img_缩略图.image.Height + 3;
                    }
                }
            }
            // Controls.Clear removed the previous focus button, so a new one is added after the
            // thumbnails.
            this._btn_焦点 = new Button();
            this._btn_焦点.Size = new Size(1, 1);
            this.panel_图片容器.Controls.Add(this._btn_焦点);
            this._btn_焦点.Focus();
            this.panel_图片容器.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_标签列表()
        {
            List<string> list = this.get_标签列表(this._list_缓存数据);
            this.panel_标签.Controls.Clear();
            // This label always comes first in the tag strip, ahead of any check boxes.
            Label label = new Label();
            label.Text = "标签列表为空";
            label.Width = 20;
            label.AutoSize = true;
            this.panel_标签.Controls.Add(label);
            foreach (string str in list)
            {
                CheckBox box = new CheckBox();
                box.AutoSize = true;
                // All boxes share one handler, which recomputes the whole filter from every box.
                box.CheckedChanged += new EventHandler(this.tmp_CheckedChanged);
                this.panel_标签.Controls.Add(box);
                box.Text = str;
            }
            this.panel_标签.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmp_CheckedChanged(object sender, EventArgs e)
        {
            // Builds a comma list of checked box texts in panel order. Example: with "A" and "C"
            // checked it becomes ",A,C", and the trim gives "A,C". With none checked it stays "",
            // so every report shows again.
            string str = "";
            IEnumerator enumerator = this.panel_标签.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    CheckBox box;
                    Control current = (Control)enumerator.Current;
                    if (((box = current as CheckBox) != null) && box.Checked)
                    {
                        str = str + "," + box.Text;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // Only the commas at the two ends are trimmed; empty pieces cannot arise between them
            // because each text is added after its own comma.
            str = str.Trim(new char[] { ',' });
            this.refresh_Data(this._list_缓存数据, str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmpPicture_ClickEvent(MyImage myImage)
        {
            // Every thumbnail's flag is cleared first so only the clicked one ends up selected.
            IEnumerator enumerator = this.panel_图片容器.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    MyImage image;
                    Control current = (Control)enumerator.Current;
                    if ((image = current as MyImage) != null)
                    {
                        image.isSelect = false;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            myImage.isSelect = true;
            // `refresh_Data` does not reset `_now_Selected`, so the choice persists even if a
            // later filter hides its thumbnail.
            this._now_Selected = (o_Reports)myImage.Tag;
            // The focus button exists once `refresh_Data` has run, which Load does before any
            // thumbnail can be clicked.
            if (this._btn_焦点 != null)
            {
                this._btn_焦点.Focus();
            }
        }
    }
}
