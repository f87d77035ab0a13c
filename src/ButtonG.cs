/*
 * Wraps one Button as an image button. Mouse enter, leave, left press and left release swap its
 * background among three resource images. Click and MouseEnter are forwarded as My_ButtonClick and
 * My_ButtonEnter, with the inner button as sender. myText reads and writes the inner button's
 * text.
 */
using MyControl.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyControl
{
	public class ButtonG : UserControl
	{
		[Category("自定义事件"), Description("单击事件")]
		public event EventHandler My_ButtonClick;

		[Category("自定义事件"), Description("鼠标进入控件")]
		public event EventHandler My_ButtonEnter;

		private IContainer components;
		public Button btn_Get;

		public string myText
		{
			get
			{
				return this.btn_Get.Text;
			}
			set
			{
				this.btn_Get.Text = value;
			}
		}

		public ButtonG()
		{
			this.InitializeComponent();
		}

		private void btn_Get_MouseEnter(object sender, EventArgs e)
		{
			this.btn_Get.BackgroundImage = null;
			this.btn_Get.BackgroundImage = Resources.Getbg;
			if (this.My_ButtonEnter != null)
			{
				this.My_ButtonEnter(sender, e);
			}
		}

		private void btn_Get_MouseLeave(object sender, EventArgs e)
		{
			this.btn_Get.BackgroundImage = null;
			this.btn_Get.BackgroundImage = Resources.GetBg01;
		}

		private void btn_Get_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the left button shows the pressed image; other buttons keep the hover image.
			if (e.Button == MouseButtons.Left)
			{
				this.btn_Get.BackgroundImage = null;
				this.btn_Get.BackgroundImage = Resources.Getbg03;
			}
		}

		private void btn_Get_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.btn_Get.BackgroundImage = null;
				// Release goes back to the image that MouseEnter sets, since the pointer is still
				// over the button.
				this.btn_Get.BackgroundImage = Resources.Getbg;
			}
		}

		private void btn_Get_Click(object sender, EventArgs e)
		{
			if (this.My_ButtonClick != null)
			{
				this.My_ButtonClick(sender, e);
			}
		}

		private void ButtonG_Paint(object sender, PaintEventArgs e)
		{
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
		/// ApplyResources runs before the explicit assignments, so values set in code here override
		/// the same properties loaded from resources.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ButtonG));
			this.btn_Get = new Button();
			base.SuspendLayout();
			resources.ApplyResources(this.btn_Get, "btn_Get");
			this.btn_Get.BackColor = Color.Transparent;
			this.btn_Get.BackgroundImage = Resources.GetBg01;
			this.btn_Get.FlatAppearance.BorderColor = Color.FromArgb(71, 137, 201);
			this.btn_Get.FlatAppearance.BorderSize = 0;
			this.btn_Get.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.btn_Get.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.btn_Get.ForeColor = Color.White;
			this.btn_Get.Name = "btn_Get";
			this.btn_Get.UseVisualStyleBackColor = false;
			this.btn_Get.Click += new EventHandler(this.btn_Get_Click);
			this.btn_Get.MouseDown += new MouseEventHandler(this.btn_Get_MouseDown);
			this.btn_Get.MouseEnter += new EventHandler(this.btn_Get_MouseEnter);
			this.btn_Get.MouseLeave += new EventHandler(this.btn_Get_MouseLeave);
			this.btn_Get.MouseUp += new MouseEventHandler(this.btn_Get_MouseUp);
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			base.Controls.Add(this.btn_Get);
			base.Name = "ButtonG";
			base.Paint += new PaintEventHandler(this.ButtonG_Paint);
			base.ResumeLayout(false);
		}
	}
}
