using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// The program's settings and session state. Local settings (this machine: the connection and
    /// a few per-machine choices) live in a key=value text file beside the program; server settings
    /// are the rows of table 系统设置 (设置名 = the member name, 设置值 = its text; flags are 1/0).
    /// </summary>
    public static class global_Set
    {
        #region 本机设置 (SaveAll_LocalSetting / LoadAll_LocalSetting)
        public static string sServer = "127.0.0.1";
        public static int iPort = 3306;
        public static string sUser = "common";
        public static string sPassword = "common";
        /// <summary>The database (account set) in use.</summary>
        public static string sIniDataBase = "common";
        /// <summary>Password of the server setup tool (Frm_帐套 → SG_Manager).</summary>
        public static string sDBToolPwd = "";
        /// <summary>Folder of the report templates, ending with a separator.</summary>
        public static string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "Report" + Path.DirectorySeparatorChar;
        /// <summary>This store's warehouse in chain mode; 0 = no limit on the tickets listed.</summary>
        public static int LimitLibID;
        public static int int_本机默认业务员ID;
        /// <summary>员工IDs of this machine's salesmen, joined by ','.</summary>
        public static string str_本机业务员ID = "";
        /// <summary>Type_商品选择方式 name the goods selector last used.</summary>
        public static string type_商品选择模式 = "";
        #endregion

        #region 系统设置 (LoadAll_ServerSetting)
        /// <summary>分, 角, 元 or 10元 (CommonBiz.Deal_售价按规则四舍五入).</summary>
        public static string str_售价取整单位 = "分";
        /// <summary>四舍五入, 只入不舍 or 只舍不入 (CommFun.To_四舍五入).</summary>
        public static string str_售价进位规则 = "四舍五入";
        /// <summary>Barcode rule: "key=value" entries joined by ';' (see Common.Biz_Goods条码规则).</summary>
        public static string str_商品条码生成规则 = "";
        /// <summary>1 when a product may carry several barcodes.</summary>
        public static int UseMultiCode;
        /// <summary>Type_成本核算 name: 平均库存 or 采购数量.</summary>
        public static string str_成本核算 = "平均库存";
        public static bool Is_强制刷卡选顾客;
        /// <summary>Most customers / suppliers listed at once; 0 = all.</summary>
        public static int i顾客供应商显示数量;
        public static bool is_连锁模式;
        public static bool is_售价方案;
        public static bool is_启用顾客积分自定义;
        public static bool is_显示虚拟库存;
        /// <summary>最后看到仓库, or anything else for every warehouse.</summary>
        public static string type_显示虚拟库存方式 = "";
        public static bool is_允许负库存;
        public static bool is_锁定进价;
        /// <summary>Empty: a customer's discount applies to the purchase price.</summary>
        public static string str_折扣方式 = "";
        public static bool is_锁定默认仓库;
        public static int int_默认仓库ID;
        public static int int_商品过期提前期_天 = 30;
        /// <summary>The edition of the program (the enum lives in namespace Parameters.EnumType).</summary>
        public static Parameters.EnumType.en_软件版本 en_版本名称;
        /// <summary>商品: the selector picks goods (stock first in, first out); else a stock lot.</summary>
        private static string str_选择类型 = "商品";
        #endregion

        #region 会话 (set by the caller)
        public static string sNowOperatorID = "";
        public static string sNowOperatorName = "";
        public static IInteraction IInteraction;
        /// <summary>The caller's controls the cash / stock / payable / receivable animations fly to.</summary>
        public static Control Ctrl_现金, Ctrl_库存, Ctrl_应付, Ctrl_应收;
        /// <summary>The data live in MariaDB, never in an Access file.</summary>
        public static bool isAccessDatabase;
        /// <summary>Picture group (图片.表名) of the goods pictures.</summary>
        public const string str商品图像 = "商品库";
        /// <summary>Licence type: never permanent, nothing sets it.</summary>
        public static object reg_type { get { return ""; } }
        #endregion

        private static readonly string[] _local = { "sServer", "iPort", "sUser", "sPassword", "sIniDataBase", "sDBToolPwd", "ReportPath", "LimitLibID", "int_本机默认业务员ID", "str_本机业务员ID", "type_商品选择模式" };
        private static readonly string[] _server = { "str_售价取整单位", "str_售价进位规则", "str_商品条码生成规则", "UseMultiCode", "str_成本核算", "Is_强制刷卡选顾客", "i顾客供应商显示数量", "is_连锁模式", "is_售价方案", "is_启用顾客积分自定义", "is_显示虚拟库存", "type_显示虚拟库存方式", "is_允许负库存", "is_锁定进价", "str_折扣方式", "is_锁定默认仓库", "int_默认仓库ID", "int_商品过期提前期_天", "str_选择类型" };

        /// <summary>The local settings file.</summary>
        public static string LocalSettingFile = AppDomain.CurrentDomain.BaseDirectory + "LocalSetting.txt";

        static global_Set()
        {
            LoadAll_LocalSetting();
        }

        private static FieldInfo Field(string name)
        {
            return typeof(global_Set).GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        }

        private static void Set(string name, string value)
        {
            FieldInfo f = Field(name);
            if (f.FieldType == typeof(int)) f.SetValue(null, DataType.strToInt(value));
            else if (f.FieldType == typeof(bool)) f.SetValue(null, value.Trim() == "1");
            else f.SetValue(null, value);
        }

        /// <summary>Reads the local settings file; settings it lacks keep their values. False when it can't be read.</summary>
        public static bool LoadAll_LocalSetting()
        {
            try
            {
                if (!File.Exists(LocalSettingFile)) return true;
                foreach (string line in File.ReadAllLines(LocalSettingFile, Encoding.UTF8))
                {
                    int i = line.IndexOf('=');
                    if (i > 0 && _local.Contains(line.Substring(0, i).Trim())) Set(line.Substring(0, i).Trim(), line.Substring(i + 1));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool SaveAll_LocalSetting()
        {
            try
            {
                File.WriteAllLines(LocalSettingFile, _local.Select(k => k + "=" + Convert.ToString(Field(k).GetValue(null))), Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Reads table 系统设置 of the connected database; shows why and gives false when it can't.</summary>
        public static bool LoadAll_ServerSetting()
        {
            try
            {
                foreach (DataRow r in base_db.dbFunction.GetTable("SELECT 设置名, 设置值 FROM 系统设置").Rows)
                {
                    string name = Convert.ToString(r[0]);
                    if (_server.Contains(name)) Set(name, Convert.ToString(r[1]));
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取系统设置失败：" + ex.Message);
                return false;
            }
        }

        /// <summary>The connection of the local settings.</summary>
        public static ConnectMsg Get_ConnectMsg()
        {
            return new ConnectMsg { sServer = sServer, iPort = iPort, sUser = sUser, sPassword = sPassword, sIniDataBase = sIniDataBase };
        }

        public static string Get_选择类型()
        {
            return str_选择类型;
        }
    }
}
