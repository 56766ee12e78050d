/*
 * Tests the seating plan form by building it in code with a new label, then checking band seat
 * counts, seat images, legend labels, click selection and hover tooltips. Images are compared by
 * the colour of a single pixel, not pixel by pixel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AlvaRa
{
    public class SeatingPlanTests
    {
        /// <summary>
        /// Reads the pixel at (20, 19), so any image compared must be a Bitmap at least 21 by 20
        /// pixels, or the cast or GetPixel throws.
        /// </summary>
        private static Color Middle(Image image)
        {
            return ((Bitmap)image).GetPixel(20, 19);
        }

        [Fact]
        public void OpeningThePlanFillsEveryBandAndShowsTheLegend()
        {
            seatingPlan plan = new seatingPlan(new Label());

            Assert.Equal(60, plan.bandAleft.Controls.Count);
            Assert.Equal(60, plan.bandAright.Controls.Count);
            Assert.Equal(63, plan.bandB.Controls.Count);
            Assert.Equal(36, plan.bandCleft.Controls.Count);
            Assert.Equal(36, plan.bandCmiddle.Controls.Count);
            Assert.Equal(36, plan.bandCright.Controls.Count);
            Assert.Equal(18, plan.bandBmiddle.Controls.Count);
            // Relative file names load from the working directory, so the seat images must sit
            // beside the test binaries.
            Assert.Equal(Middle(Image.FromFile("seatAband.png")), Middle(plan.bandAright.Controls[0].BackgroundImage));
            Assert.Equal(Middle(Image.FromFile("seatBband.png")), Middle(plan.bandBmiddle.Controls[0].BackgroundImage));
            Assert.Equal(Middle(Image.FromFile("seatCband.png")), Middle(plan.bandCright.Controls[0].BackgroundImage));

            Control legend = plan.Controls["seatingPanel"];
            // The expected texts follow the legend panel's Controls order, so reordering its
            // labels fails this check.
            Assert.Equal(new[] { "label1", "+£20", "+£10", "FREE" }, legend.Controls.Cast<Control>().Select(label => label.Text));
        }

        [Fact]
        public void ClickingASeatShowsItSelected()
        {
            seatingPlan plan = new seatingPlan(new Label());
            Control seat = plan.bandB.Controls[62];

            // OnClick is protected, so reflection calls it to raise the seat's Click event without
            // any real mouse input.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(seat, new object[] { EventArgs.Empty });

            Assert.Equal(Middle(Image.FromFile("seatSelected.png")), Middle(seat.BackgroundImage));
        }

        [Fact]
        public void HoveringASeatNamesItsBand()
        {
            seatingPlan plan = new seatingPlan(new Label());
            PictureBox seat = (PictureBox)plan.bandAleft.Controls[0];
            ToolTip tip = new ToolTip();

            // Calls the hover handler directly with band "A", which should set the tooltip text to
            // "Band A".
            plan.HoverSeatEvent("A", seat, tip);

            Assert.Equal("Band A", tip.GetToolTip(seat));
        }
    }
}
