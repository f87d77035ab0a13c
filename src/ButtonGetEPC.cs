/*
 * Works like ButtonG, but with its own three images. Enter and release show GetEPC02, press shows
 * GetEPC03, and leave shows GetEPC01. Here any mouse button changes the image. Enter and click are
 * forwarded as My_MouseEnter and My_ButtonClick.
 */
using MyControl.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyControl
{
	public class ButtonGetEPC : UserControl
	{
		[Description("悬浮事件"), Category("自定义事件")]
		public event EventHandler My_MouseEnter;

		[Description("单击事件"), Category("自定义事件")]
		public event EventHandler My_ButtonClick;

		private IContainer components;
		public Button btn_GetEPC;

		private void btn_GetEPC_MouseEnter(object sender, EventArgs e)
		{
			this.btn_GetEPC.BackgroundImage = null;
			this.btn_GetEPC.BackgroundImage = Resources.GetEPC02;
			if (this.My_MouseEnter != null)
			{
				this.My_MouseEnter(sender, e);
			}
		}

		/// <summary>
		/// There is no mouse button check, so right or middle presses also show the pressed image.
		/// </summary>
		private void btn_GetEPC_MouseDown(object sender, MouseEventArgs e)
		{
			this.btn_GetEPC.BackgroundImage = null;
			this.btn_GetEPC.BackgroundImage = Resources.GetEPC03;
		}

		private void btn_GetEPC_MouseLeave(object sender, EventArgs e)
		{
			this.btn_GetEPC.BackgroundImage = null;
			this.btn_GetEPC.BackgroundImage = Resources.GetEPC01;
		}

		private void btn_GetEPC_MouseUp(object sender, MouseEventArgs e)
		{
			this.btn_GetEPC.BackgroundImage = null;
			this.btn_GetEPC.BackgroundImage = Resources.GetEPC02;
		}

		public ButtonGetEPC()
		{
			this.InitializeComponent();
		}

		private void btn_GetEPC_Click(object sender, EventArgs e)
		{
			if (this.My_ButtonClick != null)
			{
				this.My_ButtonClick(sender, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Flat style, zero border and transparent press and hover colours leave the background
		/// image as the only visual. ImageLayout.None draws it unscaled at the top left, and the
		/// button fills the 34x33 control.
		/// </summary>
		private void InitializeComponent()
		{
			this.btn_GetEPC = new Button();
			base.SuspendLayout();
			this.btn_GetEPC.BackgroundImage = Resources.GetEPC01;
			this.btn_GetEPC.BackgroundImageLayout = ImageLayout.None;
			this.btn_GetEPC.FlatAppearance.BorderSize = 0;
			this.btn_GetEPC.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.btn_GetEPC.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.btn_GetEPC.FlatStyle = FlatStyle.Flat;
			this.btn_GetEPC.Location = new Point(0, 0);
			this.btn_GetEPC.Margin = new Padding(3, 4, 3, 4);
			this.btn_GetEPC.Name = "btn_GetEPC";
			this.btn_GetEPC.Size = new Size(34, 33);
			this.btn_GetEPC.TabIndex = 0;
			this.btn_GetEPC.UseVisualStyleBackColor = true;
			this.btn_GetEPC.Click += new EventHandler(this.btn_GetEPC_Click);
			this.btn_GetEPC.MouseDown += new MouseEventHandler(this.btn_GetEPC_MouseDown);
			this.btn_GetEPC.MouseEnter += new EventHandler(this.btn_GetEPC_MouseEnter);
			this.btn_GetEPC.MouseLeave += new EventHandler(this.btn_GetEPC_MouseLeave);
			this.btn_GetEPC.MouseUp += new MouseEventHandler(this.btn_GetEPC_MouseUp);
			base.AutoScaleDimensions = new SizeF(7f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			base.Controls.Add(this.btn_GetEPC);
			base.DoubleBuffered = true;
			base.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "ButtonGetEPC";
			base.Size = new Size(34, 33);
			base.ResumeLayout(false);
		}
	}
}
