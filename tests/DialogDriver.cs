using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Tests.DisposeLeftForms]

namespace Tests
{
    // Drives the main application's dialogs as the user does: shows them, fills controls, runs the
    // handlers their buttons run, and answers the message boxes they raise (recording the texts).
    static class DialogDriver
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        // As the main application starts: the program's folder is the working folder (Program.Main), the
        // PLC table is read (PrizmMDI.LoadProtocolInformation); the project is made for a unit.
        public static void InProgramFolder(int piProductID = 760)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            if (!ClassList.CommonConstants.PLCInformation.Tables.Contains("PLCTypes"))
                ClassList.CommonConstants.PLCInformation.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModelInformation.xml"));
            ClassList.CommonConstants.ProductDataInfo.iProductID = ClassList.CommonConstants.ProductIdentifier = piProductID;
            ClassList.CommonConstants.g_Support_IEC_Ladder = false;
            NoProjectTags();
        }

        // The program starts with no project's tags (CloseProject deletes the user's tags of the project it closes);
        // a project's system tags come when it is first asked for its tags. Nor is it an IEC project before one is made.
        public static void NoProjectTags()
        {
            ClassList.CommonConstants.g_Support_IEC_Ladder = false;
            ((System.Collections.IDictionary)typeof(ClassList.ProjectTagInformation).GetField("_projectTags", ALL).GetValue(null)).Clear();
            ClassList.ProjectTagInformation._DirtyFlag = false;
        }

        // An IEC project, made as the user makes one: the main window read its units and protocols as it does when
        // shown; in the wizard's unit page (NewProjectSelectUnit, for PLC units) the FlexiLogics FL005, a unit with
        // the IEC61131-3 / native ladder choice, with "IEC61131-3" chosen, OK. The software of this build is not
        // OIL-DS, so the page asks no password.
        public static void IECProject(Ixravik.PrizmMDI pMain)
        {
            typeof(Ixravik.PrizmMDI).GetMethod("LoadProtocolInformation", ALL).Invoke(pMain, null);
            using (var page = new Ixravik.NewProjectSelectUnit(2))
            {
                page.Show();
                Get<ComboBox>(page, "cmbxProductSeries").SelectedItem = "FlexiLogics";
                Get<ComboBox>(page, "cmbxSelModel").SelectedItem = "FL005";
                Get<ComboBox>(page, "CB_LadderLang").SelectedItem = "IEC61131-3";
                Run(page, "btnOk_Click");
                ClassList.CommonConstants.ProductDataInfo.iProductID = ClassList.CommonConstants.GetProductID_FromModelName(page.SubModelName);
            }
            if (!ClassList.CommonConstants.g_Support_IEC_Ladder)
                throw new InvalidOperationException("the unit page did not make an IEC project");
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, ALL);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, ALL);
                if (p != null) return (T)p.GetValue(o, null);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        // Runs a handler (a button's Click, a Load) by name, from pSender (default: o); its message boxes (and any
        // other modal dialog it opens) are answered with pAnswer, and their captions and texts are returned.
        public static List<string> Run(object o, string handler, DialogResult pAnswer = DialogResult.OK, object pSender = null)
        {
            MethodInfo m = null;
            for (Type t = o.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMethod(handler, ALL, null, new[] { typeof(object), typeof(EventArgs) }, null);
            return Answering(pAnswer, delegate
            {
                try { m.Invoke(o, new object[] { pSender ?? o, EventArgs.Empty }); }
                catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
            });
        }

        internal static List<string> Answering(DialogResult pAnswer, Action pAction)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (f.GetType().Name == "MessageBoxForm") shown.Add(Text(f));
                    else if (f.Modal) shown.Add(f.GetType().Name + ": " + f.Text);
                    else continue;
                    f.DialogResult = pAnswer;
                    f.Close();
                }
            };
            timer.Start();
            try { pAction(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        static string Text(Form pBox)
        {
            try { return pBox.Text + ": " + Get<string>(pBox, "msgbox_text"); }
            catch (MissingMemberException) { return pBox.Text; }
        }

        internal static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public static List<string> Show(Form pForm)
        {
            return Answering(DialogResult.OK, delegate { pForm.Show(); Application.DoEvents(); });
        }

        public static List<string> Show(Control pControl)
        {
            var host = new Form();
            host.Controls.Add(pControl);
            return Show(host);
        }
    }

    // After each test the forms it left shown are disposed on its thread (a hosted screen designer is only hidden
    // when closed): left to Mono's finalizer thread, their controls were torn down there while a later test ran.
    [AttributeUsage(AttributeTargets.Assembly)]
    sealed class DisposeLeftFormsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            foreach (Form form in new List<Form>(DialogDriver.OpenForms()))
                form.Dispose();
        }
    }
}
