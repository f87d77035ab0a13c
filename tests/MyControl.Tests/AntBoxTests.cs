/*
 * Checks the AntBox power box: plus and minus clicks, limits, empty or unreadable text, the change
 * event, and the rounded-rectangle path helper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace MyControl.Tests
{
    public class AntBoxTests
    {
        [Fact]
        public void PlusAndMinusStepByOneAndHoldAtTheLimits()
        {
            // With limits 29 to 31, the first plus press lands on 31. A second press stays at 31
            // but still raises My_TextChanged once, with "31".
            var antBox = new AntBox { minPower = 29, maxPower = 31 };
            using (Host.Place(antBox))
            {
                var values = new List<string>();
                antBox.My_TextChanged += (s, e) => values.Add(antBox.lb_antPower.Text);
                Control plus = antBox.Controls["pl_add"], minus = antBox.Controls["pl_j"];

                Host.Raise(plus, "OnClick", EventArgs.Empty);
                Assert.Equal("31", antBox.lb_antPower.Text);
                // The list is cleared so that only the event from the press at the limit is
                // counted.
                values.Clear();
                Host.Raise(plus, "OnClick", EventArgs.Empty);
                Assert.Equal("31", antBox.lb_antPower.Text);
                Assert.Equal(new[] { "31" }, values);

                // Two minus presses go 31 to 30 to 29. A third stays at 29 and reports "29" once.
                Host.Raise(minus, "OnClick", EventArgs.Empty);
                Host.Raise(minus, "OnClick", EventArgs.Empty);
                Assert.Equal("29", antBox.lb_antPower.Text);
                values.Clear();
                Host.Raise(minus, "OnClick", EventArgs.Empty);
                Assert.Equal("29", antBox.lb_antPower.Text);
                Assert.Equal(new[] { "29" }, values);
            }
        }

        [Fact]
        public void PlusAndMinusOnAnEmptyOrUnreadableBoxCountFromZero()
        {
            var antBox = new AntBox();
            using (Host.Place(antBox))
            {
                // Empty text counts from zero, so plus gives "1". Unreadable text counts from zero
                // too, and the test expects minus to give "0", not "-1".
                antBox.lb_antPower.Text = "";
                Host.Raise(antBox.Controls["pl_add"], "OnClick", EventArgs.Empty);
                Assert.Equal("1", antBox.lb_antPower.Text);

                antBox.lb_antPower.Text = "abc";
                Host.Raise(antBox.Controls["pl_j"], "OnClick", EventArgs.Empty);
                Assert.Equal("0", antBox.lb_antPower.Text);
            }
        }

        [Fact]
        public void TypedValueRaisesMyTextChanged()
        {
            var antBox = new AntBox();
            using (Host.Place(antBox))
            {
                object sender = null;
                antBox.My_TextChanged += (s, e) => sender = s;
                antBox.lb_antPower.Text = "12";
                // The sender is the inner label, not the AntBox.
                Assert.Same(antBox.lb_antPower, sender);
            }
        }

        [Fact]
        public void DrawRoundRectSpansFromXAndYToWidthAndHeight()
        {
            // The bounds end at 40 and 30, so the third and fourth arguments are the right and
            // bottom edges, not a size.
            var bounds = AntBox.DrawRoundRect(5, 7, 40, 30, 10).GetBounds();
            Assert.Equal(5f, bounds.Left, 3);
            Assert.Equal(7f, bounds.Top, 3);
            Assert.Equal(40f, bounds.Right, 3);
            Assert.Equal(30f, bounds.Bottom, 3);
        }
    }
}
