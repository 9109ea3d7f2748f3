/*
 * A WinForms user control made of one docked "…" button that opens a Frm_小资料 dialog for a chosen
 * category and then refreshes a bound MyComboBox. Set_资料分类 picks the category, getSmall_CalssName
 * turns it into the caption string, and the click handler passes that string to the dialog. The
 * combo box must be assigned through Set_绑定MyComboBox before a click, or the click does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;

namespace Common
{
    public class btn_SmallDoc : UserControl
    {

        /// <summary>
        /// Starts as 单位, the same value named in the DefaultValue attribute on Set_资料分类.
        /// </summary>
        private Small_Class  _showSmall_Class = Small_Class.单位;//根据类别，显示对应的值
        private MyComboBox _myComboBox_Using;
        private DevComponents.DotNetBar.ButtonX btn_小资料;

        public btn_SmallDoc()
        {
            InitializeComponent();
        }

        [DefaultValue(Small_Class.单位), Category("自定义属性")
       , Description("设置小资料类别")
       ]
        public Small_Class Set_资料分类
        {
            get { return _showSmall_Class; }
            set { this._showSmall_Class = value; }
        }

        //用户控件释放的资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing); 

        }

        #region 组件设计器生成的代码
        [DefaultValue(""), Category("自定义属性")
      , Description("绑定MyComboBox下拉列表")
      ]
        public MyComboBox Set_绑定MyComboBox
        {
            get { return _myComboBox_Using; }
            set { this._myComboBox_Using = value; }
        }
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_小资料 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_小资料
            // 
            this.btn_小资料.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_小资料.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_小资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_小资料.Location = new System.Drawing.Point(0, 0);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 56;
            this.btn_小资料.TabStop = false;
            this.btn_小资料.Text = "…";
            this.btn_小资料.Click += new System.EventHandler(this.btn_小资料_Click);
            // 
            // btn_SmallDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_小资料);
            this.Name = "btn_SmallDoc";
            this.Size = new System.Drawing.Size(28, 23);
            this.ResumeLayout(false);

        }

        private void btn_小资料_Click(object sender, EventArgs e)
        {


                // With no bound combo box the click returns at once and no dialog opens.
                if (_myComboBox_Using == null) { return; }

                string captioName = getSmall_CalssName(_showSmall_Class);

                string hh;
                // The combo box's text is saved here and written back after option is reassigned,
                // so the displayed text ends as it was before the dialog.
                hh = (string)_myComboBox_Using.Text;
                Frm_小资料 frm = new Frm_小资料();
                frm._strSmallClass = captioName;

                frm._strCaptionName = captioName;
                // ShowDialog blocks until the dialog closes, so the combo box update runs only
                // afterwards, and the dialog's result is ignored.
                frm.ShowDialog();
                    
                _myComboBox_Using.option = captioName;
                _myComboBox_Using.Text = hh;
            


        }

        //根据类别，显示对应的名字
        private string getSmall_CalssName(Small_Class smallClass)
        {
            // A category with no matching case below leaves this caption unchanged.
            string _caption = "";
            switch (smallClass)
            {
                case Small_Class.付款方式:
                    _caption = "付款方式";
                    break;

                case Small_Class.供应商分类:
                    _caption = "供应商分类";
                    break;

                // Enum names with an underscore become captions with a hyphen, e.g. 摘要_采购 gives
                // "摘要-采购"; names without one are copied unchanged.
                case Small_Class.摘要_采购:
                    _caption = "摘要-采购";
                    break;

                case Small_Class.单位:
                    _caption = "单位";
                    break;

                case Small_Class.摘要_销售:
                    _caption = "摘要-销售";
                    break;

                case Small_Class.商品品牌:
                    _caption = "商品品牌";
                    break;

                case Small_Class.摘要_盘点:
                    _caption = "摘要-盘点";
                    break;

                case Small_Class.摘要_调库:
                     _caption = "摘要-调库";
                    break;

                case Small_Class.摘要_财务:
                     _caption = "摘要-财务";
                    break;

                case Small_Class.摘要_损溢:
                    _caption = "摘要-损溢";
                    break;

                case Small_Class.所属区域:
                    _caption = "所属区域";
                    break;

                case Small_Class.摘要_加工:
                    _caption = "摘要-加工";
                    break;

            }

            return _caption;


           
        }
        #endregion
    }
}
