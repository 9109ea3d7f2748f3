/*
 * Event handlers for a goods entry dialog, which fill the pinyin code, pick a category or several
 * barcodes through child dialogs, generate a barcode by rule, and run the save sequence.
 * btn_Ok_Click is the single commit path: it validates, saves the goods record, then applies
 * multi-unit and parent/child name updates, each of which needs the saved goods ID. Picture
 * handling shares form state: ShowPicture sets _Is_新增or修改图片, btn_选择图片_Click sets _Is_保存图片 and
 * _sPicType, and SavePicture reads all three to decide whether to insert, overwrite or do nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using System.Drawing;
using DevComponents.DotNetBar;
using Progress.Object;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remarks box presses OK through PerformClick, so the same validation and
            // save path runs as a mouse click.
            if (e.KeyData == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            string strHelpCode;

            //生成拼音码					
            if (txt_拼音码.Text == "")
            {
                strHelpCode = Cmn.GetChineseSpell(txt_品名.Text);
                //取得拼音码
                txt_拼音码.Text = strHelpCode;
            }
        }

        private void cb_单位_TextChanged(object sender, EventArgs e)
        {
            lb_主单位.Text = cb_单位.Text;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            //生成拼音码					
            txt_拼音码.Text = Cmn.GetChineseSpell(txt_品名.Text);
            // MaxLength only limits typing, not text set from code, so the generated code is cut
            // here; e.g. a 14-letter spell with MaxLength 10 keeps its first 10 letters.
            if (txt_拼音码.Text.Length > txt_拼音码.MaxLength)
            {
                txt_拼音码.Text = txt_拼音码.Text.Substring(0, txt_拼音码.MaxLength);
            }
        }

        private void btn_多条码_Click(object sender, EventArgs e)
        {
            FrmD_EditTiaoMa frm = new FrmD_EditTiaoMa();
            // The current barcode text goes to the child through its hidden box and comes back
            // only on OK, so Cancel leaves the barcode unchanged.
            frm.txt_Hide.Text = this.txt_条码.Text;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.txt_条码.Text = frm.txt_Hide.Text;
            }
        }

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType frm;
            frm = new FrmD_SelectGoodsType();
            frm._CheckBoxes = false;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                o_GoodsType o;
                o = frm._oGoodsType;
                // One chained assignment sets both the shown category name and _GoodsTypeName; the
                // category number is kept separately for saving.
                this.txt_商品分类.Text = (_GoodsTypeName = (string)o.名称);
                this._GoodsTypeNumber = (string)o.分类编号;
            }
        }

        /// <summary>
        /// Returns "" on success or when nothing needs doing; any other string is a message for the
        /// caller to show. It only generates when the barcode box is empty or holds the placeholder
        /// "自动生成".
        /// </summary>
        private string set_条码()
        {
            string str条码;
            int iLastNumber;
            if (txt_条码.Text != "" && txt_条码.Text.Trim() != "自动生成")
            {
                return "";
            }
            //生成方案  
            Biz_Goods条码规则.get_商品规则();
            db_Goods db = new db_Goods();
            string filter = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
            DataSet dsTemp = db.SelectByCond(filter);
            if (dsTemp != null)
            {
                // The first cell of the first row of today's matching records holds the latest
                // barcode; its numeric part is extracted and incremented, e.g. 41 becomes 42, then
                // checked against the rule's digit count.
                iLastNumber = DataType.strToInt(Biz_Goods条码规则.get_数字(dsTemp.Tables[0].Rows[0][0].ToString(), Biz_Goods条码规则.get_商品规则()));
                iLastNumber++;
                if (Biz_Goods条码规则.is验证数字位数(iLastNumber, Biz_Goods条码规则.get_商品规则()) == false)
                {
                    return "条码生成失败,请检查条码规则设置!";
                }
                str条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), iLastNumber);
                // In this branch an empty result returns "" without setting the barcode, so the
                // caller continues with no message.
                if (str条码 == "")
                {
                    return "";
                }
            }
            else
            {
                // With no dataset the sequence starts at 1.
                str条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), 1);
                if (str条码 == "")
                {
                    return "条码生成失败,请检查条码规则设置!";
                }
            }
            // Format 1 wraps the code in asterisks, e.g. "A0042" becomes "*A0042*".
            if (Biz_Goods条码规则.get_条码格式() == 1)
            {
                str条码 = "*" + str条码 + "*";
            }
            txt_条码.Text = str条码;
            return "";
        }

        private void SetInfo_特价()
        {
            string strText;
            // The balloon tip on the special-price check box explains that special-price goods
            // earn no member card points.
            this.balloonTipBase.SetBalloonCaption(this.chk_是否特价商品, "提示?");
            strText = "特价商品将不计算会员卡积分！";
            this.balloonTipBase.SetBalloonText(this.chk_是否特价商品, strText);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Moving focus to the button first fires Leave on the control being edited, e.g.
            // txt_名称_Leave fills the pinyin code before anything is checked or saved.
            btn_Ok.Focus();
            //条码设置：
            if (Biz_Goods条码规则.is自动生成条码())
            {
                string 条码;
                条码 = set_条码();
                if (条码 != "")
                {
                    // A generation message lets the user continue with OK or stop with Cancel,
                    // which leaves the dialog open.
                    if (MessageBox.Show(条码, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // Multi-unit settings are only checked and saved when that tab was visited.
            if (_is_切换过_多单位分页)
            {
                if (check_多单位_保存条件() == false)
                {
                    return;
                }
            }
            if (chk_不计算库存.Checked == true && chk_启用序列号.Checked == true)
            {
                MessageBox.Show("不计算库存的商品不能启用序列号!");
                return;
            }
            // The goods record is saved before the multi-unit and parent/child updates because
            // they use _oGoods.商品ID and 品名. Any failure returns early, keeping the dialog open.
            if (!Save_商品资料())
            {
                return;
            }
            if (_is_切换过_多单位分页)
            {
                if (!save_多单位设置(this._oGoods.商品ID, (string)this._oGoods.品名))
                {
                    return;
                }
            }
            if (chk_设置上级商品.Checked == true || chk_设置下级商品.Checked == true)
            {
                //做一个更新, 把上级商品名, 改一下
                string msg;
                msg = Update_上级商品品名(this._oGoods.商品ID, (string)this._oGoods.品名);
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    return;
                }
                //做一个更新, 把下级商品名 改成 固定标志.
                msg = Update_下级商品品名(this._oGoods.商品ID, (string)this._oGoods.品名);
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    return;
                }
            }

            // Setting DialogResult closes the modal dialog with OK only after every step has
            // succeeded.
            DialogResult = DialogResult.OK;
        }

        private void ShowPicture()
        {
            os_Picture os_Picture = null;

            // Outside add mode an existing picture is loaded; finding one switches picture saving
            // to modify mode.
            if (this._strOperatorType != Constant.operatorType_Add)
            {
                os_Picture = (os_Picture)os_Picture.CreateBusinessFromDb(global_Set.str商品图像, _oGoods.商品ID.ToString());
                if (os_Picture == null)
                {
                    pic_商品.Image = null;
                }
                else
                {
                    pic_商品.Image = ((o_Picture)os_Picture.objs[0]).图像;
                    _Is_新增or修改图片 = Constant.operatorType_Modify;
                }
            }

            // Copy mode forces add mode, so the copied goods gets its own picture record and the
            // source record is not overwritten.
            if (this._strOperatorType == Constant.operatorType_Copy)
            {
                _Is_新增or修改图片 = Constant.operatorType_Add;
            }
            this.btn_删除图片.Enabled = (this.pic_商品.Image != null);
        }

        private bool SavePicture()
        {
            o_Picture o_Picture;
            os_Picture os_Picture;

            // Nothing is written unless a new picture was chosen in this session.
            if (_Is_保存图片 == false)
            {
                return true;
            }

            if (_Is_新增or修改图片 == Constant.operatorType_Add)
            {
                o_Picture = new o_Picture();
                o_Picture.表名 = global_Set.str商品图像;
                o_Picture.商品编号 = _oGoods.商品ID.ToString();
                o_Picture.图像名称 = "";
                o_Picture.备注 = "";
                o_Picture.图像 = (Bitmap)pic_商品.Image;
                o_Picture.图像类型 = this._sPicType;
                if (o_Picture.Save())
                {
                    return true;
                }
                MessageBox.Show("图片保存失败!");
                return false;
            }

            if (_Is_新增or修改图片 == Constant.operatorType_Modify)
            {
                // Modify reloads the stored picture and overwrites the first object's image and
                // type in place.
                os_Picture = (os_Picture)os_Picture.CreateBusinessFromDb(global_Set.str商品图像, _oGoods.商品ID.ToString());
                if (os_Picture == null)
                {
                    MessageBox.Show("未找到原图片,图片保存失败!");
                    return false;
                }
                ((o_Picture)os_Picture.objs[0]).图像 = (Bitmap)pic_商品.Image;
                ((o_Picture)os_Picture.objs[0]).图像类型 = this._sPicType;
                if (((o_Picture)os_Picture.objs[0]).Save())
                {
                    return true;
                }
                MessageBox.Show("图片保存失败!");
                return false;
            }
            // Any other mode returns true, writing no picture.
            return true;
        }

        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = null;
            dlg = new OpenFileDialog();
            dlg.Title = "请选择图片";
            dlg.Filter = "图表和图像文件(*.jpg)| *.jpg";
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                string strFileName;
                Image imgPicToShow;
                strFileName = (string)dlg.FileName;
                imgPicToShow = Image.FromFile(strFileName);
                // The type is the file name's last three letters in lower case, so ".jpeg" gives
                // "peg", which is mapped to "jpg" below.
                _sPicType = dlg.FileName.Substring(dlg.FileName.Length - 3, 3).ToLower();
                // Images are resized with 640 passed as the size before being shown and saved.
                imgPicToShow = Biz_Goods_Image.ResizeImage(imgPicToShow, 640);
                if (_sPicType == "peg")
                {
                    _sPicType = "jpg";
                }

                this._Is_保存图片 = true;
                pic_商品.Image = imgPicToShow;
            }
            catch (Exception ex)
            {
                // On any load error the exception text is shown, and the previous image and flags
                // stay as they were.
                MessageBox.Show(ex.ToString());
                return;
            }
            this.btn_删除图片.Enabled = (this.pic_商品.Image != null);
        }
    }
}
