namespace Frame.Service1.Web1
{
    /// <summary>A report template offered for download (Common.FrmD_选择网络报表样式).</summary>
    public class o_Reports
    {
        public string 报表名称 { get; set; }
        public string 标签 { get; set; }
        public byte[] 报表内容 { get; set; }
        public byte[] 图片内容 { get; set; }
    }

    public class os_Reports
    {
        public o_Reports[] objs { get; set; }
    }
}
