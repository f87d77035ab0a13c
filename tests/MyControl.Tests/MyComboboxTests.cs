/*
 * Checks the MyCombobox wrapper: its item and index properties, the events it passes on from its
 * inner combobox, how its divider moves on resize, and the item painting done by CustomCombobox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MyControl.Tests
{
    public class MyComboboxTests
    {
        [Fact]
        public void MyItemsSetsAndReturnsTheItemsAndNullWhenEmpty()
        {
            var combobox = new MyCombobox();
            using (Host.Place(combobox))
            {
                combobox.myItems = new[] { "TCP", "Serial" };
                Assert.Equal(new[] { "TCP", "Serial" }, combobox.myItems);
                // Setting null clears the items, and the getter then returns null rather than an
                // empty array.
                combobox.myItems = null;
                Assert.Null(combobox.myItems);
            }
        }

        [Fact]
        public void MySelectIndexSelectsAndRaisesMySelectedIndexChanged()
        {
            var combobox = new MyCombobox { myItems = new[] { "TCP", "Serial" } };
            using (Host.Place(combobox))
            {
                object sender = null;
                combobox.My_SelectedIndexChanged += (s, e) => sender = s;
                // The sender is the MyCombobox, not the inner combobox_1.
                combobox.mySelectIndex = 1;
                Assert.Equal("Serial", combobox.combobox_1.SelectedItem);
                Assert.Equal(1, combobox.mySelectIndex);
                Assert.Same(combobox, sender);
            }
        }

        [Fact]
        public void OpeningTheListRaisesMyDropDown()
        {
            var combobox = new MyCombobox { myItems = new[] { "TCP" } };
            using (Host.Place(combobox))
            {
                object sender = null;
                combobox.My_DropDown += (s, e) => sender = s;
                // Opening the list needs a window handle, which the shown host form provides.
                combobox.combobox_1.DroppedDown = true;
                Assert.Same(combobox, sender);
            }
        }

        [Fact]
        public void ResizeKeepsTheDividerTwentyPixelsFromTheRightEdge()
        {
            var combobox = new MyCombobox();
            using (Host.Place(combobox))
            {
                var divider = combobox.Controls["panel2"];
                // The divider sits at width minus 20, so 200 gives 180. A width of 12 would give
                // -8, but it is held at 0.
                combobox.Width = 200;
                Assert.Equal(180, divider.Left);
                combobox.Width = 12;
                Assert.Equal(0, divider.Left);
            }
        }

        [Fact]
        public void CustomComboboxPaintsTheItemText()
        {
            var combobox = new MyCombobox { myItems = new[] { "Serial" } };
            using (Host.Place(combobox))
            using (var bitmap = new Bitmap(100, 20))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                var bounds = new Rectangle(0, 0, 100, 20);
                // DrawBackground fills the whole bitmap with the white back colour, so any dark
                // pixel must come from drawn text. Index -1 draws none.
                Host.Raise(combobox.combobox_1, "OnDrawItem", new DrawItemEventArgs(graphics, combobox.Font, bounds, -1, DrawItemState.None, Color.Black, Color.White));
                Assert.Equal(0, DarkPixels(bitmap));
                // Index 0 draws "Serial" in black, which leaves more than ten dark pixels.
                Host.Raise(combobox.combobox_1, "OnDrawItem", new DrawItemEventArgs(graphics, combobox.Font, bounds, 0, DrawItemState.None, Color.Black, Color.White));
                Assert.True(DarkPixels(bitmap) > 10);
            }
        }

        /// <summary>
        /// A pixel counts as dark when its HSL brightness is below 0.5.
        /// </summary>
        private static int DarkPixels(Bitmap bitmap)
        {
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                        count++;
            return count;
        }
    }
}
