using Frame;

namespace Common
{
    /// <summary>
    /// 单据选择商品的规则: the kind of document that opened the goods selector, with its
    /// warehouse and customer.
    /// </summary>
    public class Rule_公共付款
    {
        private readonly enum_选择商品类型 _type;
        private int _int_仓库ID;
        private int _int_顾客ID;

        public Rule_公共付款(enum_选择商品类型 type)
        {
            _type = type;
            _oLogin = new Inv_oLogin();
        }

        public Inv_oLogin _oLogin { get; private set; }

        public void set_CurrentLibID(int int_仓库ID)
        {
            _int_仓库ID = int_仓库ID;
        }

        public int uf_get_CurrentLibID()
        {
            return _int_仓库ID;
        }

        public void set_CurrentCusID(int int_顾客ID)
        {
            _int_顾客ID = int_顾客ID;
        }

        /// <summary>当前顾客ID (0 = none).</summary>
        public int npkid_CustomerUnits
        {
            get { return _int_顾客ID; }
        }

        /// <summary>
        /// Whose history price the selector shows: the customer's ID in a sales or sales-return
        /// document with a customer; 0 (no history price) otherwise.
        /// </summary>
        public int i不显示历史价
        {
            get { return _type == enum_选择商品类型.销售出库 || _type == enum_选择商品类型.销售退货 ? _int_顾客ID : 0; }
        }
    }

    /// <summary>The login of the document (Rule_公共付款._oLogin).</summary>
    public class Inv_oLogin
    {
        private readonly Inv_cmd _inv_cmd = new Inv_cmd();

        public Inv_cmd _cmd
        {
            get { return _inv_cmd; }
        }
    }

    /// <summary>Commands of the login (CmdHelp.EnumCmd).</summary>
    public class Inv_cmd
    {
        /// <summary>
        /// Gr_Pro_取分店编码 (arg: the o_Lib): the branch code of the warehouse. This program
        /// keeps one shop and no branches, so it is "".
        /// </summary>
        public T SendCmd<T>(CmdHelp.EnumCmd cmd, object arg)
        {
            return (T)(object)"";
        }
    }
}
