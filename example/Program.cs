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
            Control control = (Control)Activator.CreateInstance(type);
            Form form = control as Form;
            if (form == null)
            {
                form = new Form { Text = args[0], ClientSize = control.Size };
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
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
            if (form is Common.FrmD_InputEmployee)
            {
                // The employee chosen first is edited; with none chosen, one is added.
                var choose = new Common.FrmD_ChooseEmployee();
                ((Common.FrmD_InputEmployee)form)._strOperatorType = choose.ShowDialog() == DialogResult.OK ? "修改" : "ADD";
                ((Common.FrmD_InputEmployee)form)._oEmployee = choose.chooseEmployee;
            }
            Console.WriteLine(form.ShowDialog());
            return 0;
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
            Console.WriteLine(frm.ShowDialog());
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
