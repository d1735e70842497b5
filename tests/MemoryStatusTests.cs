/*
 * Each test builds a main window for a given product, puts nodes, programs, tags or logged tags
 * into the project, and reads the labels of the memory dialogs opened through Menu or Item. It
 * then compares them with byte counts worked from the unit's memory size, struct sizes and
 * variable type widths.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The memory status of the open project as the main window shows it (PrizmMDI.ShowMemoryStatus).
    public class MemoryStatusTests
    {
        /// <summary>
        /// Product 545 is set as both the program folder and the selected project.
        /// </summary>
        [Fact]
        public void TheProjectsNodesAndProgramsAreCountedAgainstTheUnitsMemory()
        {
            // The Prizm 545 has 512 KB of application memory (Configure.xml, ModelData).
            InProgramFolder(545);
            // The selected project ID is set before the window is built.
            CommonConstants.SelectedProjectID = 545;
            using (var main = new PrizmMDI())
            {
                // One node is added, and it counts as its structure's marshalled size.
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strModel = "Generic", _iNodeId = 1 });
                main.AddProgram("Memory1", 1, 0, null);
                string[] shown = null;
                Menu(main, "ShowMemoryStatus", f => shown = new[]
                {
                    Get<Label>(f, "lblMemoryStatus_Availablebytes").Text, Get<Label>(f, "lblMemoryStatus_TotalNodes").Text,
                    Get<Label>(f, "lblMemoryStatus_NodesBytes").Text, Get<Label>(f, "lblMemoryStatus_UsedBytes").Text,
                    Get<Label>(f, "lblMemoryStatus_TotalScreen").Text, Get<Label>(f, "lbl_usedKB").Text,
                });
                // Marshal.SizeOf gives the unmanaged size of NodeInfo, which is both the node
                // bytes and, since nothing else counts, the used bytes.
                int iNode = Marshal.SizeOf(typeof(CommonConstants.NodeInfo));
                // The program's ladder screen counts as ladder memory, not as a screen.
                Assert.Equal(new[] { "524288", "1", iNode.ToString(), iNode.ToString(), "0" }, new[] { shown[0], shown[1], shown[2], shown[3], shown[4] });
                // The ladder program still shows as non-zero used KB.
                Assert.NotEqual("0", shown[5]);
            }
        }

        [Fact]
        public void AnIecProjectsVariablesAreCountedByTheirTypesBytes()
        {
            // Product 920 is an IEC unit.
            InProgramFolder(920);
            using (var main = new PrizmMDI())
            {
                // IECProject runs first, and project ID 6801 is set after it.
                IECProject(main);
                CommonConstants.SelectedProjectID = 6801;
                // Tags > Add tag, one variable of each type (names no other test gives a variable); the DINT is retentive.
                foreach (string strType in new[] { "BOOL", "INT", "REAL", "DINT", "UINT" })
                    Assert.Empty(Item(main, "Tags>Add tag", f =>
                    {
                        // One tag per IEC type is added through the Add tag dialog.
                        Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = strType;
                        // Only the DINT is retentive, which gives the 4 retentive bytes below.
                        Get<RadioButton>(f, "rbtnAddTag_Retentive").Checked = strType == "DINT";
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Mem" + strType;
                        Click(f, "btnAddTag_Ok_Click");
                    }));
                var rows = new List<string>();
                string used = null;
                Item(main, "Memory>Variable memory usage", f =>
                {
                    foreach (ListViewItem item in Get<ListView>(f, "listView1").Items)
                        rows.Add(item.SubItems[1].Text + " " + item.SubItems[2].Text + " " + item.SubItems[3].Text);
                    used = Get<Label>(f, "labelBytes2").Text;
                });
                // BOOL counts 0 bytes, so the total is 2 + 4 + 4 + 2 = 12.
                Assert.Equal(new[] { "BOOL 1 0", "INT 1 2", "REAL 1 4", "DINT 1 4", "UINT 1 2" }, rows);
                Assert.Equal("12 bytes", used);
                Item(main, "Memory>Memory status", f => used = Get<Label>(f, "lb_Used_Bytes").Text + " " + Get<Label>(f, "lb_Used_Bytes_R").Text);
                // The memory status shows 12 used bytes, of which 4 are retentive, the DINT.
                Assert.Equal("12 4", used);
            }
        }

        [Fact]
        public void TheDataLoggersTagsAndMemoryAreCountedForAUnitWithTheDataLogger()
        {
            // The Prizm 760 (1 MB) logs a tag of 4 bytes in group 1; its logger is given 512 KB (second size).
            InProgramFolder(760);
            CommonConstants.SelectedProjectID = 760;
            using (var main = new PrizmMDI())
            {
                // The 4-byte tag is logged in group 0 below.
                int iTag = ProjectTagInformation.AddTag(760, new CommonConstants.Prizm3TagStructure { _TagName = "Flow", _TagAddress = "D0001", _NoOfBytes = 4 });
                main.LoggedTags[0] = new List<int> { iTag };
                // Value 1 selects the logger's second size, 512 KB per the comment above.
                main.DataLoggerSettings["MemorySize"] = (byte)1;
                string[] shown = null;
                Menu(main, "ShowMemoryStatus", f => shown = new[]
                {
                    Get<Label>(f, "lblMemoryStatus_LoggerTotal").Text, Get<Label>(f, "lblMemoryStatus_Loggerbytes").Text,
                    Get<Label>(f, "lblMemoryStatus_MemoryAlloted").Text, Get<Label>(f, "lblMemoryStatus_Availablebytes").Text,
                });
                // Available = 1048576 − 524288 = 524288 bytes once the logger's 512 KB is
                // allotted.
                Assert.Equal(new[] { "1", "4", "512", (1048576 - 512 * 1024).ToString() }, shown);
                // The tag added to project 760's tags is deleted again at the end of the test.
                ProjectTagInformation.DeleteTag(760, iTag);
            }
        }
    }
}
