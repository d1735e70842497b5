using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // Issue 45: the designer's grid values read as their plain texts, not as the resource keys they
    // come from, and a text cut to its limit says that limit.
    public class ResourceTextsTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // A grid edit as the user makes it, with the message boxes it raises answered (DialogDriver.Run).
        class Edit
        {
            public System.Action Act;
            void Go(object sender, EventArgs e) { Act(); }
        }

        // Screen > New, then the Draw menu's tool and a drag on the screen; the grid shows the drawn object.
        static object Draw(ScreenMDI mdi, string pstrTool)
        {
            mdi.Show();
            DialogDriver.Run(mdi, "msmiNew_Click");
            Form form = mdi.MdiChildren[0];
            DialogDriver.Run(mdi, pstrTool);
            foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? 40 : 160, 0) });
            return DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject;
        }

        [Fact]
        public void ADrawnRectanglesGridReadsNoFlashAndTheLanguageTag()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var props = Assert.IsType<RectangularShapeProperties>(Draw(mdi, "msmiRectangle_Click"));
                Assert.Equal("No Flash", props.Flashs);
                Assert.Equal("Language", props.InterlockTagName);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void A160CharacterMultilingualTextIsCutTo150AndItsWarningSaysSo()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var props = Assert.IsType<TextWizardProperties>(Draw(mdi, "msmiMultilingual_Click"));
                var shown = DialogDriver.Run(new Edit { Act = () => props.Text = new string('A', 160) }, "Go");
                Assert.Equal(150, props.Text.Length);
                Assert.Contains("150", Assert.Single(shown));
            }
            finally { mdi.Close(); }
        }
    }
}
