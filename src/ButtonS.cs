/*
 * Wraps one button whose background image follows the mouse: Setbg02 while hovered, Setbg03 while
 * the left button is down, and Setbg01 otherwise. Its clicks are passed on as My_ButtonClick.
 */
using System;
using System.Windows.Forms;
using MyControl.Properties;
using System.ComponentModel;

namespace MyControl
{
    public partial class ButtonS : UserControl
    {
        /// <summary>
        /// Raised for each click of btn_Get; handlers receive the inner button as sender, not this
        /// control.
        /// </summary>
        [Category("自定义事件"), Description("单击事件")]
        public event EventHandler My_ButtonClick;


        public ButtonS()
        {
            InitializeComponent();
        }
        private void btn_Get_MouseEnter(object sender, EventArgs e)
        {
            btn_Get.BackgroundImage = null;
            btn_Get.BackgroundImage = Resources.Setbg02;
        }

        private void btn_Get_MouseLeave(object sender, EventArgs e)
        {
            btn_Get.BackgroundImage = null;
            btn_Get.BackgroundImage = Resources.Setbg01;
        }

        private void btn_Get_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                btn_Get.BackgroundImage = null;
                btn_Get.BackgroundImage = Resources.Setbg03;
            }
        }

        private void btn_Get_MouseUp(object sender, MouseEventArgs e)
        {
            // Release shows the normal image even if the pointer is still over the button; the
            // hover image returns only on the next enter.
            if (e.Button == MouseButtons.Left)
            {
                btn_Get.BackgroundImage = null;
                btn_Get.BackgroundImage = Resources.Setbg01;
            }
        }

        private void btn_Get_Click(object sender, EventArgs e)
        {
            if (My_ButtonClick != null)
            {
                My_ButtonClick(sender, e);
            }
        }
    }
}
