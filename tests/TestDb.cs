using System;
using Frame;
using Frame.Database;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Common.Tests
{
    /// <summary>
    /// Does the caller's part for the tests: the program's one connection on the test database
    /// (db/start.sh common_test), operator 1 and the server settings.
    /// </summary>
    public static class TestDb
    {
        static TestDb()
        {
            global_Set.sIniDataBase = "common_test";
            if (!base_db.dbFunction.IniConnect(global_Set.Get_ConnectMsg()))
            {
                throw new InvalidOperationException(base_db.dbFunction.sErrMsg);
            }
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
            global_Set.LoadAll_ServerSetting();
        }

        public static DBConnect Db { get { return base_db.dbFunction; } }

        public static object Scalar(string sql, params object[] values)
        {
            return Db.GetScalar(sql, values);
        }

        public static int Execute(string sql, params object[] values)
        {
            return Db.ExecuteSQL(sql, values);
        }
    }
}
