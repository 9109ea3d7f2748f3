using System;
using System.Data;
using MySqlConnector;

namespace Frame.Database
{
    /// <summary>
    /// The connection to MariaDB. All SQL of the program runs through one DBConnect
    /// (base_db.dbFunction), so a transaction begun here covers every statement until
    /// Commit or RollBack. Values go into SQL as parameters @p0, @p1, ... in the order given.
    /// Failed statements throw.
    /// </summary>
    public class DBConnect
    {
        private readonly MySqlConnection _conn = new MySqlConnection();
        private MySqlTransaction _tran;

        public IDbConnection DbConnect1 { get { return _conn; } }

        public string sErrMsg { get; private set; }

        /// <summary>The key of the last row inserted on this connection.</summary>
        public long LastInsertId { get; private set; }

        public bool IniConnect(ConnectMsg msg)
        {
            try
            {
                _tran = null;
                _conn.Close();
                _conn.ConnectionString = msg.ConnectionString;
                _conn.Open();
                sErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                sErrMsg = ex.Message;
                return false;
            }
        }

        private MySqlCommand Command(string sql, object[] values)
        {
            if (_conn.State != ConnectionState.Open)
            {
                _conn.Open();
            }
            var cmd = new MySqlCommand(sql, _conn, _tran);
            for (int i = 0; values != null && i < values.Length; i++)
            {
                object v = values[i];
                if (v == null || (v is DateTime && (DateTime)v == DateTime.MinValue))
                {
                    v = DBNull.Value;
                }
                cmd.Parameters.AddWithValue("@p" + i, v);
            }
            return cmd;
        }

        public int ExecuteSQL(string sql, params object[] values)
        {
            using (MySqlCommand cmd = Command(sql, values))
            {
                int n = cmd.ExecuteNonQuery();
                LastInsertId = cmd.LastInsertedId;
                return n;
            }
        }

        public DataTable GetTable(string sql, params object[] values)
        {
            using (MySqlCommand cmd = Command(sql, values))
            using (var da = new MySqlDataAdapter(cmd))
            {
                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public DataSet GetDataSet(string sql, params object[] values)
        {
            var ds = new DataSet();
            ds.Tables.Add(GetTable(sql, values));
            return ds;
        }

        public object GetScalar(string sql, params object[] values)
        {
            using (MySqlCommand cmd = Command(sql, values))
            {
                return cmd.ExecuteScalar();
            }
        }

        public void BeginTransaction()
        {
            if (_conn.State != ConnectionState.Open)
            {
                _conn.Open();
            }
            _tran = _conn.BeginTransaction();
        }

        public void Commit()
        {
            _tran.Commit();
            _tran = null;
        }

        /// <summary>Undoes the transaction; the error that caused it is kept in sErrMsg.</summary>
        public void RollBack(Exception e)
        {
            if (_tran != null)
            {
                _tran.Rollback();
                _tran = null;
            }
            sErrMsg = e == null ? "" : e.Message;
        }
    }
}
