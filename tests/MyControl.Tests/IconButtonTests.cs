/*
 * Runs one theory over all ten icon buttons. For each, it checks that the inner button's
 * background image follows the pointer, that My_MouseEnter fires once and that My_ButtonClick
 * arrives with the inner button as its sender.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace MyControl.Tests
{
    public class IconButtonTests
    {
        /// <summary>
        /// Each row pairs a control type with the prefix of its image resources, such as "Stop01"
        /// to "Stop03".
        /// </summary>
        public static IEnumerable<object[]> IconButtons()
        {
            yield return new object[] { typeof(ButtonGetEPC), "GetEPC" };
            yield return new object[] { typeof(ButtonCloseConn), "CloseConn" };
            yield return new object[] { typeof(ButtonList), "List" };
            yield return new object[] { typeof(ButtonReStart), "ReStart" };
            yield return new object[] { typeof(ButtonStop), "Stop" };
            yield return new object[] { typeof(ButtonGetTID), "GetTID" };
            yield return new object[] { typeof(ButtonGetGlobal), "GetGlobal" };
            yield return new object[] { typeof(ButtonWEPC), "WEPC" };
            yield return new object[] { typeof(ButtonWUserData), "WUserData" };
            yield return new object[] { typeof(ButtonWGlobal), "WGlobal" };
        }

        [Theory]
        [MemberData(nameof(IconButtons))]
        public void ImagesFollowThePointerAndEventsReachTheHost(Type type, string images)
        {
            var control = (UserControl)Activator.CreateInstance(type);
            using (Host.Place(control))
            {
                // Each icon control is expected to hold its Button as its first child.
                var button = (Button)control.Controls[0];
                var entered = 0;
                object clickSender = null;
                // The types share no base type that declares these events, so each event is looked
                // up by name and subscribed through reflection.
                type.GetEvent("My_MouseEnter").AddEventHandler(control, new EventHandler((s, e) => entered++));
                type.GetEvent("My_ButtonClick").AddEventHandler(control, new EventHandler((s, e) => clickSender = s));

                // Idle shows 01, hover 02 and pressed 03. Release goes back to 02 because the
                // pointer is still over the button.
                Host.AssertPointerImages(button, () => button.BackgroundImage, images + "01", images + "02", images + "03", images + "02");
                Assert.Equal(1, entered);
                button.PerformClick();
                // The sender is the inner Button, not the UserControl that exposes the event.
                Assert.Same(button, clickSender);
            }
        }
    }
}
