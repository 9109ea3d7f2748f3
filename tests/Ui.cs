using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Common.Tests
{
    /// <summary>Drives forms as a user would: their controls, clicks, and the modal windows they open.</summary>
    public static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Presses Enter in the control as the message loop does: KeyDown, then KeyPress unless suppressed.</summary>
        public static void Enter(Control c)
        {
            var down = new KeyEventArgs(Keys.Enter);
            Call(c, "OnKeyDown", down);
            if (!down.SuppressKeyPress) Call(c, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Runs the action; each modal window it opens meanwhile is handed to answer (which closes
        /// it, e.g. by setting its DialogResult; message boxes are answered with their first
        /// button when answer is null or leaves them open). Gives back the texts of the message boxes.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> answer = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    bool box = f.GetType().Name == "MessageBoxForm";
                    if (box) texts.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)));
                    if (answer != null) answer(f);
                    if (box && f.DialogResult == DialogResult.None) f.DialogResult = ((MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)) == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }
}
