/*
 * Declares a parameterless delegate type and public static fields that hold selection results at
 * class level, so every instance of the dialog and any caller read and overwrite the same values.
 */
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 产品信息选择
    /// </summary>
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region 定义变量

        public delegate void BoiledEventHandler();

        /// <summary>
        /// Starts as null until a row is assigned, and because it is static it keeps its last value
        /// between dialog openings.
        /// </summary>
        public static DataRow selectRow = null;
        public static string selectGuid;
        public static string selectCode;
        public static string selectName;
        public static string selectUnit;
        public static decimal selectPrice;

        public static string selectGzlGuid;
        public static string selectGzlCode;
        public static string selectGzlName;
        public static int selectId;
        public static int selectGxid;

        public static int selectGdwr;
        public static int selectZkjk;
        public static decimal selectSuperiorGoods;

        public static string selectWz;

        /// <summary>
        /// Defaults to false, and any change stays in effect for later instances.
        /// </summary>
        public static bool isAllGoodsKind = false;

        #endregion
    }
}
