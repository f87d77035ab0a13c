/*
 * Renders a captioned button by painting the UserControl's own background with QueryD01 at rest,
 * QueryD02 on hover or after release, and QueryD03 while pressed, with the caption in label1. The
 * control and label1 share one set of mouse and click handlers, so pointing at or clicking either
 * one changes the image and raises My_ButtonClick.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyControl
{
    public partial class ButtonQuery : UserControl
    {
        public ButtonQuery()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Reads and writes label1.Text, the caption drawn over the image.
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
       
        /// <summary>
        /// 单击事件
        /// </summary>
        [Description("单击事件"), Category("自定义事件")]
        public event EventHandler My_ButtonClick;

        private void btn_Get_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = null;
            this.BackgroundImage = global::MyControl.Properties.Resources.QueryD02;
        }

        private void btn_Get_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = null;
            this.BackgroundImage = global::MyControl.Properties.Resources.QueryD01;
        }

        /// <summary>
        /// Only the left mouse button shows the pressed image; MouseUp below applies the same check
        /// before restoring the hover image.
        /// </summary>
        private void btn_Get_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.BackgroundImage = null;
                this.BackgroundImage = global::MyControl.Properties.Resources.QueryD03;
            }
        }

        private void btn_Get_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.BackgroundImage = null;
                this.BackgroundImage = global::MyControl.Properties.Resources.QueryD02;
            }
        }

        /// <summary>
        /// Wired to both label1.Click and this control's Click, so sender is whichever of the two
        /// was clicked.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            if (My_ButtonClick != null)
            {
                My_ButtonClick(sender, e);
            }
        }

        #endregion
    }
}
