namespace Frame.Database
{
    public static class base_db
    {
        /// <summary>The program's one connection.</summary>
        public static DBConnect dbFunction = new DBConnect();
    }
}
