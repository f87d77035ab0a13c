/*
 * Checks the four image buttons: which resource image each shows for idle, hover, pressed and
 * released, their text, and which part of each control raises its events.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MyControl.Tests
{
    public class ImageButtonTests
    {
        /// <summary>
        /// A right press is used to show that only the left button switches to the pressed image.
        /// </summary>
        private static readonly MouseEventArgs RightButton = new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0);

        [Fact]
        public void ButtonGShowsItsTextAndImagesAndRaisesItsEvents()
        {
            var buttonG = new ButtonG { myText = "Get" };
            using (Host.Place(buttonG))
            {
                var entered = 0;
                var clicked = 0;
                buttonG.My_ButtonEnter += (s, e) => entered++;
                buttonG.My_ButtonClick += (s, e) => clicked++;
                Assert.Equal("Get", buttonG.btn_Get.Text);
                // The inner button fills the whole client area, so any click on the control lands
                // on it.
                Assert.Equal(buttonG.ClientSize, buttonG.btn_Get.Size);

                // The resource names differ in case ("GetBg01" and "Getbg") and are used exactly
                // as they appear. Release shows the hover image again.
                Host.AssertPointerImages(buttonG.btn_Get, () => buttonG.btn_Get.BackgroundImage, "GetBg01", "Getbg", "Getbg03", "Getbg");
                Assert.Equal(1, entered);
                // After the pointer has left, a right press leaves the idle image in place.
                Host.Raise(buttonG.btn_Get, "OnMouseDown", RightButton);
                Host.AssertImage("GetBg01", buttonG.btn_Get.BackgroundImage);
                buttonG.btn_Get.PerformClick();
                Assert.Equal(1, clicked);
            }
        }

        [Fact]
        public void ButtonSShowsItsImagesAndRaisesMyButtonClick()
        {
            var buttonS = new ButtonS();
            using (Host.Place(buttonS))
            {
                var clicked = 0;
                buttonS.My_ButtonClick += (s, e) => clicked++;
                // Unlike ButtonG, release here goes back to the idle image "Setbg01" rather than
                // the hover one.
                Host.AssertPointerImages(buttonS.btn_Get, () => buttonS.btn_Get.BackgroundImage, "Setbg01", "Setbg02", "Setbg03", "Setbg01");
                buttonS.btn_Get.PerformClick();
                Assert.Equal(1, clicked);
            }
        }

        [Fact]
        public void ButtonConnShowsItsTextAndSwapsImagesOverTheControlAndItsLabel()
        {
            var buttonConn = new ButtonConn { myText = "Connect" };
            using (Host.Place(buttonConn))
            {
                var label = buttonConn.Controls["label1"];
                Assert.Equal("Connect", label.Text);
                // The pointer is run over the control and then over its label. Both must change
                // the control's own BackgroundImage, because the label covers part of it.
                Host.AssertPointerImages(buttonConn, () => buttonConn.BackgroundImage, "ConnRead01", "ConnRead02", "ConnRead03", "ConnRead02");
                Host.AssertPointerImages(label, () => buttonConn.BackgroundImage, "ConnRead01", "ConnRead02", "ConnRead03", "ConnRead02");
                Host.Raise(buttonConn, "OnMouseDown", RightButton);
                Host.AssertImage("ConnRead01", buttonConn.BackgroundImage);
            }
        }

        [Fact]
        public void ButtonQueryRaisesMyButtonClickFromItsLabelAndBody()
        {
            var buttonQuery = new ButtonQuery { myText = "Query" };
            using (Host.Place(buttonQuery))
            {
                var label = buttonQuery.Controls["label1"];
                object sender = null;
                buttonQuery.My_ButtonClick += (s, e) => sender = s;
                Assert.Equal("Query", label.Text);
                // The sender is whichever part was clicked: first the label, then the control
                // itself.
                Host.Raise(label, "OnClick", EventArgs.Empty);
                Assert.Same(label, sender);
                Host.Raise(buttonQuery, "OnClick", EventArgs.Empty);
                Assert.Same(buttonQuery, sender);

                Host.AssertPointerImages(buttonQuery, () => buttonQuery.BackgroundImage, "QueryD01", "QueryD02", "QueryD03", "QueryD02");
                Host.AssertPointerImages(label, () => buttonQuery.BackgroundImage, "QueryD01", "QueryD02", "QueryD03", "QueryD02");
            }
        }
    }
}
