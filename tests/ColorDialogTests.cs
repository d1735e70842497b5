/*
 * Tests the property-grid colour editors by giving them an editor service that shows each dialog
 * modally and, once it is shown, runs an action chosen by the test inside it. Reflection reaches
 * the dialog's private colour cells and mouse handler, and Palette rebuilds expected colours from
 * the shared colour table. The editors keep their current colour in static fields, so each test
 * sets that field before calling EditValue and reads it back afterwards. Bitmap tests write small
 * files into a fresh temporary folder and delete it at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // The colour editors of the property grid open ColorDialog and store the chosen palette index.
    public class ColorDialogTests
    {
        // The property grid's editor service: shows the dialog modally and lets the test act in it.
        class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            public Action<Form> User;
            /// <summary>
            /// Only the editor-service type is answered; any other requested service yields null.
            /// </summary>
            public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
            public DialogResult ShowDialog(Form dialog)
            {
                // Hooking Shown runs the action inside the modal loop, so ShowDialog returns only
                // after the action or the form closes the dialog.
                dialog.Shown += (s, e) => User(dialog);
                return dialog.ShowDialog();
            }
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
        }

        static object Call(object o, string method, params object[] args)
        {
            // Finds a non-public instance method by name so the test can raise a handler directly;
            // a missing name leaves GetMethod null and Invoke then throws.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static Color Palette(int i)
        {
            int[,] c = CommonConstants.ProductDataInfo.ColorArray;
            // Columns 0 to 2 of each row hold red, green and blue, and row i is the colour whose
            // index the editor returns as a string.
            return Color.FromArgb(c[i, 0], c[i, 1], c[i, 2]);
        }

        [Fact]
        public void ClickingAColourCellStoresItsIndexAndColour()
        {
            ScreenBGColorEditor.ColorEditorColor = Color.White;
            var service = new EditorService
            {
                User = dlg =>
                {
                    var cells = (Panel[])dlg.GetType().GetField("panelColorDlg_Colors", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                    // A left-button mouse-up at (2, 2) on cell 5 acts as a click, so the editor
                    // should return "5" and store palette entry 5.
                    Call(dlg, "OnMouseUpPanel", cells[5], new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                }
            };

            object value = new ScreenBGColorEditor().EditValue(null, service, "0");

            Assert.Equal("5", value);
            Assert.Equal(Palette(5).ToArgb(), ScreenBGColorEditor.ColorEditorColor.ToArgb());
        }

        [Fact]
        public void EscapeKeepsThePreviousColour()
        {
            // With n palette rows the last index is n - 1; for example, 16 rows give 15.
            int last = CommonConstants.ProductDataInfo.ColorArray.GetLength(0) - 1;
            ScreenBGColorEditor.ColorEditorColor = Palette(last);
            var service = new EditorService { User = dlg => ((Button)dlg.CancelButton).PerformClick() };

            object value = new ScreenBGColorEditor().EditValue(null, service, "0");

            // Cancelling returns the index of the colour held before the dialog opened, not the
            // "0" passed in.
            Assert.Equal(last.ToString(), value);
            Assert.Equal(Palette(last).ToArgb(), ScreenBGColorEditor.ColorEditorColor.ToArgb());
        }

        [Fact]
        public void ClosingTheBitmapColourEditorKeepsAFileNamedLikeItsPreview()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bmp_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string picture = Path.Combine(dir, "logo.bmp"), other = Path.Combine(dir, "logo_01.bmp");
            // The sibling with the _01 suffix must still exist after the editor closes.
            using (var bmp = new Bitmap(4, 4)) { bmp.Save(picture); bmp.Save(other); }
            ColorChangeEditor.Color_C = picture;

            object value = new ColorChangeEditor().EditValue(null, new EditorService { User = dlg => dlg.Close() }, picture);

            Assert.Equal(picture, value);
            Assert.True(File.Exists(other));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void APictureInAFolderOfItsOwnNameComesBackFromTheBitmapColourEditor()
        {
            string dir = Path.Combine(Path.GetTempPath(), "logo" + Guid.NewGuid().ToString("N"));
            // The picture is named after its folder, as in logoX/logoX.bmp.
            string picture = Path.Combine(dir, Path.GetFileName(dir) + ".bmp");
            Directory.CreateDirectory(dir);
            using (var bmp = new Bitmap(4, 4)) bmp.Save(picture);
            ColorChangeEditor.Color_C = picture;

            object value = new ColorChangeEditor().EditValue(null, new EditorService { User = dlg => dlg.Close() }, picture);

            Assert.Equal(picture, value);
            Directory.Delete(dir, true);
        }

        // The swatch beside a colour property shows the colour, whether the grid paints it at its origin or offset.
        [Fact]
        public void ThePaintedSwatchShowsTheColour()
        {
            Color white = Palette(CommonConstants.ProductDataInfo.ColorArray.GetLength(0) - 1);
            RectangularFillColorEditor.ColorEditorColor = white;
            foreach (var bounds in new[] { new System.Drawing.Rectangle(0, 0, 20, 14), new System.Drawing.Rectangle(30, 2, 20, 14) })
                using (var canvas = new Bitmap(60, 20))
                using (var g = Graphics.FromImage(canvas))
                {
                    // Clearing to black first means a pixel the editor leaves untouched reads
                    // black.
                    g.Clear(Color.Black);
                    new RectangularFillColorEditor().PaintValue(new System.Drawing.Design.PaintValueEventArgs(null, "0", g, bounds));
                    // Both sides carry the bounds so a failure names the rectangle; pixel (X+1,
                    // Y+1) lies inside the swatch, such as (31, 3) for the offset one.
                    Assert.Equal(bounds + " " + white.ToArgb(), bounds + " " + canvas.GetPixel(bounds.X + 1, bounds.Y + 1).ToArgb());
                }
        }
    }
}
