/*
 * Checks stored balances against figures recomputed from the records: stock quantity and cost,
 * supplier payables and prepayments, customer receivables and prepayments, and serial-number
 * counts. Each area pairs a Get_ method, which returns the rows to walk (or null when the query
 * gives no DataSet), with a Check_ method run per row. That method returns false on a mismatch and
 * writes the recomputed figure to its ref parameter so the caller can show both values. Check_票据
 * instead counts faulty tickets into a caller-owned array, and some of its steps add to a slot
 * that an earlier step resets.
 */
using System;
using System.Data;
using Frame;
using Parameters;

namespace Common
{
    public static class CheckData
    {
        #region 库存数量与统计栏目的统计结果对比

        public static DataTable Get_当前商品库存()
        {
            DataSet ds = new db_Goods().Select_带库存信息的单品明细();
            if (ds == null) { return null; }
            return ds.Tables[0];
        }

        /// <summary>
        /// Under the 平均库存 costing mode only the quantity is compared. Under 采购数量 the quantity must
        /// match exactly, and the amount may differ by at most the tolerance parsed from
        /// MsgBox_0014. Any other mode returns true without checking. For example, stock 10 at
        /// 100.00 against a statistic of 10 at 100.02 gives a difference of 0.02, which passes only
        /// if the tolerance is at least 0.02.
        /// </summary>
        public static bool Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额, 
            ref decimal deci_统计数量,ref decimal deci_统计金额)
        {
            DataSet ds_;
            decimal deci_;
            // Both outputs are zeroed first, so a null query result reports 0 rather than whatever
            // the caller passed in. The stock quantity is then compared against that 0.
            deci_统计数量 = 0;
            deci_统计金额 = 0;
            ds_ = new db_Goods().Select_单品进销(str_商品ID);
            if (ds_ != null)
            {
                deci_统计数量 = DataType.decimal_from_obj(ds_.Tables[0].Rows[0][Pub_Class.C_GP.F_start_采购合计]);
            }

            if (global_Set.str_成本核算 == Type_成本核算.平均库存.ToString())
            {
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
                return true;
            }

            if (global_Set.str_成本核算 == Type_成本核算.采购数量.ToString())
            {
                if (ds_ != null)
                {
                    // The amount is read only in this mode, so under 平均库存 the amount output stays
                    // 0.
                    deci_统计金额 = DataType.decimal_from_obj(ds_.Tables[0].Rows[0][Pub_Class.C_GP.F_开始_采购合计_金额]);
                }
                
                // Math.Abs makes the tolerance apply in both directions.
                deci_ = Math.Abs( deci_统计金额 - deci_库存金额);
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
                if (deci_ > DataType.strToDecimal(Pub_Msg.MsgBox_0014))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 供应商应付对比

        public static DataTable Get_所有供应商()
        {
            DataSet ds = new db_Supplier().SelectByCond(Pub_Msg.MsgBox_0015);
            if (ds == null) { return null; }
            return ds.Tables[0];
        }

        /// <summary>
        /// The recomputed payable is the total from payment records plus the opening payable, and
        /// it must equal the stored payable exactly. For example, 800 from records plus 200 opening
        /// must equal 1000.
        /// </summary>
        public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_供应商应付额(str_供应商ID);

            deci_统计金额 = deci_统计金额 + deci_期初应付额;

            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This uses the same rule as the payment-record check, but the total comes from
        /// Select_供应商应付额2, with the opening arrears added.
        /// </summary>
        public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_供应商应付额2(str_供应商ID);

            deci_统计金额 = deci_统计金额 + deci_期初欠款额;

            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The recomputed prepayment does not include the opening amount, so that amount is taken
        /// off the stored balance instead. For example, a stored 500 with 200 opening needs a
        /// statistic of 300, and the output reports 300, not 500.
        /// </summary>
        public static bool Check_预付(string str_供应商ID, decimal deci_预付款, decimal deci_期初预付额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_预付款(str_供应商ID);

            if (deci_统计金额 != (deci_预付款 - deci_期初预付额))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 顾客应收对比

        public static DataTable Get_全部顾客()
        {
            DataSet ds = new db_Customer().SelectByCond(Pub_Msg.MsgBox_0016);
            if (ds == null) { return null; }
            return ds.Tables[0];
        }

        /// <summary>
        /// The receivable from collection records plus the opening receivable must equal the stored
        /// receivable exactly.
        /// </summary>
        public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_顾客应收额(str_顾客ID);

            deci_统计金额 = deci_统计金额 + deci_期初应收额;

            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This uses the same rule as the collection-record check, but the total comes from
        /// Select_顾客应收额2, with the opening arrears added.
        /// </summary>
        public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_顾客应收额2(str_顾客ID);

            deci_统计金额 = deci_统计金额 + deci_期初欠款额;

            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// As with supplier prepayments, the opening advance is subtracted from the stored advance
        /// before the comparison.
        /// </summary>
        public static bool Check_预收(string str_顾客ID, decimal deci_预收款, decimal deci_期初预收款, ref decimal deci_统计金额)
        {
            deci_统计金额 = new db_YingSF_rec().Select_预收款(str_顾客ID);

            if (deci_统计金额 != (deci_预收款 - deci_期初预收款))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 启用序列号管理的商品 商品库存数量 序列号数 对比

        public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            DataSet ds = new db_Goods().Select_全部启用了序列号管理且有库存的商品();
            if (ds == null) { return null; }
            return ds.Tables[0];
        }

        /// <summary>
        /// Every unit in stock must have exactly one serial number, so the count must equal the
        /// stock quantity.
        /// </summary>
        public static bool Check_商品序列号数(string str_商品ID, decimal  dec_库存数量,  ref decimal  dec_序列号数)
        {
            dec_序列号数 = new db_NowLib_serial().Select_商品序列号数(str_商品ID);

            if (dec_序列号数 != (dec_库存数量))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 票据的相关检查

        /// <summary>
        /// i selects one check and the method returns that step's count. Slots 0 to 5 are updated,
        /// so the array needs at least six elements. Cases 1, 4, 6, 7, 8 and 9 overwrite their
        /// slot. Cases 2 and 3 add to slot 0 and case 5 adds to slot 1, so case 1 must run before 2
        /// and 3, and case 4 before 5, or stale totals carry over.
        /// </summary>
        public static int Check_票据(int i, ref int[] Array_错误)
        {
            int n_ = 0;

            switch (i)
            {
                //采购
                case 1:
                    n_ = new db_Piao_In().Select_空票_采购票();
                    Array_错误[0] = n_;
                    break;

                //新商品入库草稿
                case 2:
                    n_ = new db_Piao_In().Select_空票_采购票_新商品入库草稿();
                    Array_错误[0] = Array_错误[0] + n_;
                    break;

                //检查金额是否有误过账
                case 3:
                    n_ = new db_Piao_In().Select_票金额错误();
                    Array_错误[0] = Array_错误[0] + n_;
                    break;

                //零售
                case 4:
                    n_ = new db_Piao_Out().Select_空票();
                    Array_错误[1] = n_;
                    break;

                //检查金额是否有误过账
                case 5:
                    n_ = new db_Piao_Out().Select_票金额错误();
                    Array_错误[1] = Array_错误[1] + n_;
                    break;

                //调拨
                case 6:
                    n_ = new db_Piao_To().Select_空票();
                    Array_错误[2] = n_;
                    break;

                //采购验货
                case 7:
                    n_ = new db_Piao_Change().Select_空票();
                    Array_错误[3] = n_;
                    break;

                case 8:
                    n_ = new db_Piao_In_Order().Select_空票();
                    Array_错误[4] = n_;
                    break;

                case 9:
                    n_ = new db_Piao_Out_Order().Select_空票();
                    Array_错误[5] = n_;
                    break;

                //空返回
                default:
                    // An unknown i returns 0 and leaves the array untouched.
                    n_ = 0;
                    break;
            }

            return n_;
        }

        #endregion
    }
} 
