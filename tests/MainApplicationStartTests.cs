using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using Application = System.Windows.Forms.Application;
using Action = System.Action;
using static Tests.DialogDriver;

namespace Tests
{
    // The start of the main application (Program.Main: PrizmMDI, which first shows StartupApplication) and a new
    // project made through the wizard (NewPrizmProject, NewProjectSelectUnit, NewProjectConfigure) as the user does.
    public class MainApplicationStartTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // What the user clicks in each page of the start: New on the start page, OK on each page of the wizard.
        static readonly Dictionary<string, string> Buttons = new Dictionary<string, string>
        {
            { "StartupApplication", "btnStartUpApp_New_Click" },
            { "NewPrizmProject", "btn_NewProject_Ok_Click" },
            { "NewProjectSelectUnit", "btnOk_Click" },
            { "NewProjectConfigure", "btnOk_Click" },
        };

        [Fact]
        public void TheStartMakesANewProjectThroughTheWizard()
        {
            InProgramFolder();
            var pages = new List<string>();
            var messages = new List<string>();
            var clicked = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    string name = f.GetType().Name;
                    if (name == "MessageBoxForm")
                    {
                        // Message boxes are answered with OK (and recorded).
                        object text = f.GetType().GetField("msgbox_text", ALL)?.GetValue(f);
                        messages.Add(f.Text + ": " + text);
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
                    else if (Buttons.ContainsKey(name) && !clicked.Contains(f))
                    {
                        // The click runs after this tick, as the user's would, so that the page's own
                        // message boxes are answered too.
                        clicked.Add(f);
                        pages.Add(name);
                        MethodInfo m = f.GetType().GetMethod(Buttons[name], ALL, null, new[] { typeof(object), typeof(EventArgs) }, null);
                        f.BeginInvoke((Action)delegate { m.Invoke(f, new object[] { f, EventArgs.Empty }); });
                    }
                }
            };

            // As Program.Main: the main window is made and shown; when shown it reads the protocols and opens
            // the start page, whose New runs the wizard.
            var main = new PrizmMDI();
            timer.Start();
            try
            {
                main.Show();
                for (int i = 0; i < 600 && !main.IsProjectOpen; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                timer.Stop();

                Assert.Equal(new[] { "StartupApplication", "NewPrizmProject", "NewProjectSelectUnit", "NewProjectConfigure" }, pages);
                Assert.True(main.IsProjectOpen, "project not open; messages: " + string.Join(" | ", messages));

                // The open project: the product of the chosen unit, the project's name and node,
                // the menus that need a project enabled.
                Assert.NotEqual(0, CommonConstants.ProductDataInfo.iProductID);
                Assert.Equal(CommonConstants.ProductDataInfo.iProductID, main.GetSelectedProductID());
                Assert.Equal(CommonConstants.ProductDataInfo.iProductID, CommonConstants.SelectedProjectID);
                Assert.False(string.IsNullOrEmpty(main.ProjectName));
                Assert.Contains(main.ProjectName, main.Text);
                foreach (CommonConstants.NodeInfo node in main.ProjectNodes)
                    Assert.False(string.IsNullOrEmpty(node._strModel));
                var items = Get<List<ToolStripMenuItem>>(main, "_projectMenuItems");
                Assert.NotEmpty(items);
                // Global and local keys only for a unit with function keys.
                Assert.All(items, item => Assert.True(item.Enabled || item.Text == "&Global keys..." || item.Text == "&Local keys...", item.Text));
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                // Closing asks whether to save the project: No.
                var closer = new Timer { Interval = 100 };
                closer.Tick += delegate
                {
                    foreach (Form f in new List<Form>(OpenForms()))
                        if (f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.No; f.Close(); }
                };
                closer.Start();
                main.CloseProject();
                closer.Stop();
                closer.Dispose();
                main.Close();
                main.Dispose();
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
