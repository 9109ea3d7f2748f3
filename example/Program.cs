using System;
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
            Type type = args.Length == 1 ? typeof(Common.CommonBiz).Assembly.GetType("Common." + args[0]) : null;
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
            Console.WriteLine(form.ShowDialog());
            return 0;
        }
    }
}
