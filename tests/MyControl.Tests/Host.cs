using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyControl.Tests
{
    /// <summary>
    /// Places controls on a shown Form as a host does, and raises the mouse input a user would.
    /// </summary>
    internal static class Host
    {
        private static readonly ResourceManager Images = new ResourceManager("MyControl.Properties.Resources", typeof(AntBox).Assembly);

        public static readonly MouseEventArgs LeftButton = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        public static Form Place(params Control[] controls)
        {
            var form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            return form;
        }

        /// <summary>Calls a protected On… method of the control, which raises its event.</summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            control.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>The placeholder images are flat greys, so one pixel tells which one is shown.</summary>
        public static void AssertImage(string name, Image shown)
        {
            Assert.NotNull(shown);
            Assert.Equal(((Bitmap)Images.GetObject(name)).GetPixel(0, 0), ((Bitmap)shown).GetPixel(0, 0));
        }

        /// <summary>
        /// Moves the pointer onto the target, presses and releases the left button and leaves,
        /// checking the image shown after each step.
        /// </summary>
        public static void AssertPointerImages(Control target, Func<Image> shown, string idle, string hover, string pressed, string released)
        {
            AssertImage(idle, shown());
            Raise(target, "OnMouseEnter", EventArgs.Empty);
            AssertImage(hover, shown());
            Raise(target, "OnMouseDown", LeftButton);
            AssertImage(pressed, shown());
            Raise(target, "OnMouseUp", LeftButton);
            AssertImage(released, shown());
            Raise(target, "OnMouseLeave", EventArgs.Empty);
            AssertImage(idle, shown());
        }
    }
}
