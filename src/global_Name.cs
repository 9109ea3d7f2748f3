namespace Common
{
    /// <summary>The names the forms show for a kind of person.</summary>
    public static class global_Name
    {
        public const string str_业务员 = "业务员";
    }
}
