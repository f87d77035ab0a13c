/*
 * Five near-identical user controls, each wrapping one borderless flat button that swaps between
 * three background images from the project resources as the pointer moves over it. Every control
 * is 34×33 and holds a single button of the same size at the origin, so the button covers the
 * whole control. The entered, pressed, left and released events pick the image: 01 for idle, 02
 * for hover and after release, 03 for pressed. Each control re-raises the button's Click and
 * MouseEnter to its own subscribers as My_ButtonClick and My_MouseEnter; no other button event is
 * forwarded.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion
namespace MyControl
{
    /// <summary>
    /// Uses the GetTID01/02/03 images, and is the only one of the five that also sets a font on the
    /// inner button and an image layout on the control itself.
    /// </summary>
    public class ButtonGetTID : UserControl
    {
        /// <summary>
        /// Only Dispose reads this container, and it disposes it only when it is non-null.
        /// </summary>
        private IContainer components = null;

        #region
        /// <summary>
        /// Public so a host form can reach the inner button directly; all five controls use this
        /// same field name.
        /// </summary>
        public Button btn_GetTID;
        #endregion

        #region
        public ButtonGetTID()
        {
            InitializeComponent();
        }
        #endregion

        #region
        /// <summary>
        /// The two attributes place this event under a custom category in the designer's property
        /// grid; the same pair marks My_ButtonClick.
        /// </summary>
        [Description("悬浮事件")]
        [Category("自定义事件")]
        public event EventHandler My_MouseEnter;
        /// <summary>
        /// Shows the hover image and then forwards the event. The sender passed on is the inner
        /// button, not this user control, so a subscriber that casts sender gets a Button. Nothing
        /// is raised if no handler is attached.
        /// </summary>
        private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.GetTID02;
            if(My_MouseEnter != null)
                My_MouseEnter(sender,e);
        }
        /// <summary>
        /// The pressed image stays until MouseUp or MouseLeave replaces it.
        /// </summary>
        private void btn_GetEPC_MouseDown(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.GetTID03;
        }
        /// <summary>
        /// Only this handler brings back the idle image 01. The handlers after a press all use 02,
        /// so 01 returns only once the pointer leaves.
        /// </summary>
        private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.GetTID01;
        }
        /// <summary>
        /// Goes back to the hover image 02, not the idle one, because the release is treated as the
        /// pointer still resting over the button.
        /// </summary>
        private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.GetTID02;
        }
        #endregion

        #region
        [Description("单击事件")]
        [Category("自定义事件")]
        public event EventHandler My_ButtonClick;
        /// <summary>
        /// Forwards a completed click unchanged, with the inner button as sender. An unsubscribed
        /// event is skipped.
        /// </summary>
        private void btn_GetTID_Click(object sender, EventArgs e)
        {
            if(My_ButtonClick != null)
                My_ButtonClick(sender,e);
        }
        #endregion

        #region
        /// <summary>
        /// When disposing is true, the optional container is released first. The base call then
        /// runs in every case, and it disposes the child button along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the button between SuspendLayout and ResumeLayout(false), so no layout pass runs
        /// partway through setup. The zero border and transparent mouse-over and mouse-down colours
        /// make the background image the only visible sign of state. The handlers are attached
        /// here, so no image swap or forwarding happens before the constructor has run.
        /// </summary>
        private void InitializeComponent()
        {
            btn_GetTID = new Button();
            SuspendLayout();
            btn_GetTID.BackgroundImage = Properties.Resources.GetTID01;
            btn_GetTID.BackgroundImageLayout = ImageLayout.None;
            btn_GetTID.FlatAppearance.BorderSize = 0;
            btn_GetTID.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_GetTID.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_GetTID.FlatStyle = FlatStyle.Flat;
            btn_GetTID.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            btn_GetTID.Location = new Point(0, 0);
            btn_GetTID.Margin = new Padding(3, 4, 3, 4);
            btn_GetTID.Name = "btn_GetTID";
            btn_GetTID.Size = new Size(34, 33);
            btn_GetTID.TabIndex = 0;
            btn_GetTID.UseVisualStyleBackColor = true;
            btn_GetTID.Click += new EventHandler(btn_GetTID_Click);
            btn_GetTID.MouseDown += new MouseEventHandler(btn_GetEPC_MouseDown);
            btn_GetTID.MouseEnter += new EventHandler(btn_GetEPC_MouseEnter);
            btn_GetTID.MouseLeave += new EventHandler(btn_GetEPC_MouseLeave);
            btn_GetTID.MouseUp += new MouseEventHandler(btn_GetEPC_MouseUp);
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            BackgroundImageLayout = ImageLayout.None;
            Controls.Add(btn_GetTID);
            DoubleBuffered = true;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ButtonGetTID";
            Size = new Size(34, 33);
            ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Same behaviour as ButtonGetTID but with the GetGlobal images. The font is set only on the
    /// control, where the inner button picks it up as an ambient property.
    /// </summary>
    public class ButtonGetGlobal : UserControl
    {
        private IContainer components = null;

        #region
        public Button btn_GetTID;
        #endregion

        #region
        public ButtonGetGlobal()
        {
            InitializeComponent();
        }
        #endregion

        #region
        [Description("悬浮事件")]
        [Category("自定义事件")]
        public event EventHandler My_MouseEnter;
        /// <summary>
        /// Hover image GetGlobal02, then forwards to My_MouseEnter subscribers with the button as
        /// sender.
        /// </summary>
        private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.GetGlobal02;
            if(My_MouseEnter != null)
                My_MouseEnter(sender,e);
        }
        private void btn_GetEPC_MouseDown(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.GetGlobal03;
        }
        private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.GetGlobal01;
        }
        private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.GetGlobal02;
        }
        #endregion

        #region
        [Description("单击事件")]
        [Category("自定义事件")]
        public event EventHandler My_ButtonClick;
        private void btn_GetTID_Click(object sender, EventArgs e)
        {
            if(My_ButtonClick != null)
                My_ButtonClick(sender,e);
        }
        #endregion

        #region
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts on GetGlobal01. The other images come only through the mouse handlers wired at
        /// the end of the button setup.
        /// </summary>
        private void InitializeComponent()
        {
            btn_GetTID = new Button();
            SuspendLayout();
            btn_GetTID.BackgroundImage = Properties.Resources.GetGlobal01;
            btn_GetTID.BackgroundImageLayout = ImageLayout.None;
            btn_GetTID.FlatAppearance.BorderSize = 0;
            btn_GetTID.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_GetTID.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_GetTID.FlatStyle = FlatStyle.Flat;
            btn_GetTID.Location = new Point(0, 0);
            btn_GetTID.Margin = new Padding(3, 4, 3, 4);
            btn_GetTID.Name = "btn_GetTID";
            btn_GetTID.Size = new Size(34, 33);
            btn_GetTID.TabIndex = 0;
            btn_GetTID.UseVisualStyleBackColor = true;
            btn_GetTID.Click += new EventHandler(btn_GetTID_Click);
            btn_GetTID.MouseDown += new MouseEventHandler(btn_GetEPC_MouseDown);
            btn_GetTID.MouseEnter += new EventHandler(btn_GetEPC_MouseEnter);
            btn_GetTID.MouseLeave += new EventHandler(btn_GetEPC_MouseLeave);
            btn_GetTID.MouseUp += new MouseEventHandler(btn_GetEPC_MouseUp);
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(btn_GetTID);
            DoubleBuffered = true;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ButtonGetGlobal";
            Size = new Size(34, 33);
            ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Same pattern with the WEPC image set.
    /// </summary>
    public class ButtonWEPC : UserControl
    {
        private IContainer components = null;

        #region 写EPC按钮实例化
        public Button btn_GetTID;
        #endregion

        #region
        public ButtonWEPC()
        {
            InitializeComponent();
        }
        #endregion

        #region
        [Description("悬浮事件")]
        [Category("自定义事件")]
        public event EventHandler My_MouseEnter;
        /// <summary>
        /// The same three-state cycle as the other controls: WEPC02 on hover and release, WEPC03
        /// while pressed, WEPC01 after leaving.
        /// </summary>
        private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WEPC02;
            if(My_MouseEnter != null)
                My_MouseEnter(sender,e);
        }
        private void btn_GetEPC_MouseDown(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WEPC03;
        }
        private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WEPC01;
        }
        private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WEPC02;
        }
        #endregion

        #region
        [Description("单击事件")]
        [Category("自定义事件")]
        public event EventHandler My_ButtonClick;
        private void btn_GetTID_Click(object sender, EventArgs e)
        {
            if(My_ButtonClick != null)
                My_ButtonClick(sender,e);
        }
        #endregion

        #region
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Identical to the GetGlobal setup apart from the image names and the control name.
        /// </summary>
        private void InitializeComponent()
        {
            btn_GetTID = new Button();
            SuspendLayout();
            btn_GetTID.BackgroundImage = Properties.Resources.WEPC01;
            btn_GetTID.BackgroundImageLayout = ImageLayout.None;
            btn_GetTID.FlatAppearance.BorderSize = 0;
            btn_GetTID.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_GetTID.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_GetTID.FlatStyle = FlatStyle.Flat;
            btn_GetTID.Location = new Point(0, 0);
            btn_GetTID.Margin = new Padding(3, 4, 3, 4);
            btn_GetTID.Name = "btn_GetTID";
            btn_GetTID.Size = new Size(34, 33);
            btn_GetTID.TabIndex = 0;
            btn_GetTID.UseVisualStyleBackColor = true;
            btn_GetTID.Click += new EventHandler(btn_GetTID_Click);
            btn_GetTID.MouseDown += new MouseEventHandler(btn_GetEPC_MouseDown);
            btn_GetTID.MouseEnter += new EventHandler(btn_GetEPC_MouseEnter);
            btn_GetTID.MouseLeave += new EventHandler(btn_GetEPC_MouseLeave);
            btn_GetTID.MouseUp += new MouseEventHandler(btn_GetEPC_MouseUp);
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(btn_GetTID);
            DoubleBuffered = true;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ButtonWEPC";
            Size = new Size(34, 33);
            ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// WUserData images. Unlike the others, this control sets neither a font nor margins, and it
    /// scales from 6×12 font dimensions instead of 7×17.
    /// </summary>
    public class ButtonWUserData : UserControl
    {
        private IContainer components = null;

        #region
        public Button btn_GetTID;
        #endregion

        #region
        public ButtonWUserData()
        {
            InitializeComponent();
        }
        #endregion

        #region
        [Description("悬浮事件")]
        [Category("自定义事件")]
        public event EventHandler My_MouseEnter;
        private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WUserData02;
            if(My_MouseEnter != null)
                My_MouseEnter(sender,e);
        }
        private void btn_GetEPC_MouseDown(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WUserData03;
        }
        private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WUserData01;
        }
        private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WUserData02;
        }
        #endregion

        #region
        [Description("单击事件")]
        [Category("自定义事件")]
        public event EventHandler My_ButtonClick;
        private void btn_GetTID_Click(object sender, EventArgs e)
        {
            if(My_ButtonClick != null)
                My_ButtonClick(sender,e);
        }
        #endregion

        #region
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// With no Font assigned here, AutoScaleMode.Font scales against whatever font the control
        /// inherits from its parent. The inner button also keeps its default margin.
        /// </summary>
        private void InitializeComponent()
        {
            btn_GetTID = new Button();
            SuspendLayout();
            btn_GetTID.BackgroundImage = Properties.Resources.WUserData01;
            btn_GetTID.BackgroundImageLayout = ImageLayout.None;
            btn_GetTID.FlatAppearance.BorderSize = 0;
            btn_GetTID.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_GetTID.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_GetTID.FlatStyle = FlatStyle.Flat;
            btn_GetTID.Location = new Point(0, 0);
            btn_GetTID.Name = "btn_GetTID";
            btn_GetTID.Size = new Size(34, 33);
            btn_GetTID.TabIndex = 0;
            btn_GetTID.UseVisualStyleBackColor = true;
            btn_GetTID.Click += new EventHandler(btn_GetTID_Click);
            btn_GetTID.MouseDown += new MouseEventHandler(btn_GetEPC_MouseDown);
            btn_GetTID.MouseEnter += new EventHandler(btn_GetEPC_MouseEnter);
            btn_GetTID.MouseLeave += new EventHandler(btn_GetEPC_MouseLeave);
            btn_GetTID.MouseUp += new MouseEventHandler(btn_GetEPC_MouseUp);
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(btn_GetTID);
            DoubleBuffered = true;
            Name = "ButtonWUserData";
            Size = new Size(34, 33);
            ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// WGlobal images, with the same font, margins and scaling as ButtonWEPC.
    /// </summary>
    public class ButtonWGlobal : UserControl
    {
        private IContainer components = null;

        #region
        public Button btn_GetTID;
        #endregion

        #region
        public ButtonWGlobal()
        {
            InitializeComponent();
        }
        #endregion

        #region
        [Description("悬浮事件")]
        [Category("自定义事件")]
        public event EventHandler My_MouseEnter;
        /// <summary>
        /// WGlobal02 on hover. The event is forwarded after the image is set, so a subscriber
        /// already sees the hover image.
        /// </summary>
        private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WGlobal02;
            if(My_MouseEnter != null)
                My_MouseEnter(sender,e);
        }
        private void btn_GetEPC_MouseDown(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WGlobal03;
        }
        private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WGlobal01;
        }
        private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
        {
            btn_GetTID.BackgroundImage = null;
            btn_GetTID.BackgroundImage = Properties.Resources.WGlobal02;
        }
        #endregion

        #region
        [Description("单击事件")]
        [Category("自定义事件")]
        public event EventHandler My_ButtonClick;
        private void btn_GetTID_Click(object sender, EventArgs e)
        {
            if(My_ButtonClick != null)
                My_ButtonClick(sender,e);
        }
        #endregion

        #region
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the button with WGlobal01 as its starting image, using the same steps and sizes
        /// as the WEPC setup.
        /// </summary>
        private void InitializeComponent()
        {
            btn_GetTID = new Button();
            SuspendLayout();
            btn_GetTID.BackgroundImage = Properties.Resources.WGlobal01;
            btn_GetTID.BackgroundImageLayout = ImageLayout.None;
            btn_GetTID.FlatAppearance.BorderSize = 0;
            btn_GetTID.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_GetTID.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_GetTID.FlatStyle = FlatStyle.Flat;
            btn_GetTID.Location = new Point(0, 0);
            btn_GetTID.Margin = new Padding(3, 4, 3, 4);
            btn_GetTID.Name = "btn_GetTID";
            btn_GetTID.Size = new Size(34, 33);
            btn_GetTID.TabIndex = 0;
            btn_GetTID.UseVisualStyleBackColor = true;
            btn_GetTID.Click += new EventHandler(btn_GetTID_Click);
            btn_GetTID.MouseDown += new MouseEventHandler(btn_GetEPC_MouseDown);
            btn_GetTID.MouseEnter += new EventHandler(btn_GetEPC_MouseEnter);
            btn_GetTID.MouseLeave += new EventHandler(btn_GetEPC_MouseLeave);
            btn_GetTID.MouseUp += new MouseEventHandler(btn_GetEPC_MouseUp);
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(btn_GetTID);
            DoubleBuffered = true;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ButtonWGlobal";
            Size = new Size(34, 33);
            ResumeLayout(false);
        }
        #endregion
    }
}
