/*
 * Checks a screen's memory figures from the model to the dialog. A Screen is built with shapes,
 * and its GetScreenMemoryStatus result is put in EditScreenPropertiesList's static fields.
 * ScrMemoryStatus.EditValue is then driven while Open reads the dialog's list rows. Open reaches
 * the editor's private dialog and list view by reflection, copies the rows once the dialog is up
 * and closes it so EditValue can return. The tests check the object count, the size rows, the
 * total row and the grid string, and that one editor instance shows new figures when opened a
 * second time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using Screen = ClassList.Screen;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // Memory status of a screen, from Screen.GetScreenMemoryStatus through the grid's editor
    // (ScrMemoryStatus) to its dialog (ScreenMemoryStatus).
    public class ScreenMemoryStatusTests
    {
        // Opens the editor as the grid's "..." does; returns the grid value and the dialog's rows.
        static string Open(ScrMemoryStatus editor, out string[][] rows)
        {
            // Handlers go on the form held in the editor's field before EditValue runs; the field
            // name is used exactly as it stands.
            var dlg = (Form)typeof(ScrMemoryStatus).GetField("_SceenMemoryStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            var list = (ListView)dlg.GetType().GetField("lvMemorystatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
            string[][] seen = null;
            // Copies sub-items 1 and 2 of each list item, so rows[i][0] is the count column and
            // rows[i][1] the size column, then closes the dialog. Setting seen also keeps the Idle
            // fallback from reading a second time.
            EventHandler read = (s, e) =>
            {
                seen = new string[list.Items.Count][];
                for (int i = 0; i < list.Items.Count; i++)
                    seen[i] = new[] { list.Items[i].SubItems[1].Text, list.Items[i].SubItems[2].Text };
                dlg.Close();
            };
            dlg.Shown += read;
            // Idle is a fallback for when Shown does not fire: the first idle pass with the dialog
            // visible and nothing read yet reads and closes it.
            System.Windows.Forms.Application.Idle += CloseWhenShown;
            try
            {
                var value = (string)editor.EditValue(null, null, "");
                rows = seen;
                return value;
            }
            finally
            {
                // Both handlers are removed even if EditValue throws, so a later Open on the same
                // editor does not run this call's lambdas.
                dlg.Shown -= read;
                System.Windows.Forms.Application.Idle -= CloseWhenShown;
            }
            void CloseWhenShown(object s, EventArgs e)
            {
                if (dlg.Visible && seen == null) read(null, null);
            }
        }

        static Screen ScreenWith(params Shape[] shapes)
        {
            var screen = new Screen();
            screen._getHistoricaltagId += () => 0;
            foreach (var s in shapes)
                screen.ScreenShapes.Add(s);
            return screen;
        }

        [Fact]
        public void TheDialogShowsTheScreensObjectsAndTheGridTheTotalBytes()
        {
            var screen = ScreenWith(new ClassList.Rectangle(10, 10, 50, 40), new Line(0, 0, 30, 30));
            var status = screen.GetScreenMemoryStatus((short)CommonConstants.ProductDataInfo.iProductID);
            Assert.Equal(2, status._noOfObject);
            Assert.True(status._ObjectsSize > 0);
            EditScreenPropertiesList._editScrMemoryStatus = status;
            EditScreenPropertiesList._editScrName = "Main";

            string[][] rows;
            string value = Open(new ScrMemoryStatus(), out rows);

            Assert.Equal("2", rows[0][0]);
            Assert.Equal(status._ObjectsSize.ToString(), rows[0][1]);
            // The row at index 8 must equal the sum of all seven size fields; the grid value is
            // that total appended to _editScreenMemoryStatus.
            int total = status._ObjectsSize + status._BlockSize + status._ScreenKeysSize + status._BeforeShowingTaskSize
                + status._WhileShowingTaskSize + status._AfterHidingTaskSize + status._ScreenBytes;
            Assert.Equal(total.ToString(), rows[8][1]);
            Assert.Equal(EditScreenPropertiesList._editScreenMemoryStatus + total, value);
        }

        [Fact]
        public void ReopeningTheEditorShowsTheNextScreensStatus()
        {
            // One editor instance is reused, so the second Open shows whether the dialog reloads
            // from _editScrMemoryStatus instead of keeping the one-object rows.
            var editor = new ScrMemoryStatus();
            string[][] rows;
            EditScreenPropertiesList._editScrMemoryStatus = ScreenWith(new Line(0, 0, 30, 30))
                .GetScreenMemoryStatus((short)CommonConstants.ProductDataInfo.iProductID);
            Open(editor, out rows);
            Assert.Equal("1", rows[0][0]);

            EditScreenPropertiesList._editScrMemoryStatus = ScreenWith(new Line(0, 0, 30, 30), new Line(5, 5, 9, 9), new Line(1, 1, 2, 2))
                .GetScreenMemoryStatus((short)CommonConstants.ProductDataInfo.iProductID);
            Open(editor, out rows);

            Assert.Equal("3", rows[0][0]);
        }
    }
}
