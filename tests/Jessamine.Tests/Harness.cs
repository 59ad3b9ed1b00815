using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Jessamine.Tests
{
    /// <summary>
    /// Drives Form1 as its menus do: handlers are called by name, and the dialogs they open are
    /// answered from a timer that runs inside the dialog's own message loop.
    /// </summary>
    static class Harness
    {
        public static string SettingsFile { get { return Form1.appPath + "Jessamine.settings"; } }

        /// <summary>
        /// A main window with a new jotter, as the start-up leaves it (the form is not shown, so
        /// its start-up handler does not read the test runner's command line).
        /// </summary>
        public static Form1 NewForm()
        {
            Form1 form = new Form1();
            IntPtr handle = form.Handle;
            handle = form.richTextBox.Handle;
            handle = form.SheetList.Handle;
            Click(form, "newJotterToolStripMenuItem");
            return form;
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        public static void Click(Form1 form, string item)
        {
            Field<ToolStripItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Answers each dialog that opens next with the given action, in order.
        /// </summary>
        public static void Answer(params Action<Form>[] answers)
        {
            int next = 0;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && next < answers.Length)
                    {
                        answers[next++](f);
                        break;
                    }
                if (next == answers.Length)
                    timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>
        /// Types into the dialog's text box and presses the button of the given result.
        /// </summary>
        public static Action<Form> Type(string text, DialogResult result)
        {
            return f =>
            {
                foreach (Control c in f.Controls)
                    if (c is TextBox) c.Text = text;
                Press(result)(f);
            };
        }

        public static Action<Form> Press(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Save Jotter, waiting for the background save to end as closing does.
        /// </summary>
        public static void Save(Form1 form)
        {
            Click(form, "saveJotterToolStripMenuItem");
            while (Field<System.ComponentModel.BackgroundWorker>(form, "saveWorker").IsBusy)
                Application.DoEvents();
        }

        public static void DeleteSettings()
        {
            File.Delete(SettingsFile);
        }
    }
}
