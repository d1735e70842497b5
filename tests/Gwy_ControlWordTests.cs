/*
 * Checks the gateway control-word dialog, built over one source node (Press, port 1) and one
 * destination node (Drive, port 2). The words list is passed into the dialog and edited in place.
 * Each test therefore checks both the grid and the list it was given after an edit.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // The gateway control words as the main window opens the dialog (PrizmMDI menu Gateway, Control word).
    public class Gwy_ControlWordTests
    {
        static Gwy_ControlWord Open(List<GwyContolWordInfo> pWords)
        {
            var plc = new GwyMapping_PLCInfo();
            plc.listNodes_Source.Add(new CommonConstants.NodeInfo { _strName = "Press", _strProtocol = "FlexiLogics", _btPort = 1, _btPLCCode = 187, _usAddress = 1 });
            plc.listNodes_Dest.Add(new CommonConstants.NodeInfo { _strName = "Drive", _strProtocol = "FlexiLogics", _btPort = 2, _btPLCCode = 187, _usAddress = 2 });
            var frm = new Gwy_ControlWord(plc, pWords);
            Show(frm);
            return frm;
        }

        /// <summary>
        /// The first word matches Press by port 1, code 187 and node address 1, and it holds D0010.
        /// The second word is empty.
        /// </summary>
        static List<GwyContolWordInfo> Words()
        {
            return new List<GwyContolWordInfo>
            {
                new GwyContolWordInfo { iComPort = 1, iPlc_Code = 187, iNodeAddress = 1, strAddress = "D0010", strPrefix = "D" },
                new GwyContolWordInfo(),
            };
        }

        [Fact]
        public void TheBlocksShowTheirControlWordsAndAnotherPlcClearsTheWordsAddress()
        {
            var words = Words();
            using (var frm = Open(words))
            {
                var grid = Get<DataGridView>(frm, "gridViewControl");
                // Each row is a block, so row 1 covers 17-32.
                Assert.Equal("Block( 17-32 )", grid.Rows[1].Cells[0].Value);
                Assert.Equal("FlexiLogics : Press", grid.Rows[0].Cells[1].Value);
                Assert.Equal("D0010", grid.Rows[0].Cells[2].Value);

                // The current cell must be the PLC column of row 0 for the cbGridView choice to be
                // applied to that cell.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Get<ComboBox>(frm, "cbGridView").SelectedItem = "FlexiLogics : Drive";

                Assert.Equal("FlexiLogics : Drive", grid.Rows[0].Cells[1].Value);
                // Choosing another PLC clears the word's address, both in the list passed in and
                // in the grid.
                Assert.Equal("", words[0].strAddress);
                Assert.Equal("", grid.Rows[0].Cells[2].Value);
            }
        }

        [Fact]
        public void RemovingAControlWordClearsItsPlcAndAddress()
        {
            var words = Words();
            using (var frm = Open(words))
            {
                var grid = Get<DataGridView>(frm, "gridViewControl");
                grid.CurrentCell = grid.Rows[0].Cells[2];
                // The address cell of row 0 is current, so the command removes that row's word:
                // its PLC and address are both cleared.
                Run(frm, "removeControlWordToolStripMenuItem_Click");

                Assert.Equal("", words[0].strAddress);
                Assert.Equal("", grid.Rows[0].Cells[1].Value);
            }
        }
    }
}
