using System;
using System.Data;
using Frame.Database;

namespace Common
{
    public partial class FrmD_拆分
    {
        /// <summary>
        /// Books the split: takes sum of the goods item out of the warehouse (out of the batch
        /// stock_id when above 0, else out of the oldest rows first, the last row taking any rest)
        /// and adds sum × 拆分比例 of its 下级 goods item (the newest link in 商品比例) at the same
        /// value, with a line in 出库帐 and one in 入库帐, in one transaction. "" or the message.
        /// </summary>
        private string fromWarehouseIn(int store_ID, int int_序号, decimal sum, int stock_id)
        {
            DBConnect db = base_db.dbFunction;
            try
            {
                db.BeginTransaction();
                string msg = 拆分入库(db, store_ID, int_序号, sum, stock_id);
                if (msg == "")
                {
                    db.Commit();
                }
                else
                {
                    db.RollBack(null);
                }
                return msg;
            }
            catch (Exception e)
            {
                db.RollBack(e);
                return e.Message;
            }
        }

        private static string 拆分入库(DBConnect db, int 仓库ID, int 商品ID, decimal 数量, int 库存ID)
        {
            if (数量 <= 0)
            {
                return "拆分数量必须大于零。";
            }
            DataTable b = db.GetTable("select 下级商品ID, 拆分比例 from 商品比例 where 上级商品ID = @p0 and 下级商品ID <> @p0 and ObjectState = '正常' order by 比例ID desc limit 1", 商品ID);
            if (b.Rows.Count == 0 || Convert.ToDecimal(b.Rows[0][1]) <= 0)
            {
                return "没有找到该商品的下级商品和拆分比例。";
            }
            int 下级ID = Convert.ToInt32(b.Rows[0][0]);
            decimal 比例 = Convert.ToDecimal(b.Rows[0][1]);
            DataTable rows = db.GetTable("select 库存ID, 数量, 进价, 批号 from 库存 where 商品ID = @p0 and 仓库ID = @p1"
                + (库存ID > 0 ? " and 库存ID = @p2" : "") + " order by 库存ID for update", 商品ID, 仓库ID, 库存ID);
            if (rows.Rows.Count == 0)
            {
                return 库存ID > 0 ? "没有找到所选批次的库存。" : "该仓库没有这个商品的库存。";
            }
            decimal 余 = 数量, 金额 = 0;
            string 批号 = "";
            for (int i = 0; i < rows.Rows.Count && 余 > 0; i++)
            {
                DataRow r = rows.Rows[i];
                decimal 取 = i == rows.Rows.Count - 1 ? 余 : Math.Min(余, Math.Max(Convert.ToDecimal(r["数量"]), 0));
                if (取 == 0)
                {
                    continue;
                }
                db.ExecuteSQL("update 库存 set 数量 = 数量 - @p0 where 库存ID = @p1", 取, r["库存ID"]);
                金额 += 取 * Convert.ToDecimal(r["进价"]);
                批号 = r["批号"].ToString();
                余 -= 取;
            }
            decimal 下级数量 = 数量 * 比例, 下级进价 = Math.Round(金额 / 下级数量, 4);
            if (db.ExecuteSQL("update 库存 set 数量 = 数量 + @p0 where 商品ID = @p1 and 仓库ID = @p2 and 批号 = @p3 and 进价 = @p4", 下级数量, 下级ID, 仓库ID, 批号, 下级进价) == 0)
            {
                db.ExecuteSQL("insert into 库存 (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (@p0, @p1, @p2, @p3, @p4, NOW())", 下级ID, 仓库ID, 批号, 下级进价, 下级数量);
            }
            db.ExecuteSQL("insert into 出库帐 (商品ID, 仓库ID, 数量, 单价, 进价, 金额) values (@p0, @p1, @p2, @p3, @p3, @p4)", 商品ID, 仓库ID, 数量, 金额 / 数量, 金额);
            db.ExecuteSQL("insert into 入库帐 (商品ID, 仓库ID, 数量, 单价, 金额) values (@p0, @p1, @p2, @p3, @p4)", 下级ID, 仓库ID, 下级数量, 下级进价, 金额);
            return "";
        }
    }
}
