/*
 * Implements a selectable menu entry made of an icon panel and a text label, grouped with the
 * buttons in otherMeunlist so that checking one unchecks them. Clicks on the control, panel or
 * label reach MeunButton_Click, which checks this button, applies the checked colours and images,
 * and calls RestoreState on each peer. RestoreState clears the flag and reuses the mouse-leave
 * handler to repaint the unchecked look and normal icon.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace MyControl
{
    public partial class MeunButton : UserControl
    {
        /// <summary>
        /// Normal icon, kept so the mouse-leave handler can put it back on pl_icon after a click
        /// swapped in menuIconHover.
        /// </summary>
        Image _menuIcon;

        [Category("自定义属性"), Description("控件中的Icon正常显示图片")]
        public Image menuIcon
        {
            get { return _menuIcon; }
            set
            {
                _menuIcon = value;
                pl_icon.BackgroundImage = null;
                pl_icon.BackgroundImage = value;
            }
        }

        [Category("自定义属性"), Description("控件中的Icon选中时显示图片")]
        public Image menuIconHover { get; set; }

        [Category("自定义属性"), Description("选中时的背景图片")]
        public Image checkedbgImage { get; set; }

        bool _isChecked;

        [Category("自定义属性"), Description("当前控件是否选中")]
        public bool isChecked
        {
            get { return _isChecked; }
            set
            {
                // Checking an unchecked button selects it as a click does; MeunButton_Click sets
                // the flag itself.
                if (value && !_isChecked)
                {
                    MeunButton_Click(null, null);
                }
                _isChecked = value;
            }
        }

        [Category("自定义事件"), Description("单击事件"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public event EventHandler My_ButtonClick;

        string _Lb_Text;

        [Category("自定义属性"), Description("菜单文本")]
        public string Lb_Text
        {
            // Returns the stored string, so text written straight to the public lb_Text label is
            // not seen here.
            get { return _Lb_Text; }

            set
            {
                _Lb_Text = value;
                lb_Text.Text = _Lb_Text;
            }
        }

        /// <summary>
        /// Peers unchecked when this button becomes checked; each button holds its own list, so
        /// unchecking reaches only the buttons listed here.
        /// </summary>
        public List<MeunButton> otherMeunlist = new List<MeunButton>();

        public MeunButton()
        {
            InitializeComponent();
            // Applied after InitializeComponent so these unchecked colours win over any it set.
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F1F4FA");

            lb_Text.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
        }

        private void MeunButton_MouseEnter(object sender, EventArgs e)
        {
            // Hover lightens only an unchecked button; the icon is left as it is.
            if (!isChecked)
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
                lb_Text.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
                if (this.BackgroundImage != null)
                {
                    this.BackgroundImage = null;
                }
            }
        }

        private void MeunButton_MouseLeave(object sender, EventArgs e)
        {
            if (!isChecked)
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F1F4FA");
                lb_Text.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
                if (this.BackgroundImage != null)
                {
                    this.BackgroundImage = null;
                }
                // Reassigning through the menuIcon setter puts the normal icon back over a hover
                // icon set by a click.
                if (_menuIcon != null)
                {
                    menuIcon = _menuIcon;
                }
            }
        }

        public void MeunButton_Click(object sender, EventArgs e)
        {
            // A click on the button already checked changes nothing. The flag is set on the field,
            // not through isChecked, whose setter calls back here.
            if (isChecked)
            {
                return;
            }
            _isChecked = true;
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
            lb_Text.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4789C9");

            if (checkedbgImage != null)
            {
                this.BackgroundImage = null;
                this.BackgroundImage = checkedbgImage;
            }
            if (menuIconHover != null)
            {
                pl_icon.BackgroundImage = null;
                pl_icon.BackgroundImage = menuIconHover;
            }

            if (otherMeunlist != null && otherMeunlist.Count > 0)
            {
                foreach (var meunBtn in otherMeunlist)
                {
                    meunBtn.RestoreState();
                }
            }
        }


        /// <summary>
        /// 自身选中/未选中还原成非选中状态
        /// </summary>
        public void RestoreState()
        {
            // Clearing the flag alone leaves the checked colours; the mouse-leave handler, which
            // now sees the button unchecked, repaints it.
            isChecked = false;
            MeunButton_MouseLeave(null, null);
        }
        private void MeunButton_Load(object sender, EventArgs e)
        {
            // A button checked before it is shown keeps its checked colour.
            if (!isChecked)
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F1F4FA");
            }
        }

        private void lb_Text_MouseDown(object sender, MouseEventArgs e)
        {
            // Wired to the control, panel and label. With no My_ButtonClick handler this does
            // nothing, and the Click event alone checks the button.
            if (e.Button == MouseButtons.Left)
            {
                if (My_ButtonClick != null)
                {
                    My_ButtonClick(this, e);
                    // Checking after raising the event means handlers still see the previous
                    // checked state; the Click that follows then returns early.
                    MeunButton_Click(null, null);
                }
            }
          
        }
    }
}
