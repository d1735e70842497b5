using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Ixravik;

namespace Tests
{
    // Runs a menu handler of the main window (PrizmMDI.ShowX) as the user's click does; each dialog it opens is
    // handed once to pUse (run after the dialog is up, so the dialogs it opens are driven too) and message boxes
    // are answered with pAnswer. Returns the message boxes' texts.
    static class MainWindowDriver
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static List<string> Menu(PrizmMDI pMain, string pstrHandler, Action<Form> pUse, DialogResult pAnswer = DialogResult.OK)
        {
            return Drive(delegate { Call(pMain, pstrHandler); }, pUse, pAnswer);
        }

        // The same through the menu item itself ("Menu>Item", texts without their '&').
        public static List<string> Item(PrizmMDI pMain, string pstrPath, Action<Form> pUse, DialogResult pAnswer = DialogResult.OK)
        {
            // The items that need a project are enabled while one is open.
            pMain.GetType().GetField("_projectOpen", ALL).SetValue(pMain, true);
            Call(pMain, "UpdateMenuState");
            string[] strParts = pstrPath.Split('>');
            foreach (ToolStripMenuItem mnu in pMain.MainMenuStrip.Items)
                foreach (ToolStripItem item in mnu.DropDownItems)
                    if (mnu.Text.Replace("&", "") == strParts[0] && item.Text.Replace("&", "").StartsWith(strParts[1]))
                        return Drive(delegate { item.PerformClick(); }, pUse, pAnswer);
            throw new ArgumentException("no menu item " + pstrPath);
        }

        static List<string> Drive(Action pAction, Action<Form> pUse, DialogResult pAnswer)
        {
            var shown = new List<string>();
            var used = new HashSet<Form>();
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", ALL)?.GetValue(f));
                        f.DialogResult = pAnswer;
                        f.Close();
                    }
                    else if (f.Modal && !used.Contains(f))
                    {
                        used.Add(f);
                        f.BeginInvoke((Action)delegate
                        {
                            try { pUse(f); }
                            catch (Exception ex) { failure = failure ?? (ex is TargetInvocationException ? ex.InnerException : ex); }
                            finally { if (!f.IsDisposed && f.Visible) f.Close(); }
                        });
                    }
                }
            };
            timer.Start();
            try { pAction(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return shown;
        }

        // A handler of a dialog's button (object sender, EventArgs e), run as the click runs it.
        public static void Click(Form pForm, string pstrHandler)
        {
            MethodInfo m = pForm.GetType().GetMethod(pstrHandler, ALL, null, new[] { typeof(object), typeof(EventArgs) }, null);
            Invoke(m, pForm, new object[] { pForm, EventArgs.Empty });
        }

        public static object Call(object o, string pstrMethod, params object[] pArgs)
        {
            return Invoke(o.GetType().GetMethod(pstrMethod, ALL), o, pArgs);
        }

        static object Invoke(MethodInfo m, object o, object[] pArgs)
        {
            try { return m.Invoke(o, pArgs); }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); return null; }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
