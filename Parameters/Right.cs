using System.Data;

namespace Parameters
{
    /// <summary>The rights (操作员权限 rows) of one operator.</summary>
    public class os_Right
    {
        private readonly DataTable _dt;

        public os_Right(DataTable dt)
        {
            _dt = dt;
        }

        /// <summary>True when the operator holds the right in the module; an empty 权限 means any right of the module.</summary>
        public bool HaveRight(string 模块, string 权限)
        {
            if (_dt == null)
            {
                return false;
            }
            foreach (DataRow r in _dt.Rows)
            {
                if (r["模块"].ToString() == 模块 && (权限 == "" || r["权限"].ToString() == 权限))
                {
                    return true;
                }
            }
            return false;
        }
    }

    public static class biz_Right
    {
        /// <summary>The rights of the operator logged in now (Frame.global_Set.sNowOperatorID), read afresh.</summary>
        public static os_Right os_NowOperatorRights
        {
            get
            {
                DataSet ds = 库.查("select 模块, 权限 from 操作员权限 where 操作员ID = @p0", Frame.global_Set.sNowOperatorID);
                return new os_Right(ds == null ? null : ds.Tables[0]);
            }
        }
    }

    /// <summary>Edit modes of the input dialogs, sale modes of the goods dialog and right names.</summary>
    public static class Constant
    {
        public const string operatorType_Add = "增加";
        public const string operatorType_Modify = "修改";
        public const string operatorType_View = "查看";
        public const string operatorType_Copy = "复制";
        public const string cst_strOperatorType_非配送 = "非配送";
        public const string cst_strOperatorType_配送 = "配送";
        public const string cst_strOperatorType_零售出库 = "零售出库";
        public const string openForm_RightPersonClient = "顾客管理";
        public const string RightPersonClient_Add = "新增顾客";
    }
}
