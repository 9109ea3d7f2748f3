/*
 * Assigns barcodes in bulk to goods, either to the caller-supplied list_goods or to goods fetched
 * through QueryBy条码, and optionally re-assigns goods that already have one. On OK, btn_Ok_Click
 * gets the target goods from get要生成条码商品 and a start number from getStartNumber. It then checks
 * that the last number fits the goods rule's digit count, assigns consecutive barcodes and saves
 * them with modify条码ById. Both helpers read the range combo's SelectedItem, so they rely on the
 * Load handler having selected an item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_Goods条码批量生成 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品范围;
        private DevComponents.Editors.ComboItem cbi_所有商品;
        private DevComponents.Editors.ComboItem cbi_当前显示;
        private System.Windows.Forms.CheckBox chk_条码;

        /// <summary>
        /// Caller-supplied goods, read only when the range is 当前显示; it must be set before OK is
        /// clicked in that mode.
        /// </summary>
        public List<o_Goods> list_goods;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.cb_商品范围 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbi_所有商品 = new DevComponents.Editors.ComboItem();
            this.cbi_当前显示 = new DevComponents.Editors.ComboItem();
            this.chk_条码 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 95);
            this.panel_Bottom.Size = new System.Drawing.Size(431, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(190, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(431, 40);
            this.lb_Caption.Text = "商品条码批量生成";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(334, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(431, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_条码);
            this.panel_Main.Controls.Add(this.cb_商品范围);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(431, 139);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_商品范围, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_条码, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "商品范围：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_商品范围
            // 
            this.cb_商品范围.DisplayMember = "Text";
            this.cb_商品范围.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_商品范围.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_商品范围.FormattingEnabled = true;
            this.cb_商品范围.ItemHeight = 17;
            this.cb_商品范围.Items.AddRange(new object[] {
            this.cbi_所有商品,
            this.cbi_当前显示});
            this.cb_商品范围.Location = new System.Drawing.Point(115, 25);
            this.cb_商品范围.Name = "cb_商品范围";
            this.cb_商品范围.Size = new System.Drawing.Size(209, 23);
            this.cb_商品范围.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_商品范围.TabIndex = 31;
            // 
            // cbi_所有商品
            // 
            this.cbi_所有商品.Text = "所有商品";
            // 
            // cbi_当前显示
            // 
            this.cbi_当前显示.Text = "当前显示";
            // 
            // chk_条码
            // 
            this.chk_条码.AutoSize = true;
            this.chk_条码.BackColor = System.Drawing.Color.Transparent;
            this.chk_条码.Location = new System.Drawing.Point(115, 54);
            this.chk_条码.Name = "chk_条码";
            this.chk_条码.Size = new System.Drawing.Size(222, 18);
            this.chk_条码.TabIndex = 45;
            this.chk_条码.Text = "重新生成已有条码的商品";
            this.chk_条码.UseVisualStyleBackColor = false;
            // 
            // FrmD_Goods条码批量生成
            // 
            this.ClientSize = new System.Drawing.Size(431, 179);
            this.Name = "FrmD_Goods条码批量生成";
            this.Text = "商品条码批量生成";
            this.Load += new System.EventHandler(this.FrmD_Goods条码批量生成_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        public FrmD_Goods条码批量生成()
        {
            InitializeComponent();
        }

        private void FrmD_Goods条码批量生成_Load(object sender, EventArgs e)
        {
            // Defaults to 所有商品 so SelectedItem is never null when the helpers call ToString on it.
            cb_商品范围.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Goods[] objs = null;
            // A null result and an empty array both get the same message and stop here before any
            // numbering.
            objs = get要生成条码商品();
            if (objs == null)
            {
                MessageBox.Show("没有需要生成条码得商品，请先增加商品！");
                return;
            }
            if (objs.Length == 0)
            {
                MessageBox.Show("没有需要生成条码得商品，请先增加商品！");
                return;
            }
            int index = getStartNumber();   //获得开始编号

            // k is the last number to be used: starting at 5 with 3 goods gives 5, 6 and 7, so k
            // is 7.
            int k = index - 1 + objs.Length;

            // The digit check runs before any barcode is assigned, so a rejected batch leaves
            // every goods object unchanged.
            if (!Biz_Goods条码规则.is验证数字位数(k, Biz_Goods条码规则.get_商品规则()))
            {
                MessageBox.Show("生成得商品条码位数超出条码规则的位数！");
                return;
            }
            o_Goods[] objs2 = objs;
            foreach(o_Goods goods_o in objs2)
            {
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    goods_o.条码 = "" + Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), index)
                        + "";
                }
                else
                {
                    goods_o.条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), index);
                }

                // Each goods object in array order takes the next consecutive number.
                index = index + 1;
            }

            // On success, DialogResult OK closes the dialog; on failure, None keeps it open.
            if (Parameters.biz_Goods.modify条码ById(objs) == true)
            {
                MessageBox.Show(objs.Length + "个商品条码生成成功！");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                MessageBox.Show("商品条码生成失败！");
            }

            return;
        }

        /// <summary>
        /// Returns 1 when all goods are regenerated, since every existing barcode is replaced.
        /// Otherwise it queries with the rule's where clause for today, takes the first cell and
        /// extracts its numeric part with get_数字, then adds one. A null DataSet falls back to 1.
        /// </summary>
        private int getStartNumber()
        {
            int i = -1;
            string where = "";
            db_Goods goods_o = new db_Goods();
            // The start number is reset only for the all-goods, regenerate-existing case; every
            // other mode continues the existing sequence.
            if (cb_商品范围.SelectedItem.ToString() == "所有商品" && chk_条码.Checked == true)
            {
                i = 1;
            }
            if(i == -1)
            {
                where = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
                DataSet ds = (DataSet)goods_o.SelectByCond(where);

                if (ds != null)
                {
                    i = 1 + Frame.DataType.strToInt(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0][0].ToString(), Biz_Goods条码规则.get_商品规则()));            
                }
                else
                {
                    i = 1;
                }
            }
            return i;


        }

        /// <summary>
        /// Returns the goods to number, or null when the all-goods query returns nothing.
        /// </summary>
        private o_Goods[] get要生成条码商品()
        {
            o_Goods[] ret_objs = null;
            List<o_Goods> list_return = null;
            if (cb_商品范围.SelectedItem.ToString() == "当前显示")
            {
                // When checked, every shown goods object is re-numbered; otherwise only those with
                // a blank barcode are kept.
                if (chk_条码.Checked == true)
                {
                    ret_objs = list_goods.ToArray();
                }
                else
                {
                    list_return = new List<o_Goods>();
                    foreach (o_Goods goods_o in list_goods)
                    {
                        // Trim requires a non-null barcode; whitespace-only barcodes count as
                        // blank.
                        if (goods_o.条码.Trim() == "")
                        {
                            list_return.Add(goods_o);
                            continue;
                        }
                        if (goods_o.条码.Trim() == "")
                        {
                            list_return.Add(goods_o);
                        }
                    }
                    ret_objs = list_return.ToArray();
                }
            }
            if (cb_商品范围.SelectedItem.ToString() == "所有商品")
            {
                string where = "";
                // The query argument is "all" when existing barcodes are kept and an empty string
                // when they are regenerated.
                if (chk_条码.Checked == false)
                {
                    where = "all";
                }
                os_Goods objs = Parameters.biz_Goods.QueryBy条码(where);

                if (objs != null)
                {
                    ret_objs = objs.objs;
                }
            }

            return ret_objs;

        }
       
    }
}
