/*
 * Drives the Pattern property's UITypeEditor the way the property grid does, through an editor
 * service whose ShowDialog runs a scripted user callback once the dialog is on screen. One edit
 * picks a pattern cell through the dialog's private mouse-up handler, a second one cancels, and
 * the stored string is checked after each.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // The Pattern property of a rectangle in the property grid, edited in PatternDialog.
    public class PatternDialogTests
    {
        class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            public Action<Form> User;
            /// <summary>
            /// Serves as its own service provider: only a request for IWindowsFormsEditorService
            /// gets this object, any other type gets null.
            /// </summary>
            public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
            public DialogResult ShowDialog(Form dialog)
            {
                // Shown is hooked before the modal ShowDialog so User acts on the open dialog;
                // ShowDialog returns only after the callback's action closes it.
                dialog.Shown += (s, e) => User(dialog);
                return dialog.ShowDialog();
            }
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
        }

        // The grid's "..." on Pattern: the property's editor edits the value and the grid stores the result.
        static void EditPattern(RectangularShapeProperties props, Action<Form> user)
        {
            PropertyDescriptor pattern = TypeDescriptor.GetProperties(props)["Pattern"];
            var editor = (UITypeEditor)pattern.GetEditor(typeof(UITypeEditor));
            // Whatever EditValue returns is stored, so the cancel check holds only if the editor
            // hands back the value it was given.
            pattern.SetValue(props, editor.EditValue(null, new EditorService { User = user }, pattern.GetValue(props)));
        }

        [Fact]
        public void ClickingAPatternStoresItsNumberAndEscapeKeepsThePreviousOne()
        {
            // Pattern holds the enum's number as a string; starting at Percent10 makes a stored
            // LightHorizontal prove the click changed it.
            var props = new RectangularShapeProperties(false) { Pattern = ((int)PatternBrush.Percent10).ToString() };

            EditPattern(props, dlg =>
            {
                var cells = (Panel[])dlg.GetType().GetField("_patternDlgPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                // Calls the private mouse-up handler with a left click at (2,2) on the
                // LightHorizontal cell instead of a real click.
                dlg.GetType().GetMethod("OnMouseUpPanel", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dlg, new object[] { cells[(int)PatternBrush.LightHorizontal], new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
            });
            Assert.Equal(((int)PatternBrush.LightHorizontal).ToString(), props.Pattern);

            // This edit starts from LightHorizontal and closes through the form's CancelButton, so
            // the value must not change.
            EditPattern(props, dlg => ((Button)dlg.CancelButton).PerformClick());
            Assert.Equal(((int)PatternBrush.LightHorizontal).ToString(), props.Pattern);
        }
    }
}
