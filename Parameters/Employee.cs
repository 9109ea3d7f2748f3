using System;
using System.Data;

namespace Parameters
{
    public static class sys_TableName
    {
        public const string str_Employee = "员工";
    }

    /// <summary>An employee (table 员工); the three 管理权 flags are 0/1, 提成比例 a percent.</summary>
    public class o_Employee
    {
        public int 员工ID { get; set; }
        public string 姓名 { get; set; }
        public string 性别 { get; set; }
        public string 职务 { get; set; }
        public string 身份证号 { get; set; }
        public string 联系电话 { get; set; }
        public string 住址 { get; set; }
        public DateTime 出生日期 { get; set; }
        public int 采购管理权 { get; set; }
        public int 销售管理权 { get; set; }
        public int 库存管理权 { get; set; }
        public decimal 提成比例 { get; set; }
        public string 备注 { get; set; }
    }

    public class os_Employee : os_Base<o_Employee> { }

    public class db_Employee
    {
        public object SelectAll()
        {
            return Dal.Query(sys_TableName.str_Employee, "order by 员工ID");
        }

        public DataSet SelectByCond(string cond)
        {
            return Dal.Query(sys_TableName.str_Employee, cond);
        }
    }

    public static class biz_Employee
    {
        public static o_Employee Query_oByID(string id)
        {
            return 库.一个<o_Employee>("select * from 员工 where 员工ID = @p0", id);
        }

        public static object Query_osByCond(string sql)
        {
            return Dal.List<os_Employee, o_Employee>(sys_TableName.str_Employee, sql);
        }

        /// <summary>Inserts the employee and gives it the new row's 员工ID.</summary>
        public static bool Add(o_Employee o)
        {
            try
            {
                o.员工ID = Dal.Insert(sys_TableName.str_Employee, o);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes the employee to its row; runs inside the caller's transaction when one is open.</summary>
        public static bool Modify(o_Employee o)
        {
            return o.员工ID != 0 && DalP.Save(sys_TableName.str_Employee, o, "员工ID", o.员工ID) == "";
        }
    }
}
