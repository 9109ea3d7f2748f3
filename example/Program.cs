using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Example
{
    /// <summary>The caller's part that the library asks for through global_Set.IInteraction.</summary>
    class Interaction : IInteraction
    {
        private Common.FrmD_SelectGoodsX _selectGoods;

        public Form GetWindows_SelectGoods()
        {
            if (_selectGoods == null || _selectGoods.IsDisposed)
            {
                _selectGoods = new Common.FrmD_SelectGoodsX();
            }
            return _selectGoods;
        }

        public void RefreshTree_SelectGoods()
        {
            ((Common.FrmD_SelectGoodsX)GetWindows_SelectGoods())._Refresh_商品树();
        }

        public void ShowAction(string actionKind)
        {
            Console.WriteLine(actionKind);
        }
    }

    /// <summary>
    /// Opens the dialog, window or control of the library named on the command line, after doing
    /// the caller's part: the local settings, the connection, the operator and the server settings.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Type type = args.Length > 0 ? typeof(Common.CommonBiz).Assembly.GetType("Common." + args[0]) : null;
            if (args.Length > 0 && args[0] == "testSomething")
            {
                // The licence check and the trusted date.
                Console.WriteLine(Common.testSomething.dai_ma_right() + " " + Common.testSomething.getNow_RRQQ());
                return 0;
            }
            if (type == null || !typeof(Control).IsAssignableFrom(type) || type.IsAbstract)
            {
                Console.WriteLine("Usage: Example.exe <a dialog, window or control of Common, e.g. FrmD_ChooseCustomer>");
                return 2;
            }
            if (!base_db.dbFunction.IniConnect(global_Set.Get_ConnectMsg()))
            {
                Console.WriteLine(base_db.dbFunction.sErrMsg);
                return 1;
            }
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
            if (!global_Set.LoadAll_ServerSetting())
            {
                return 1;
            }
            global_Set.IInteraction = new Interaction();

            if (type == typeof(Common.FrmD_SelectGoodsX))
            {
                return SelectGoods(args.Length > 1 ? args[1] : "");
            }
            if (type == typeof(Common.Frm_ActionForm))
            {
                // The caller's main window: the cash, stock, payable and receivable labels the
                // animation (kind: second argument) flies to or from.
                Form main = new Form { ClientSize = new System.Drawing.Size(640, 400) };
                Label[] l = "现金 库存 应付 应收".Split(' ').Select((t, i) => new Label { Text = t, Left = 20 + 150 * i, Top = 20 }).ToArray();
                main.Controls.AddRange(l);
                global_Set.Ctrl_现金 = l[0]; global_Set.Ctrl_库存 = l[1]; global_Set.Ctrl_应付 = l[2]; global_Set.Ctrl_应收 = l[3];
                main.Shown += delegate { Common.CommonFunction.PlayAction(args.Length > 1 ? args[1] : "库存增加", "+10"); };
                Application.Run(main);
                return 0;
            }
            // The sales-ticket choosers take "allow audited tickets": true when a state (second argument, e.g. 已审核) is named.
            Control control = (Control)(type.GetConstructor(Type.EmptyTypes) == null ? Activator.CreateInstance(type, new object[] { args.Length > 1 }) : Activator.CreateInstance(type));
            Form form = control as Form;
            if (form == null)
            {
                form = new Form { Text = args[0], ClientSize = control.Size };
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
            }
            if (control is Common.MagicQuery)
            {
                // A goods grid beside it, which the conditions query.
                var mq = (Common.MagicQuery)control;
                var dgv = new DataGridView { Dock = DockStyle.Fill, DataSource = Parameters.Dal.Query("V_Goods", "").Tables[0] };
                mq.Dock = DockStyle.Left;
                form.Controls.Add(dgv);
                dgv.BringToFront();
                form.ClientSize = new System.Drawing.Size(1000, 400);
                mq.dgv_Using = dgv;
                form.Load += delegate { mq.refresh_Dgv所有列(); };
                mq.MagicQuery查询事件 += delegate
                {
                    Console.WriteLine(mq.getWhere());
                    dgv.DataSource = Parameters.Dal.Query("V_Goods", mq.getWhere()).Tables[0];
                };
            }
            if (control is Common.btn_SmallDoc)
            {
                // The combo of units it edits.
                var cb = new Common.MyComboBox { option = "单位", Dock = DockStyle.Left };
                ((Common.btn_SmallDoc)control).Set_绑定MyComboBox = cb;
                control.Dock = DockStyle.Right;
                form.Controls.Add(cb);
                form.ClientSize = new System.Drawing.Size(200, 23);
            }
            if (form is Common.FrmD_ChooseMyCombox)
            {
                ((Common.FrmD_ChooseMyCombox)form).myTitle = "单位";
                ((Common.FrmD_ChooseMyCombox)form).mycombox.option = "单位";
            }
            if (form is Common.FrmD_ChoosePiaoOut && args.Length > 1)
            {
                ((Common.FrmD_ChoosePiaoOut)form)._strPiaoState = args[1];
            }
            if (form is Common.FrmD_InputLib)
            {
                ((Common.FrmD_InputLib)form)._strOperatorType = "新增";
            }
            if (form is Common.FrmD_InputZiChan)
            {
                ((Common.FrmD_InputZiChan)form)._strOperatorType = "新增";
            }
            if (form is Common.FrmD_InputJingYing)
            {
                // 收入 or 支出 (second argument).
                ((Common.FrmD_InputJingYing)form)._strOperatorType = "新增";
                ((Common.FrmD_InputJingYing)form)._ShouRuZhiChu = args.Length > 1 ? args[1] : "支出";
            }
            if (form is Common.FrmD_rec_NowLib_serial)
            {
                ((Common.FrmD_rec_NowLib_serial)form).str_序列号 = args.Length > 1 ? args[1] : "";
            }
            if (form is Common.Frm_帐套)
            {
                ((Common.Frm_帐套)form)._conMsg = global_Set.Get_ConnectMsg();
            }
            if (form is Common.FrmD_InputGoods)
            {
                ((Common.FrmD_InputGoods)form)._strOperatorType = Parameters.Constant.operatorType_Add;
            }
            if (form is Common.FrmD_Goods条码批量生成)
            {
                ((Common.FrmD_Goods条码批量生成)form).list_goods = new System.Collections.Generic.List<Parameters.o_Goods>(Parameters.Dal.Many<Parameters.o_Goods>("V_Goods", "") ?? new Parameters.o_Goods[0]);
            }
            if (form is Common.FrmD_成本调价)
            {
                // The product (its 商品ID: second argument) and its cost price, as the caller hands them in.
                var cost = (Common.FrmD_成本调价)form;
                cost._oGoods = Parameters.biz_Goods.Query_oByID(args.Length > 1 ? args[1] : "1");
                cost._进价 = cost._oGoods.默认进价.ToString();
            }
            if (form is Common.FrmD_SelectCustomerTree)
            {
                ((Common.FrmD_SelectCustomerTree)form)._CanEditTree = true;
            }
            if (form is Common.FrmD_InputJiFen)
            {
                ((Common.FrmD_InputJiFen)form)._strOperatorType = Parameters.Constant.operatorType_Add;
            }
            if (form is Common.FrmD_InputEmployee)
            {
                // The employee chosen first is edited; with none chosen, one is added.
                var choose = new Common.FrmD_ChooseEmployee();
                ((Common.FrmD_InputEmployee)form)._strOperatorType = choose.ShowDialog() == DialogResult.OK ? "修改" : "ADD";
                ((Common.FrmD_InputEmployee)form)._oEmployee = choose.chooseEmployee;
            }
            if (control is Common.DateInterval)
            {
                // As its callers do: one row, laid out at the font's size (known once shown).
                control.Dock = DockStyle.None;
                form.Load += delegate { ((Common.DateInterval)control)._IsHorizontal = true; form.ClientSize = control.Size; };
            }
            if (control is Common.MyCountBar)
            {
                // The caller adds segments (20 of MaxValue 100 each) and removes the selected one.
                var bar = (Common.MyCountBar)control;
                Button add = new Button { Text = "添加", Dock = DockStyle.Bottom }, del = new Button { Text = "删除", Dock = DockStyle.Bottom };
                int n = 0;
                add.Click += delegate { n++; bar.AddItem(System.Drawing.Color.FromArgb(70 * n % 256, 160, 220), "项" + n, 20, n); };
                del.Click += delegate { bar.RemoveItem(); };
                bar.SelectedItemChanged += lb => Console.WriteLine("选中 " + lb.Text + " " + lb.Tag);
                form.Controls.AddRange(new Control[] { add, del });
                form.ClientSize = new System.Drawing.Size(524, 130);
            }
            if (form is Common.FrmD_提示选择)
            {
                var ask = (Common.FrmD_提示选择)form;
                ask._strInfo = "库存不足，是否继续？";
                ask._str详细信息 = "商品A 库存 2，需要 5。";
                ask._btnOk_text = "继续";
            }
            if (form is Common.FrmD_选择网络报表样式)
            {
                // Two styles as the caller's web service hands them in; the chosen one is written
                // to the report folder.
                ((Common.FrmD_选择网络报表样式)form)._osReports = new Frame.Service1.Web1.os_Reports { objs = "A4,横向 A5,竖向".Split(' ').Select(t => new Frame.Service1.Web1.o_Reports { 报表名称 = t, 标签 = t, 报表内容 = System.Text.Encoding.UTF8.GetBytes("[report]\nTitle=" + t + "\n"), 图片内容 = Thumbnail(t) }).ToArray() };
            }
            Console.WriteLine(form.ShowDialog());
            foreach (string result in new[] { "_str_序列号s", "_strPiaoID" })
            {
                if (type.GetField(result) != null) Console.WriteLine(type.GetField(result).GetValue(form));
            }
            return 0;
        }

        /// <summary>A report style's thumbnail (PNG) showing its name.</summary>
        static byte[] Thumbnail(string name)
        {
            var bmp = new System.Drawing.Bitmap(150, 200);
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                g.Clear(System.Drawing.Color.White);
                g.DrawString(name, System.Drawing.SystemFonts.DefaultFont, System.Drawing.Brushes.Black, 10, 10);
            }
            var ms = new System.IO.MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }

        /// <summary>
        /// A document's part in the goods selector: reset, kind, warehouse and customer; with a
        /// document kind (e.g. 采购入库, 销售出库), batch add into the document's grid. Prints the
        /// chosen goods and lot, and the grid's lines.
        /// </summary>
        static int SelectGoods(string 单据类型)
        {
            Common.FrmD_SelectGoodsX frm = Common.CommonBiz.GetWindows_SelectGoods();
            frm._Do_恢复窗口参数初始值();
            frm.set_窗口功能类型(单据类型 == "销售出库" ? Common.enum_选择商品类型.销售出库 : Common.enum_选择商品类型.商品资料);
            frm.set_仓库ID(0);
            frm.set_顾客ID(0);
            DataGridView dgv = new DataGridView();
            foreach (string c in "商品ID 货号 编号 类别 品名 属性 单位 内码 箱装数 单价 最近进价 默认折扣 折扣 价格 进价 数量 金额 成本金额 批号 库房ID 库房 库房类型 赠品".Split(' '))
            {
                dgv.Columns.Add(c, c);
            }
            if (单据类型 != "")
            {
                frm.set_批量添加(ref dgv, 单据类型);
            }
            // The document window the selector belongs to (its picture window needs an owner).
            Form doc = new Form { Text = 单据类型 };
            doc.Controls.Add(dgv);
            frm.StartPosition = FormStartPosition.CenterScreen;
            Console.WriteLine(frm.ShowDialog(doc));
            if (frm._oGoods != null)
            {
                Console.WriteLine(frm._oGoods.商品ID + " " + frm._oGoods.品名 + " " + (frm._oNowLib == null ? "" : frm._oNowLib.t_批号));
            }
            foreach (DataGridViewRow r in dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
            {
                Console.WriteLine(string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            }
            return 0;
        }
    }
}
