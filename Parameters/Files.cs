using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Parameters
{
    /// <summary>A picture (table 图片), kept as PNG bytes; 表名 is the group, 商品编号 the key in it.</summary>
    public class o_Picture
    {
        public string 表名 { get; set; } = "";
        public string 商品编号 { get; set; } = "";
        public string 图像名称 { get; set; } = "";
        public string 图像类型 { get; set; } = "";
        public string 备注 { get; set; } = "";
        public Bitmap 图像 { get; set; }

        /// <summary>Stores the picture: over the group's row for 商品编号, else as a new row.</summary>
        public bool Save()
        {
            try
            {
                byte[] b = null;
                if (图像 != null)
                {
                    using (var ms = new MemoryStream())
                    {
                        图像.Save(ms, ImageFormat.Png);
                        b = ms.ToArray();
                    }
                }
                object[] v = { 图像名称, 图像类型, b, 备注, 表名, 商品编号 };
                if (Dal.Db.ExecuteSQL("update 图片 set 图像名称 = @p0, 图像类型 = @p1, 图像 = @p2, 备注 = @p3 where 表名 = @p4 and 商品编号 = @p5", v) == 0)
                {
                    Dal.Db.ExecuteSQL("insert into 图片 (图像名称, 图像类型, 图像, 备注, 表名, 商品编号) values (@p0, @p1, @p2, @p3, @p4, @p5)", v);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class os_Picture : os_Base<o_Picture>
    {
        /// <summary>The pictures of the group's 商品编号, or null when there are none.</summary>
        public static os_Picture CreateBusinessFromDb(string 表名, string 商品编号)
        {
            DataSet ds = 库.有行("select 表名, 商品编号, 图像名称, 图像类型, 备注, 图像 AS 字节 from 图片 where 表名 = @p0 and 商品编号 = @p1 order by 图片ID", 表名, 商品编号);
            if (ds == null)
            {
                return null;
            }
            var os = new os_Picture();
            os.objs = Dal.Objects<o_Picture>(ds.Tables[0]);
            for (int i = 0; i < os.objs.Length; i++)
            {
                byte[] b = ds.Tables[0].Rows[i]["字节"] as byte[];
                os.objs[i].图像 = b == null ? null : new Bitmap(new MemoryStream(b));
            }
            return os;
        }
    }

    /// <summary>A stored file (table 文件).</summary>
    public class o_Files
    {
        public string 关联类型 { get; set; } = "";
        public string 文件名称 { get; set; } = "";
        public string 文件格式 { get; set; } = "";
        public byte[] 数据 { get; set; }
    }

    public static class biz_Files
    {
        public static bool Add(o_Files o)
        {
            try
            {
                Dal.Insert("文件", o);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static o_Files Query_oByCond(string cond)
        {
            return Dal.One<o_Files>("文件", cond);
        }
    }

    public class db_Files
    {
        /// <summary>Deletes the files of the kind and name (true also when there are none).</summary>
        public bool DeleteByCond(string 关联类型, string 文件名称)
        {
            try
            {
                Dal.Db.ExecuteSQL("delete from 文件 where 关联类型 = @p0 and 文件名称 = @p1", 关联类型, 文件名称);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
