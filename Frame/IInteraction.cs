using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// What the library asks of its caller (global_Set.IInteraction). Frame does not know the
    /// library's types, so the goods selector comes as a Form (a Common.FrmD_SelectGoodsX).
    /// </summary>
    public interface IInteraction
    {
        /// <summary>The caller's one shared goods selector.</summary>
        Form GetWindows_SelectGoods();

        /// <summary>Reloads the goods tree of the shared goods selector.</summary>
        void RefreshTree_SelectGoods();

        /// <summary>Told before an animation of Common.Frm_ActionForm plays (资金增加, 库存减少, ...).</summary>
        void ShowAction(string actionKind);
    }
}
