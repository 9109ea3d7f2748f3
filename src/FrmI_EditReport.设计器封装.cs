/*
 * Thin static wrappers that take untyped object arguments, cast each one to a Windows Forms,
 * printing or Grid++ designer/report type, and do a single property set, method call or read. None
 * of them keeps state, so calls are independent and can come in any order. An argument of the
 * wrong type throws InvalidCastException at the cast. Reads can be chained: the settings from
 * GetPrinterSettings feed GetPrinterName, and a control from GetControlByName feeds GetAsStaticBox
 * and then SetStaticBoxText.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxgrdesLib;
using grproLib;
using grdesLib;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        /// NoInlining keeps this and every wrapper below as its own call frame, so the JIT never
        /// folds it into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowExplorer(object designer, bool value)
        {
            ((AxGRDesigner)designer).ShowExplorer = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowInspector(object designer, bool value)
        {
            ((AxGRDesigner)designer).ShowInspector = value;
        }

        /// <summary>
        /// The layout value goes straight to the designer control's WindowLayout property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWindowLayout(object designer, GRDesignerWindowLayout layout)
        {
            ((AxGRDesigner)designer).WindowLayout = layout;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAsFormUI(object designer, bool value)
        {
            ((AxGRDesigner)designer).AsFormUI = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAsNativeUI(object designer, bool value)
        {
            ((AxGRDesigner)designer).AsNativeUI = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareInsertControl(object designer, short controlType)
        {
            ((AxGRDesigner)designer).PrepareInsertControl(controlType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            // A null text or caption passes the string cast as null, but any other non-string
            // object throws.
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool value)
        {
            ((CancelEventArgs)args).Cancel = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPrinterSettings(object dialog)
        {
            // The settings come back typed as object, so callers hand them to GetPrinterName
            // rather than reading them directly.
            return ((PrintDialog)dialog).PrinterSettings;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPrinterName(object settings)
        {
            return ((PrinterSettings)settings).PrinterName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlByName(object report, object name)
        {
            // The name is cast to string before the report looks it up.
            return ((IGridppReport)report).ControlByName((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAsStaticBox(object control)
        {
            return ((IGRControl)control).AsStaticBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStaticBoxText(object staticBox, object text)
        {
            ((IGRStaticBox)staticBox).Text = (string)text;
        }
    }
}
