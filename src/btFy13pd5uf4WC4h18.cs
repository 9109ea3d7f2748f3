using System;

namespace Common
{
    /// <summary>
    /// The obfuscator's string table behind FrmD_InputGoods.GetString(int). Its text is hidden and
    /// is not decoded here: every lookup throws.
    /// </summary>
    internal static class btFy13pd5uf4WC4h18
    {
        internal static class kgbOBx7BanbFa22Hp9
        {
            internal static object ol99ukmDA(int id)
            {
                throw new NotSupportedException("hidden string " + id);
            }
        }
    }
}
