/*
 * Collapses a band of a form with ShrinkArea and checks which controls hide or move and how the
 * form's height follows, then expands the band again.
 */
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using Xunit;

namespace Tests
{
    public class ShrinkAreaTests
    {
        [Fact]
        public void CollapsingHidesTheBandAndMovesTheRowsBelowUp()
        {
            var form = new Form { Size = new Size(300, 400) };
            var above = new Label { Location = new Point(0, 10) };
            var inBand = new Label { Location = new Point(0, 120) };
            var below = new Button { Location = new Point(0, 200) };
            form.Controls.AddRange(new Control[] { above, inBand, below });
            var area = new ShrinkArea(form, 100, 160);

            area.Toggle();

            Assert.False(area.Expanded);
            Assert.False(inBand.Visible);
            Assert.Equal(10, above.Top);
            // The band runs from 100 to 160, so it is 60 high: the button at 200 rises to 140, the
            // 400-high form drops to 340, and the label at 10 stays.
            Assert.Equal(140, below.Top);
            Assert.Equal(340, form.Size.Height);

            area.Expanded = true;
            Assert.Equal(200, below.Top);
            Assert.Equal(400, form.Size.Height);
        }
    }
}
