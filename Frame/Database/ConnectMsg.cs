namespace Frame.Database
{
    /// <summary>
    /// Where the database is: server, port, user, password and the database (account set).
    /// An empty sIniDataBase reaches the server itself.
    /// </summary>
    public class ConnectMsg
    {
        public string sServer { get; set; }
        public int iPort { get; set; }
        public string sUser { get; set; }
        public string sPassword { get; set; }
        public string sIniDataBase { get; set; }

        public ConnectMsg()
        {
            sServer = "";
            iPort = 3306;
            sUser = "";
            sPassword = "";
            sIniDataBase = "";
        }

        public string ConnectionString
        {
            get
            {
                var b = new MySqlConnector.MySqlConnectionStringBuilder();
                b.Server = sServer;
                b.Port = (uint)iPort;
                b.UserID = sUser;
                b.Password = sPassword;
                b.Database = sIniDataBase ?? "";
                b.CharacterSet = "utf8mb4";
                b.ConnectionTimeout = 5;
                b.ConvertZeroDateTime = true;
                return b.ConnectionString;
            }
        }
    }
}
