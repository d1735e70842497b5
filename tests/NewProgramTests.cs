/*
 * Drives the new-program dialog the way the main window opens it. Open sets the shared block type,
 * builds the dialog with a proposed name and shows it. Each test then fills controls by name and
 * runs the OK or Cancel handler. Results are read from the form's fields and from the static
 * NewProgram._dlgResult, which holds the answer of the last dialog run.
 */
using System.Windows.Forms;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // A new program (block) as the main window asks for it (PrizmMDI.ShowNewProgram).
    public class NewProgramTests
    {
        static NewProgram Open(PrizmMDI pMain)
        {
            // This is a shared static, so it is set before each dialog is built rather than left
            // as another test set it.
            ClassList.CommonConstants.m_gBlockType = 1;
            var frm = new NewProgram("Block3", pMain);
            Show(frm);
            return frm;
        }

        [Fact]
        public void AnStSubroutineIsAcceptedWithItsName()
        {
            using (var main = new PrizmMDI())
            using (var frm = Open(main))
            {
                Assert.True(Get<RadioButton>(frm, "rdBtnMain").Checked);
                Get<ListBox>(frm, "lstBoxLadderConfig").SelectedIndex = 2;
                Get<RadioButton>(frm, "rdBtnSubroutine").Checked = true;
                Get<TextBox>(frm, "textBoxName").Text = "Mixer";
                Run(frm, "btnOK_Click");

                Assert.Equal(DialogResult.OK, NewProgram._dlgResult);
                Assert.False(frm._Error);
                // Index 2 of the ladder list and the subroutine choice are expected back as 2 in
                // both block-type fields.
                Assert.Equal(2, frm.IECBlockType);
                Assert.Equal(2, frm.BlockType);
                Assert.Equal("Mixer", frm.blockName);
                Assert.False(frm.newblockName);
            }
        }

        [Fact]
        public void AReservedNameFallsBackToTheProposedNameAndCancelCancels()
        {
            using (var main = new PrizmMDI())
            {
                using (var frm = Open(main))
                {
                    Get<TextBox>(frm, "textBoxName").Text = "AND";
                    Run(frm, "btnOK_Click");
                    // "AND" is refused as a name, so OK falls back to "Block3", the name Open
                    // proposed, and sets newblockName.
                    Assert.Equal("Block3", frm.blockName);
                    Assert.True(frm.newblockName);
                }
                using (var frm = Open(main))
                {
                    Run(frm, "btnCancel_Click");
                    Assert.Equal(DialogResult.Cancel, NewProgram._dlgResult);
                }
            }
        }
    }
}
