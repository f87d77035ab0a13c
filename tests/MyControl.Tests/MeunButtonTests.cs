/*
 * Checks a group of menu buttons that act as one selection. Group builds buttons that know each
 * other, and AssertChecked and AssertRestored describe the two looks a button can have. The tests
 * select through clicks on the label or icon, a left mouse press, or the isChecked setter, and
 * check hover colours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MyControl.Tests
{
    public class MeunButtonTests
    {
        /// <summary>
        /// Each button gets its own blank bitmaps so that Assert.Same can tell the images apart by
        /// reference. Each button is also given every other button in the group, but never itself.
        /// </summary>
        private static MeunButton[] Group(int count)
        {
            var buttons = new MeunButton[count];
            for (int i = 0; i < count; i++)
            {
                buttons[i] = new MeunButton { Lb_Text = "Menu " + i, menuIcon = new Bitmap(24, 24), menuIconHover = new Bitmap(24, 24), checkedbgImage = new Bitmap(160, 40) };
            }
            foreach (var button in buttons)
            {
                button.otherMeunlist = new List<MeunButton>(Array.FindAll(buttons, other => other != button));
            }
            return buttons;
        }

        /// <summary>
        /// A checked button has a white background, blue text, the checked background image and the
        /// hover icon.
        /// </summary>
        private static void AssertChecked(MeunButton button)
        {
            Assert.True(button.isChecked);
            Assert.Equal(Color.White.ToArgb(), button.BackColor.ToArgb());
            Assert.Equal(ColorTranslator.FromHtml("#4789C9").ToArgb(), button.lb_Text.ForeColor.ToArgb());
            Assert.Same(button.checkedbgImage, button.BackgroundImage);
            Assert.Same(button.menuIconHover, button.Controls["pl_icon"].BackgroundImage);
        }

        /// <summary>
        /// A restored button has a pale background, grey text, no background image and its normal
        /// icon.
        /// </summary>
        private static void AssertRestored(MeunButton button)
        {
            Assert.False(button.isChecked);
            Assert.Equal(ColorTranslator.FromHtml("#F1F4FA").ToArgb(), button.BackColor.ToArgb());
            Assert.Equal(ColorTranslator.FromHtml("#666666").ToArgb(), button.lb_Text.ForeColor.ToArgb());
            Assert.Null(button.BackgroundImage);
            Assert.Same(button.menuIcon, button.Controls["pl_icon"].BackgroundImage);
        }

        [Fact]
        public void AClickChecksTheButtonAndRestoresTheOthers()
        {
            var buttons = Group(3);
            using (Host.Place(buttons))
            {
                Assert.Equal("Menu 1", buttons[1].lb_Text.Text);
                // Selection works from the label here and from the icon panel below. Selecting the
                // second button restores both others.
                Host.Raise(buttons[0].lb_Text, "OnClick", EventArgs.Empty);
                AssertChecked(buttons[0]);
                Host.Raise(buttons[1].Controls["pl_icon"], "OnClick", EventArgs.Empty);
                AssertChecked(buttons[1]);
                AssertRestored(buttons[0]);
                AssertRestored(buttons[2]);
            }
        }

        [Fact]
        public void SettingIsCheckedSelectsTheButtonAsAClickDoes()
        {
            // As a host's InitializeComponent does, before the buttons are shown and loaded.
            var buttons = Group(2);
            // The click and the setter run before the buttons are placed on a form. After placing,
            // only the last choice, button 1, is checked.
            Host.Raise(buttons[0], "OnClick", EventArgs.Empty);
            buttons[1].isChecked = true;
            using (Host.Place(buttons))
            {
                AssertChecked(buttons[1]);
                AssertRestored(buttons[0]);
            }
        }

        [Fact]
        public void ALeftPressRaisesMyButtonClickWithTheMeunButton()
        {
            var buttons = Group(2);
            using (Host.Place(buttons))
            {
                object sender = null;
                buttons[0].My_ButtonClick += (s, e) => sender = s;
                // A right press is ignored. A left press raises My_ButtonClick with the MeunButton
                // itself as the sender, not the label, and also checks it.
                Host.Raise(buttons[0].lb_Text, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Null(sender);
                Host.Raise(buttons[0].lb_Text, "OnMouseDown", Host.LeftButton);
                Assert.Same(buttons[0], sender);
                AssertChecked(buttons[0]);
            }
        }

        [Fact]
        public void HoverTurnsOnlyAnUncheckedButtonWhite()
        {
            var buttons = Group(2);
            using (Host.Place(buttons))
            {
                // Leaving a checked button keeps its checked look. Hovering an unchecked button
                // turns it white, and leaving restores its normal look.
                Host.Raise(buttons[0], "OnClick", EventArgs.Empty);
                Host.Raise(buttons[0], "OnMouseLeave", EventArgs.Empty);
                AssertChecked(buttons[0]);
                Host.Raise(buttons[1], "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(Color.White.ToArgb(), buttons[1].BackColor.ToArgb());
                Host.Raise(buttons[1], "OnMouseLeave", EventArgs.Empty);
                AssertRestored(buttons[1]);
            }
        }
    }
}
