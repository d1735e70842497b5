using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The screen objects written through the object templates of the program's XMLTemplates folder (a bit button
    // with its touch-screen task, two bar graphs with no labelled bars) come back when the project is saved and opened again.
    public class ScreenXmlTemplatesTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void AButtonWithItsPressTaskAndTwoBarGraphsComeBackWhenTheProjectIsOpenedAgain()
        {
            InProgramFolder(721);
            CommonConstants.SelectedProjectID = 721;
            string dir = Path.Combine(Path.GetTempPath(), "templates_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var main = new PrizmMDI();
            typeof(PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
            main.ProjectFileName = Path.Combine(dir, "Line" + CommonConstants.ProjectExtension);
            main.ProjectName = "Line";
            try
            {
                var button = new BitWizard(10, 10, 60, 40) { _shapeID = DrawingObjects.BITBUTTON, ObjectID = 1 };
                button.SetDefaultProperties();
                button.SetTouchScreenTasksListIDList(new List<int> { TaskManager.AddTask(TaskCode.GoToScreen, 2) }, new List<int>(), new List<int>());
                var bars = new BarGraph(80, 10, 200, 120) { ObjectID = 2 };
                var screen = new ClassList.Screen { ScreenNumber = 1, ScreenName = "Main" };
                screen.ScreenShapes.Add(button);
                screen.ScreenShapes.Add(bars);
                screen.ScreenShapes.Add(new BarGraph(80, 130, 200, 240) { ObjectID = 3 });
                main.ProjectScreens.Add(screen);

                // File, Save; File, Close project; the start page's first recent project opened.
                Assert.Empty(Item(main, "File>Save", f => { }));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.Empty(Menu(main, "ShowStartup", f => f.GetType().GetMethod("lnklblStartupApp_Project1_LinkClicked", ALL)
                    .Invoke(f, new object[] { f, new LinkLabelLinkClickedEventArgs(null) })));

                object[] shapes = Assert.Single(main.ProjectScreens).ScreenShapes.ToArray();
                Assert.Equal(3, shapes.Length);
                var again = Assert.IsType<BitWizard>(shapes[0]);
                Assert.Equal(DrawingObjects.BITBUTTON, again._shapeID);
                Assert.Equal(TaskCode.GoToScreen, TaskManager.GetTaskCode(Assert.Single(again.GetPressTaskIDList())));
                Assert.IsType<BarGraph>(shapes[1]);
                Assert.Equal(3u, Assert.IsType<BarGraph>(shapes[2]).ObjectID);
                // The designer opens on the screen that came back.
                Assert.Empty(Item(main, "Screens>Screen designer...", f => { }));
            }
            finally
            {
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        // A bar graph of twelve bars, each with its own tag and caption, written to the project's folder and read
        // back has each bar's tag and caption on its own bar (bars 10 and 11 after bar 9), and the graph read back, with
        // texts of one language only, can be copied.
        [Fact]
        public void ABarGraphOfTwelveBarsComesBackBarByBarAndCanBeCopied()
        {
            InProgramFolder(760);
            string dir = Path.Combine(Path.GetTempPath(), "bars_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var graph = new BarGraph(10, 10, 300, 200) { ObjectID = 5, NoofBars = 12 };
                for (int i = 0; i < 12; i++)
                {
                    graph.Tagid[i] = 100 + i;
                    graph.XaxisTextCheck[i] = 1;
                    graph.LabelXaxis[i][0] = "Pump " + i;
                }
                graph.WriteXML(null, dir);

                var read = new BarGraph(10, 10, 300, 200);
                read.ReadXML(null, dir, 5);
                Assert.Equal(12, read.NoofBars);
                for (int i = 0; i < 12; i++)
                {
                    Assert.Equal(100 + i, read.Tagid[i]);
                    Assert.Equal("Pump " + i, read.LabelXaxis[i][0]);
                }
                var copy = new BarGraph(read);
                Assert.Equal(111, copy.Tagid[11]);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
