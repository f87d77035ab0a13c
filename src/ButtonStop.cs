/*
 * Wraps one flat, borderless 34×33 Button in a UserControl and swaps its background among Stop01
 * at rest, Stop02 while hovered and after release, and Stop03 while pressed. The inner button's
 * hover and click are re-raised as My_MouseEnter and My_ButtonClick, and subscribers receive that
 * inner button, not this control, as sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyControl
{
    public partial class ButtonStop : UserControl
    {
        /// <summary>
        /// Public so hosts can reach the inner button; the designer part creates it and attaches
        /// every handler below.
        /// </summary>
        public Button btn_GetTID;
        public ButtonStop()
        {
            InitializeComponent();
        }

        #region 自定义事件
        /// <summary>
        /// 单击事件
        /// </summary>
        [Description("单击事件"), Category("自定义事件")]
        public event EventHandler My_ButtonClick;

        /// <summary>
        /// 悬浮事件
        /// </summary>
        [Description("悬浮事件"), Category("自定义事件")]
        public event EventHandler My_MouseEnter;
        private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.Stop02;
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
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.Stop03;
        }


        private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.Stop01;
        }


        private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.Stop02;
        }

        /// <summary>
        /// Raises My_ButtonClick only if a handler is attached, passing the inner button as sender.
        /// </summary>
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
