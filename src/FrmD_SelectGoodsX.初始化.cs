/*
 * Sets up the goods selection dialog and its state, and saves that state again when the dialog
 * closes. The constructor prepares both grids and the goods tree. Load then reads the stored query
 * style and red match rendering settings. Shown applies the global selection mode and adjusts the
 * grid columns and button text. The public setters feed a shared Rule_公共付款. It is created by
 * set_窗口功能类型, which callers must invoke before set_仓库ID or set_顾客ID.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region  字段

        //获取扫入的条码
        public string _IniCode = "";
        public o_Goods _oGoods;
        public o_NowLib _oNowLib;

        public int _int_顾客ID; //当前顾客ID
        public int _int_仓库ID; //当前仓库ID
        private string _sNowControl = "C";
        private bool _IsHave_低于进价销售权 = false; //低于进价销售权
        private bool _IsHave_修改销售价权 = false; //修改销售价限
        private bool _IsHave_进价利润查看权 = false;  //查看进价利润权

        private DataGridViewX _Dgv_当前选中;
        private int _商品ID;
        private DataGridView _dgv_Main;
        private bool _Is_允许刷新Dgv数据;
        private Rule_公共付款 _rule;
        private o_Lib _oLib;
        private KeyEnterNumber _KeyEnter_Num = KeyEnterNumber.Refresh;
        private int _queryStyle;
        public decimal dec_折扣 = 0;
        public bool _IS清空商品ID为空 = true;        
        private bool is_商品选择窗口启用红色匹配渲染 = true;
        public de_销售批量添加 do_de_销售批量添加;
        private string _strType = "";
        private FrmD_商品图片 _FrmD_商品图片;
        private BoiledEventHandler _对赠品标记为红色字体;
        #endregion

        #region  控件
        private System.ComponentModel.IContainer components;
        #endregion
        
        #region  窗口初始化
        public FrmD_SelectGoodsX()
        {
            InitializeComponent();

            // Both grids get the same default setup, with the flag false, before the tree is
            // filled.
            DataGridView_Init.Set_DataGridView_Def(dgv_Goods, false);
            DataGridView_Init.Set_DataGridView_Def(dgv_NowLib, false);
            _Refresh_商品树();
        }

        private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)
        {
            dgvToolButton_采购查询.Init();
            dgvToolButton_采购查询.Set_value("");

            Load_窗口控件状态设置();

            // If nothing is stored under the key, the last argument (0) is used.
            _queryStyle = CommonX.LoadReg("SettingFile", "SettingSection", "QueryStyleKey", 0);

            #region  是否启用红色匹配渲染
            // Rendering stays on only while the stored value equals the default string passed in,
            // so any other saved value turns it off.
            this.is_商品选择窗口启用红色匹配渲染 = CommonX.LoadReg("SettingFile", "SettingSection", "RenderKey", "DefaultValue") == "DefaultValue";
            #endregion
        }

        private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)
        {
            // The mode is stored as the enum member's name, so it is compared as a string.
            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                this.Tree_Goods.Select();
            }

            if (Frame.global_Set.Get_选择类型() == "商品")
            {
                this.dgv_Goods.SetDgvColumeVisible("Column1", false);
                this.dgv_Goods.SetDgvColumeVisible("Column2", false);
                this.dgv_Goods.SetDgvColumeVisible("Column3", false);
                // Appends the marker to whatever value the button already holds; Load cleared it
                // to an empty string beforehand.
                this.dgvToolButton_采购查询.Set_value(this.dgvToolButton_采购查询.Get_value() + "先入先出");
            }
            else
            {
                this.dgvToolButton_采购查询.Set_value(this.dgvToolButton_采购查询.Get_value().Replace("先入先出", ""));
            }
        }

        private void FrmD_SelectGoodsX_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The saved mode is read back by the Shown handler on the next opening.
            if (!this.rb_按分类树.Checked)
            {
                global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }
            else
            {
                global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            }

            //关闭商品对应窗口
            if (_FrmD_商品图片 != null)
            {
                // Setting the reference to null afterwards stops a later close from acting on a
                // window that is already closed.
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }
        }
        #endregion

        #region  设置提示符号
        /// <summary>
        /// 设置单据类型
        /// </summary>
        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {
            // Only the first call creates the rule, so a later call with a different type has no
            // effect.
            if (_rule == null)
            {
                _rule = new Rule_公共付款(IniType);
            }
        }
        /// <summary>
        /// 设置仓库ID
        /// </summary>
        /// <param name="int_仓库ID"></param>
        public void set_仓库ID(int int_仓库ID)
        {
            // Throws if set_窗口功能类型 has not run yet, because _rule would be null.
            _rule.set_CurrentLibID(int_仓库ID);

            // A non-positive ID leaves _oLib as it was.
            if (_rule.uf_get_CurrentLibID() > 0)
            {
                _oLib = (o_Lib)biz_Lib.Query_oByID(_rule.uf_get_CurrentLibID().ToString());
            }
        }
        public void set_顾客ID(int int_顾客ID)
        {
            _rule.set_CurrentCusID(int_顾客ID);
        }
        #endregion
    }
}
