/*
 * Switches the batch-add form between normal and gift sale, and exposes an event whose handler
 * list is updated without locks. Unchecking normal sale disables the unit price box, forces it to
 * zero, and moves focus to the quantity box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        private void rb_正常销售_CheckedChanged(object sender, EventArgs e)
        {
            txt_单价_出库.Enabled = rb_正常销售.Checked;
            txt_数量_出库.Select();
            txt_数量_出库.SelectAll();
            // Re-checking only re-enables the price box; the "0" written here stays until edited.
            if (!rb_正常销售.Checked)
                txt_单价_出库.Text = "0";
        }

        public event FrmD_批量添加商品.BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add
            {
                FrmD_批量添加商品.BoiledEventHandler current = _对赠品标记为红色字体;
                FrmD_批量添加商品.BoiledEventHandler previous;
                // Retries until no other thread replaced the backing delegate between the read and
                // the swap, so concurrent subscriptions are not lost.
                do
                {
                    previous = current;
                    FrmD_批量添加商品.BoiledEventHandler combined = (FrmD_批量添加商品.BoiledEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref _对赠品标记为红色字体, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                FrmD_批量添加商品.BoiledEventHandler current = _对赠品标记为红色字体;
                FrmD_批量添加商品.BoiledEventHandler previous;
                // Same retry loop for unsubscribing.
                do
                {
                    previous = current;
                    FrmD_批量添加商品.BoiledEventHandler reduced = (FrmD_批量添加商品.BoiledEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref _对赠品标记为红色字体, reduced, previous);
                }
                while ((object)current != (object)previous);
            }
        }
    }
}
