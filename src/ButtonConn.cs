/*
 * Renders a text button by painting the UserControl's own background with ConnRead01 at rest,
 * ConnRead02 on hover or after release, and ConnRead03 while pressed, with the caption shown in
 * label1. The control and label1 share the same four mouse handlers, so pointing at or pressing
 * either one changes the image. No click event is exposed.
 */
using System;
using System.Windows.Forms;

namespace MyControl
{
    public partial class ButtonConn : UserControl
    {
        public ButtonConn()
        {
            InitializeComponent();
        } 

        /// <summary>
        /// Proxies label1.Text, so reading or writing it changes the caption that is shown.
        /// </summary>
        public string myText
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }

        #region 自定义事件
        private void btn_Get_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = null;
            this.BackgroundImage = global::MyControl.Properties.Resources.ConnRead02;
        }

        private void btn_Get_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = null;
            this.BackgroundImage = global::MyControl.Properties.Resources.ConnRead01;
        }

        /// <summary>
        /// Only the left button switches to the pressed image; other buttons leave the current
        /// image as it is.
        /// </summary>
        private void btn_Get_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.BackgroundImage = null;
                this.BackgroundImage = global::MyControl.Properties.Resources.ConnRead03;
            }
        }

        private void btn_Get_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.BackgroundImage = null;
                this.BackgroundImage = global::MyControl.Properties.Resources.ConnRead02;
            }
        }

        #endregion
    }
}
