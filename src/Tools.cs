namespace Common
{
    public static class Tools
    {
        /// <summary>A number per text: equal texts give equal numbers.</summary>
        public static int GetStringHashs(string s)
        {
            return (s ?? "").GetHashCode();
        }
    }

    public static class My_数据转换
    {
        /// <summary>全角字符 (ideographic space, U+FF01..U+FF5E) become their half-width forms.</summary>
        public static string str_转换全角为半角(string s)
        {
            char[] c = (s ?? "").ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                {
                    c[i] = ' ';
                }
                else if (c[i] >= '\uFF01' && c[i] <= '\uFF5E')
                {
                    c[i] = (char)(c[i] - 0xFEE0);
                }
            }
            return new string(c);
        }
    }
}
