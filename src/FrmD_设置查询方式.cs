using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 设置查询方式 of the goods selector: search by code or by the category tree (_str_查询模式),
    /// list while typing (_queryStyle 0) or on Enter (1), and red match rendering. OK keeps the
    /// query style and the rendering in the user's settings, where the selector reads them.
    /// </summary>
    public partial class FrmD_设置查询方式 : FrmBaseDialog
    {
        public string _str_查询模式 = "";
        public int _queryStyle;

        public FrmD_设置查询方式()
        {
            InitializeComponent();
        }

        private void FrmD_设置查询方式_Load(object sender, EventArgs e)
        {
            rb_按分类树.Checked = global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString();
            rb_按编码.Checked = !rb_按分类树.Checked;
            rb_回车查询.Checked = CommonX.LoadReg("SettingFile", "SettingSection", "QueryStyleKey", 0) == 1;
            rb_输入即查询.Checked = !rb_回车查询.Checked;
            chk_选择商品窗口启用红色渲染.Checked = CommonX.LoadReg("SettingFile", "SettingSection", "RenderKey", "DefaultValue") == "DefaultValue";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _str_查询模式 = rb_按编码.Checked ? "按编码" : "按分类树";
            _queryStyle = rb_回车查询.Checked ? 1 : 0;
            CommonX.SaveReg("SettingFile", "SettingSection", "QueryStyleKey", _queryStyle);
            CommonX.SaveReg("SettingFile", "SettingSection", "RenderKey", chk_选择商品窗口启用红色渲染.Checked ? "DefaultValue" : "0");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
