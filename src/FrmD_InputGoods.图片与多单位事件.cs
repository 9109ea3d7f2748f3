/*
 * Handles the goods dialog's picture buttons and its multi-unit tab, where a goods item can be
 * linked to an upper and a lower goods item. Get_图片大小 measures how many bytes a bitmap takes once
 * it is encoded in the format named by _sPicType. Picture deletion depends on _Is_新增或修改图片: in Add
 * mode it only clears the picture box, and in Modify mode it also saves the stored record without
 * its image. The two unit selectors share one pattern: value 0 shows editable fields, and any
 * other value loads that goods item into read-only labels. Both selectors are silenced while
 * _is_正在初始化多单位显示 is set.
 */
using System.IO;
using System.Windows.Forms;

namespace Common
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;

    /// <summary>
    /// 录入商品的窗体
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// 获得图片占用的内存大小
        /// </summary>
        /// <param name="bitmap"></param>
        private decimal Get_图片大小(Bitmap bitmap)
        {
            // f1 picks the encoder. An extension not matched below, such as "jpeg" or "webp",
            // falls back to JPEG.
            ImageFormat f1 ;
            MemoryStream stream;
            byte[] bytes;
            // _sPicType holds the file's extension in lower case without the dot (btn_选择图片_Click).
            if (_sPicType == "jpg")
            {
                f1 = ImageFormat.Jpeg;
            }
            else if (_sPicType == "gif")
            {
                f1 = ImageFormat.Gif;
            }
            else if (_sPicType == "ico")
            {
                f1 = ImageFormat.Icon;
            }
            else if (_sPicType == "bmp")
            {
                f1 = ImageFormat.Bmp;
            }
            else if (_sPicType == "png")
            {
                f1 = ImageFormat.Png;
            }
            else if (_sPicType == "tif")
            {
                f1 = ImageFormat.Tiff;
            }
            else 
            {
                f1 = ImageFormat.Jpeg;
            }
            // The result is the size of the bitmap after it is encoded again, not the size of the
            // file it came from, so it depends on the encoder chosen above.
            stream = new MemoryStream();
            bitmap.Save(stream, f1);
            bytes = stream.ToArray();
            return (decimal)bytes.Length;
        }

      

        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            // There is nothing to delete when no image is shown, so every state flag is left
            // untouched.
            if (pic_商品.Image == null)
            {
                return;
            }
            else if (_Is_新增or修改图片 == Constant.operatorType_Add)
            {
                // In Add mode the picture has not been stored, so only the box and the save flag
                // are cleared and the database is not touched.
                this.pic_商品.Image = null;
                _Is_新增or修改图片 = Constant.operatorType_Add;
                _Is_保存图片 = false;
                return;
            }
            else if (_Is_新增or修改图片 == Constant.operatorType_Modify)
            {
                // In Modify mode the user must confirm. Cancel leaves the image and the mode
                // unchanged.
                System.Windows.Forms.DialogResult r1 = Frame.frm_MsgBox.ShowDialog_OKCancel("这个操作将会删除这个图片，在保存的时候生效.", "删除图片", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (r1 != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // The goods' stored picture (as ShowPicture reads it) is saved without its image.
                Parameters.os_Picture s1 = Parameters.os_Picture.CreateBusinessFromDb(global_Set.str商品图像, _oGoods.商品ID.ToString());
                // Null means no stored picture record exists for this goods ID. The displayed
                // image is then kept.
                if (s1 == null)
                {
                    Frame.frm_MsgBox.ShowDialog_OK("这个商品没有图片了");
                    return;
                }
                // Only the first object in objs has its image removed.
                s1.objs[0].图像 = null;
                // If the save fails, the box keeps its image and the mode stays Modify, so the
                // user can try again.
                if (!s1.objs[0].Save())
                {
                    Frame.frm_MsgBox.ShowDialog_OK("删除图片失败。");
                    return;
                }
                pic_商品.Image = null;
                // After a stored delete the mode falls back to Add, so another delete click only
                // clears the box.
                _Is_新增or修改图片 = Constant.operatorType_Add;
                _Is_保存图片 = false;
                return;
            }
        }

      

        /// <summary>
        /// 进一步描述售价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string s1 = "官网上销售价是会员价,不是会员的人看到的是原价.对于很多没有制定会员价的商品，可以忽略这个，在所有商品情况下，建议销售价相同。";
            Frame.frm_MsgBox.ShowDialog_OK(s1);
        }

       
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Only entering the multi-unit tab is handled. Leaving it does nothing.
            bool b = tabControl1.SelectedTab == tabItem_设置多单位;
            if (b)
            {
                //多单位
                if (txt_品名.Text.Trim() == "")
                {
                    // Without a 品名 the user is sent back to the goods tab, and the refresh and the
                    // visited flag are skipped.
                    Frame.frm_MsgBox.ShowDialog_OKCancel("必须输入品名才能到下一个页面。", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    this.tabControl1.SelectedTab = tabItem_商品资料;
                    this.txt_品名.Focus();
                    return;
                }
                refresh_多单位分页_商品信息显示();
                // The flag is set only after a successful refresh, which records that the page was
                // actually shown.
                this._is_切换过_多单位分页 = true;
            }
        }

        /// <summary>
        /// 当选择上级商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This stops the handler from overwriting fields while the selectors are being filled
            // in code.
            if (_is_正在初始化多单位显示)
            {
                return;
            }
            // Convert.ToInt32 of a null SelectedValue gives 0, so having no selection counts the
            // same as the value 0, which means the upper goods is entered by hand.
            bool b = Convert.ToInt32(this.cb_选择上级商品.SelectedValue) == 0;
            btn_编辑单位_上级商品.Visible = b;
            txt_规格_上级商品.Visible = b;
            txt_售价_上级商品.Visible = b;
            cb_单位_上级商品.Visible = b;
            if (b)
            {
                lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
                lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
                lb_售价_上级商品.Text = this.txt_售价_上级商品.Text;
                return;
            }
            int iID_одного_товара = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            // If the lookup returns null, the labels keep whatever they showed before.
            Parameters.o_Goods o_Goods_одного_товара = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(iID_одного_товара.ToString());
            if (o_Goods_одного_товара == null)
            {
                return;
            }
            lb_规格_上级商品.Text = o_Goods_одного_товара.规格;
            lb_单位_上级商品.Text = o_Goods_одного_товара.单位;
            lb_售价_上级商品.Text = o_Goods_одного_товара.零售价.ToString("N2");
            // For the upper item the conversion text starts from the upper item's own unit, for
            // example "1 箱 = ".
            lb_换算说明_上级商品.Text = "1 " + o_Goods_одного_товара.单位 + " = ";
            // The unit combo is set after the labels so that it shows the loaded item's unit.
            this.cb_单位_上级商品.Text = o_Goods_одного_товара.单位;
        }


        /// <summary>
        /// 当选择下级商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_is_正在初始化多单位显示)
            {
                return;
            }
            // Same rule as the upper selector: 0 or no selection shows the editable fields for the
            // lower item.
            bool b = Convert.ToInt32(this.cb_选择下级商品.SelectedValue) == 0;
            btn_编辑单位_下级商品.Visible = b;
            txt_规格_下级商品.Visible = b;
            txt_售价_下级商品.Visible = b;
            cb_单位_下级商品.Visible = b;
            if (b)
            {
                lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
                lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
                lb_售价_下级商品.Text = this.txt_售价_下级商品.Text;
                return;
            }
            int iID_одного_товара = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            Parameters.o_Goods o_Goods_одного_товара = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(iID_одного_товара.ToString());
            if (o_Goods_одного_товара == null)
            {
                return;
            }
            lb_规格_下级商品.Text = o_Goods_одного_товара.规格;
            lb_单位_下级商品.Text = o_Goods_одного_товара.单位;
            lb_售价_下级商品.Text = o_Goods_одного_товара.零售价.ToString("N2");
            // Unlike the upper item, the lower conversion starts from the current goods' unit, so
            // this reads "1 <current unit> = ".
            lb_换算说明_下级商品.Text = "1 " + this.lb_单位_当前商品.Text + " = ";
            this.cb_单位_下级商品.Text = o_Goods_одного_товара.单位;
        }

        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing an upper unit rewrites both the unit label and the left side of the upper
            // conversion text.
            this.lb_单位_上级商品.Text = cb_单位_上级商品.Text;
            this.lb_换算说明_上级商品.Text = "1 " + this.lb_单位_上级商品.Text + " = ";
        }

        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            //商品的单位
            this.lb_单位2_下级商品.Text =this.lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
            
            this.lb_换算说明_下级商品.Text = "1 " + this.lb_单位_当前商品.Text  + " = ";
        }

        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            // The TextChanged handlers copy typed values into the display labels while the
            // editable fields are shown.
            lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
        }

        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
        }

        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
         
        }

        private void cb_单位_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
            
        }

        private void chk_设置上级商品_CheckedChanged(object sender, EventArgs e)
        {
            int iID_上级商品;
            // The current goods ID is used when editing, and 0 when no goods object exists yet.
            if (_oGoods != null)
            {
                iID_上级商品 = _oGoods.商品ID;
            }
            else
            {
                iID_上级商品 =0;
            }
            if (chk_设置上级商品.Checked)
            {
                this.Panel_上级商品.Visible = true;
            }
            else 
            {
                // Unchecking only hides the panel. The combo's items and selection stay as they
                // were.
                this.Panel_上级商品.Visible = false;
                return;
            }
            // The list is loaded only when the combo is empty. Checking the box again later, even
            // after 品名 has changed, reuses the old list.
            if (this.cb_选择上级商品.Items.Count < 1)
            {
                //没有一个品牌可选
                refresh_上级品名列表(this.txt_品名.Text, iID_上级商品);
            }
        }

        /// <summary>
        /// 设置下级商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_设置下级商品_CheckedChanged(object sender, EventArgs e)
        {
            // Same ID rule as for the upper item: 0 when no goods object exists yet.
            int iID_下级商品;
            if (_oGoods != null)
            {
                iID_下级商品 = _oGoods.商品ID;
            }
            else
            {
                iID_下级商品 =0;
            }
            if (chk_设置下级商品.Checked)
            {
                this.panel_下级商品.Visible = true;
            }
            else
            {
                // Hiding the lower panel leaves its combo contents untouched.
                this.panel_下级商品.Visible =false ;
                return;
            }
            // The lower list is also loaded only once, the first time the box is checked while the
            // combo is empty.
            if (this.cb_选择下级商品.Items.Count < 1)
            {
                //没有一个品牌可选
                refresh_下级品名列表(this.txt_品名.Text, iID_下级商品);
            }
        }
    }
}
