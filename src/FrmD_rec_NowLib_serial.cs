/*
 * A dialog that shows a device serial number read-only and lets the user edit its remark. The
 * caller fills str_序列号 and str_备注 before showing it, and Load copies them into the text boxes. On
 * OK, both values go to Parameters.biz_NowLib_serial.Modify, and the dialog closes with OK only if
 * that call succeeds.
 */
using System;
using System.Windows.Forms;


namespace Common
{
    /// <summary>
    /// 设备序列号
    /// </summary>
    public partial class FrmD_rec_NowLib_serial : Frame.FrmBaseDialog
    {
        #region 变量

        /// <summary>
        /// This is the only way a serial reaches the dialog, because txt_序列号 is read-only.
        /// </summary>
        public string str_序列号 = "";
        public string str_备注 = "";

        #endregion

        #region 构造_析构函数

        public FrmD_rec_NowLib_serial()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region 函数

        private void FrmD_rec_NowLib_serial_Load(object sender, EventArgs e)
        {
            this.txt_备注.Text = str_备注;
            this.txt_序列号.Text = str_序列号;
        }

        //保存数据
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 检测

            // The field cannot be typed into, so this stops saving only when the caller left
            // str_序列号 empty.
            if (this.txt_序列号.Text == "")
            {
                MessageBox.Show("请输入设备序列号！");
                return;
            }

            #endregion

            Parameters.o_NowLib_serial bNowLib_serial = new Parameters.o_NowLib_serial();

            #region 基本信息对象

            // The object carries both values, and Modify is also given the field name "备注".
            bNowLib_serial.序列号 = this.txt_序列号.Text;
            bNowLib_serial.备注 = this.txt_备注.Text;

            //修改备注
            if (!Parameters.biz_NowLib_serial.Modify(bNowLib_serial, "备注"))
            {
                MessageBox.Show("【设备序列号】 数据保存失败！");

                // A result of None keeps the dialog open after a failed save, so the user can
                // retry or cancel.
                this.DialogResult = System.Windows.Forms.DialogResult.None;

                return;
            }

            #endregion


            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
