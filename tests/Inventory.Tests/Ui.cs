using System;
using System.Reflection;
using System.Windows.Forms;

namespace Inventory.Tests
{
    /// <summary>Drives screens as a user would: private fields and handlers by name, message boxes answered.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy;

        public static T Field<T>(object f, string name)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, Any);
                if (fi != null) return (T)fi.GetValue(f);
            }
            throw new MissingFieldException(f.GetType().Name, name);
        }

        public static object Call(object f, string name, params object[] args)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, Any, null, Array.ConvertAll(args, a => a == null ? typeof(object) : a.GetType()), null)
                    ?? (t.GetMethods(Any).Length > 0 ? Array.Find(t.GetMethods(Any), x => x.Name == name && x.GetParameters().Length == args.Length) : null);
                if (m != null) return m.Invoke(f, args);
            }
            throw new MissingMethodException(f.GetType().Name, name);
        }

        /// <summary>Calls an event handler as a click does.</summary>
        public static void Click(object f, string handler) { Call(f, handler, null, EventArgs.Empty); }

        /// <summary>Until disposed, answers every message box: Yes where it asks, else OK; with cancel, Cancel where it
        /// offers OK or Cancel (a confirmation the user declines).</summary>
        public static IDisposable AnswerMessageBoxes(bool cancel = false)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        var b = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        f.DialogResult = cancel && b == MessageBoxButtons.OKCancel ? DialogResult.Cancel : b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                        return;
                    }
            };
            t.Start();
            return t;
        }

        /// <summary>Through the main window's 系统功能设置, as a user does: ticks or unticks the slips' discount and
        /// pay-on-the-spot options (入库单折扣, 入库单现付款, 出库单折扣, 出库单现收款), saves, and the main window reads them again.</summary>
        public static void SlipOptions(bool zkRk, bool fkRk, bool zkCk, bool skCk)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Inventory.UI.FrmGnset && f.Visible)
                    {
                        t.Stop();
                        Field<CheckBox>(f, "chkZkRk").Checked = zkRk;
                        Field<CheckBox>(f, "chkFkRk").Checked = fkRk;
                        Field<CheckBox>(f, "chkZkCk").Checked = zkCk;
                        Field<CheckBox>(f, "chkSkCk").Checked = skCk;
                        Field<Button>(f, "btbc_tp01").PerformClick();
                        return;
                    }
            };
            t.Start();
            using (t)
            using (var main = new Inventory.UI.MainForm())
                Field<ToolStripMenuItem>(main, "系统功能设置ToolStripMenuItem").PerformClick();
        }

        /// <summary>Until disposed, fills the file dialog with file and presses its button; a message box after it is answered No.</summary>
        public static IDisposable FileDialog(string file)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form o in Application.OpenForms)
                {
                    if (o.GetType().Name == "DialogForm")
                    {
                        object d = Field<object>(o, "owner");
                        Field<ComboBox>(d, "fileNameComboBox").Text = file;
                        Field<Button>(d, "openSaveButton").PerformClick();
                        return;
                    }
                    if (o.GetType().Name == "MessageBoxForm") { o.DialogResult = DialogResult.No; return; }
                }
            };
            t.Start();
            return t;
        }
    }
}
