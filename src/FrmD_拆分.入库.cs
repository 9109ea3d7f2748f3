namespace Common
{
    public partial class FrmD_拆分
    {
        /// <summary>
        /// Books the split: sum of the goods item out of the warehouse (out of the batch stock_id
        /// when above 0) into sum × 拆分比例 of its 下级 goods item, in one transaction. "" or the message.
        /// </summary>
        private string fromWarehouseIn(int store_ID, int int_序号, decimal sum, int stock_id)
        {
            return Parameters.db_NowLib.拆分(store_ID, int_序号, sum, stock_id);
        }
    }
}
