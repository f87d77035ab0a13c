/*
 * Wraps one flat, borderless 34×33 Button in a UserControl and swaps its background among
 * ReStart01 at rest, ReStart02 while hovered and after release, and ReStart03 while pressed. Hover
 * and click on the inner button are re-raised as My_MouseEnter and My_ButtonClick, and subscribers
 * receive the inner button, not this control, as sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyControl
{
    public partial class ButtonReStart : UserControl
    {
        /// <summary>
        /// Public so hosts can reach the inner button; the designer part creates it and attaches
        /// every handler below.
        /// </summary>
        public Button btn_GetTID;
        public ButtonReStart()
        {
            InitializeComponent();
        }

        #region 自定义事件
        /// <summary>
        /// 悬浮事件
        /// </summary>
        [Description("悬浮事件"), Category("自定义事件")]
        public event EventHandler My_MouseEnter;
        private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.ReStart02;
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
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.ReStart03;
        }


        private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.ReStart01;
        }


        private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
        {
            this.btn_GetTID.BackgroundImage = null;
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.ReStart02;
        }

        /// <summary>
        /// 单击事件
        /// </summary>
        [Description("单击事件"), Category("自定义事件")]
        public event EventHandler My_ButtonClick;
        /// <summary>
        /// Forwards the inner button's click to My_ButtonClick only when a subscriber exists.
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
