using System;
using System.Windows.Forms;
using Xunit;

namespace MyControl.Tests
{
    public class ImageButtonTests
    {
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
                Assert.Equal(buttonG.ClientSize, buttonG.btn_Get.Size);

                Host.AssertImage("GetBg01", buttonG.btn_Get.BackgroundImage);
                Host.Raise(buttonG.btn_Get, "OnMouseEnter", EventArgs.Empty);
                Host.AssertImage("Getbg", buttonG.btn_Get.BackgroundImage);
                Assert.Equal(1, entered);
                Host.Raise(buttonG.btn_Get, "OnMouseDown", RightButton);
                Host.AssertImage("Getbg", buttonG.btn_Get.BackgroundImage);
                Host.Raise(buttonG.btn_Get, "OnMouseDown", Host.LeftButton);
                Host.AssertImage("Getbg03", buttonG.btn_Get.BackgroundImage);
                Host.Raise(buttonG.btn_Get, "OnMouseUp", Host.LeftButton);
                Host.AssertImage("Getbg", buttonG.btn_Get.BackgroundImage);
                Host.Raise(buttonG.btn_Get, "OnMouseLeave", EventArgs.Empty);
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
                Host.Raise(buttonS.btn_Get, "OnMouseEnter", EventArgs.Empty);
                Host.AssertImage("Setbg02", buttonS.btn_Get.BackgroundImage);
                Host.Raise(buttonS.btn_Get, "OnMouseDown", Host.LeftButton);
                Host.AssertImage("Setbg03", buttonS.btn_Get.BackgroundImage);
                Host.Raise(buttonS.btn_Get, "OnMouseUp", Host.LeftButton);
                Host.AssertImage("Setbg01", buttonS.btn_Get.BackgroundImage);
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
                Host.AssertImage("ConnRead01", buttonConn.BackgroundImage);
                Host.Raise(label, "OnMouseEnter", EventArgs.Empty);
                Host.AssertImage("ConnRead02", buttonConn.BackgroundImage);
                Host.Raise(buttonConn, "OnMouseDown", RightButton);
                Host.AssertImage("ConnRead02", buttonConn.BackgroundImage);
                Host.Raise(buttonConn, "OnMouseDown", Host.LeftButton);
                Host.AssertImage("ConnRead03", buttonConn.BackgroundImage);
                Host.Raise(buttonConn, "OnMouseUp", Host.LeftButton);
                Host.AssertImage("ConnRead02", buttonConn.BackgroundImage);
                Host.Raise(buttonConn, "OnMouseLeave", EventArgs.Empty);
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
                Host.Raise(label, "OnClick", EventArgs.Empty);
                Assert.Same(label, sender);
                Host.Raise(buttonQuery, "OnClick", EventArgs.Empty);
                Assert.Same(buttonQuery, sender);

                Host.AssertImage("QueryD01", buttonQuery.BackgroundImage);
                Host.Raise(buttonQuery, "OnMouseEnter", EventArgs.Empty);
                Host.AssertImage("QueryD02", buttonQuery.BackgroundImage);
                Host.Raise(label, "OnMouseDown", Host.LeftButton);
                Host.AssertImage("QueryD03", buttonQuery.BackgroundImage);
                Host.Raise(label, "OnMouseUp", Host.LeftButton);
                Host.AssertImage("QueryD02", buttonQuery.BackgroundImage);
                Host.Raise(label, "OnMouseLeave", EventArgs.Empty);
                Host.AssertImage("QueryD01", buttonQuery.BackgroundImage);
            }
        }
    }
}
