/*
 * Wraps one flat, borderless Button in a UserControl and drives its look by swapping the button's
 * background among three resource images: CloseConn01 at rest, CloseConn02 while hovered or after
 * release, and CloseConn03 while pressed. Hover and click on the inner button are re-raised as
 * My_MouseEnter and My_ButtonClick, and handlers receive the inner button, not this control, as
 * sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyControl
{
    public partial class ButtonCloseConn : UserControl
    {
        /// <summary>
        /// Public so the host can reach the inner button directly; the designer part creates it and
        /// attaches all five handlers below to it.
        /// </summary>
        public Button btn_GetTID;
        public ButtonCloseConn()
        {
            InitializeComponent();
        }

        #region 自定义事件
        /// <summary>
        /// 悬浮事件
        /// </summary>
        [Description("悬浮事件"), Category("自定义事件")]
        public event EventHandler My_MouseEnter;
        /// <summary>
        /// Shows the hover image, then forwards the enter to My_MouseEnter only when a handler is
        /// attached.
        /// </summary>
        private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
        {
            this.btn_GetTID.BackgroundImage =   global::MyControl.Properties.Resources.CloseConn02;
            if (My_MouseEnter != null)
            {
                My_MouseEnter(sender, e);
            }
        }


        /// <summary>
        /// Reacts to any mouse button, since MouseButtons is not checked here.
        /// </summary>
        private void btn_GetEPC_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.CloseConn03;
        }


        private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.CloseConn01;
        }


        private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.CloseConn02;
        }

        /// <summary>
        /// 单击事件
        /// </summary>
        [Description("单击事件"), Category("自定义事件")]
        public event EventHandler My_ButtonClick;
        private void btn_GetTID_Click(object sender, EventArgs e)
        {
            if (My_ButtonClick != null)
            {
                My_ButtonClick(sender, e);
            }
        }

        #endregion
    }
}
