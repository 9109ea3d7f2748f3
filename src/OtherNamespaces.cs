using System;
using System.Drawing;

// What remains of the maker's other namespaces once their callers use the names of Frame and
// Parameters (the files name these namespaces in their using lines).
namespace Access
{
    /// <summary>Business-mode settings of table 系统设置 read by the customer dialog.</summary>
    public static class SystemAccess
    {
        private static string 设置(string 名)
        {
            return Convert.ToString(Frame.Database.base_db.dbFunction.GetScalar("select 设置值 from 系统设置 where 设置名 = @p0", 名));
        }

        /// <summary>"内部部门": customers pick a price column instead of a customer type.</summary>
        public static string GetRestaurantType()
        {
            return 设置("餐饮类型");
        }

        public static bool Is启用积分()
        {
            return 设置("启用积分") == "1";
        }
    }
}

namespace BLL
{
    /// <summary>Conditions and messages of the customer dialog's save (conditions for biz_Customer.GetModels).</summary>
    public class CommandText
    {
        public static CommandText Instance { get; } = new CommandText();

        public string Sql按名称取顾客表 { get { return "顾客名称 = '"; } }
        public string Sql按条码取顾客表 { get { return "条码 = '"; } }
        public string Sql结束引号 { get { return "'"; } }
        public string Sql排除顾客ID { get { return " and 顾客ID <> "; } }
        public string Sql更新条件 { get { return "顾客ID"; } }
        public string Sql名称为空 { get { return "顾客名称不能为空！"; } }
        /// <summary>Followed by the operation (增加 / 修改).</summary>
        public string Sql名称已存在 { get { return "已经存在同名的顾客，是否继续"; } }
        public string Sql条码已存在 { get { return "该条码已经被其他顾客使用！"; } }
        public string Sql输入有误 { get { return "输入有误！"; } }
        public string Sql保存失败 { get { return "顾客保存失败！"; } }
        public string Sql附加信息保存失败 { get { return "附加信息保存失败！"; } }
        public string Sql更新失败 { get { return "顾客修改失败！"; } }
    }

    /// <summary>Field captions of the customer dialog (the field named in a conversion error).</summary>
    public static class CommonData
    {
        public static string Str提示 = "提示";
        /// <summary>A date box showing this date holds no valid date.</summary>
        public static string Str无效日期 = "0001-01-01";
        public static string Str顾客ID = "顾客ID", Str顾客名称 = "顾客名称", Str拼音码 = "拼音码", Str条码 = "条码", Str证件号码 = "证件号码",
            Str顾客类型 = "顾客类型", Str所属区域 = "所属区域", Str生日 = "生日", Str开户日期 = "开户日期", Str联系电话 = "联系电话",
            Str顾客地址 = "顾客地址", Str期初应收额 = "期初应收额", Str期初预收额 = "期初预收额", Str预收款 = "预收款", Str欠款限额 = "欠款限额",
            Str是否允许欠款 = "是否允许欠款", Str默认顾客 = "默认顾客", Str顾客备注 = "顾客备注", Str已停用 = "已停用", Str所属分类 = "所属分类",
            Str选定价格 = "选定价格", Str传真 = "传真", StrEmail = "Email", StrQQ = "QQ", Str联系电话2 = "联系电话2",
            Str默认业务员 = "默认业务员", Str默认付款方式 = "默认付款方式", Str联系人 = "联系人";
    }
}

namespace Frame2
{
    public static class TimesHelper
    {
        public static string Str_FormatToDay = "yyyy-MM-dd";
    }
}

namespace Progress.Object
{
    public static class Biz_Goods_Image
    {
        /// <summary>The image scaled down to fit size x size (aspect kept); a smaller one as it is.</summary>
        public static Image ResizeImage(Image image, int size)
        {
            double k = Math.Min((double)size / image.Width, (double)size / image.Height);
            return k >= 1 ? image : new Bitmap(image, Math.Max(1, (int)(image.Width * k)), Math.Max(1, (int)(image.Height * k)));
        }
    }
}
