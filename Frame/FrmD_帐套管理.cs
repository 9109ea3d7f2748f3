using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;

namespace Frame
{
    /// <summary>The account sets (帐套): the databases of the server.</summary>
    public class FrmD_帐套管理 : Form
    {
        /// <summary>
        /// The server's databases except its own system ones, as a table with column "name";
        /// null when the server can't be reached. msg.sIniDataBase is not used.
        /// </summary>
        public DataSet SQLDatabaseList(ConnectMsg msg)
        {
            var db = new DBConnect();
            if (!db.IniConnect(new ConnectMsg { sServer = msg.sServer, iPort = msg.iPort, sUser = msg.sUser, sPassword = msg.sPassword }))
            {
                return null;
            }
            try
            {
                return db.GetDataSet("SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA WHERE SCHEMA_NAME NOT IN (@p0, @p1, @p2, @p3) ORDER BY SCHEMA_NAME",
                    "information_schema", "mysql", "performance_schema", "sys");
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                db.DbConnect1.Close();
            }
        }
    }
}
