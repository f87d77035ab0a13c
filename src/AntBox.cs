/*
 * Implements a small spinner for an integer power value. It shows the value in a borderless text
 * box, with a decrement panel (pl_j) on the left and an increment panel (pl_add) on the right. The
 * click handlers keep the value between minPower and maxPower. Every change to the box's text is
 * passed to subscribers through My_TextChanged. A click that is held at a limit raises that event
 * directly, because the text does not change. Text typed into the box is not clamped.
 */
using MyControl.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MyControl
{
	public class AntBox : UserControl
	{
		/// <summary>
		/// Lower limit used by the decrement click. As an unset int field it starts at 0.
		/// </summary>
		public int minPower;

		[Description("值改变事件"), Category("自定义事件")]
		public event EventHandler My_TextChanged;

		private IContainer components;
		private Panel pl_j;
		private Panel pl_add;
		public TextBox lb_antPower;

		public int maxPower = 36;	// maxPower定义天线输出功率的最大值，默认设置为36

		public AntBox()
		{
			this.InitializeComponent();
		}

		private void AntBox_Load(object sender, EventArgs e)
		{
		}

		// 使背景平滑处理，矩形区域生成线性渐变色后形成树叶形按钮
		private void Draw(Rectangle rectangle, Graphics g, int _radius, bool cusp, Color begin_color, Color end_color)
		{
			// trim is how much is cut from the rounded body's right edge. It is 2 normally, and 10
			// when a cusp is drawn, so the triangle (x from Width-12 to Width) sticks out past the
			// body.
			int trim = 2;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rectangle, begin_color, end_color, LinearGradientMode.Vertical);
			if (cusp)
			{
				trim = 10;
				PointF[] points = new PointF[]
				{
					new PointF(rectangle.Width - 12, rectangle.Y + 10),
					new PointF(rectangle.Width - 12, rectangle.Y + 30),
					new PointF(rectangle.Width, rectangle.Y + 20)
				};
				g.FillPolygon(linearGradientBrush, points);
			}
			g.FillPath(linearGradientBrush, DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width - trim, rectangle.Height - 1, _radius));
		}

		// 绘制圆弧形
		public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
		{
			// The width and height arguments are used as the right and bottom coordinates. Each
			// arc is a radius-by-radius quarter ellipse, so radius 18 gives corners that curve
			// over 9 pixels.
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.AddArc(x, y, radius, radius, 180f, 90f);
			graphicsPath.AddArc(width - radius, y, radius, radius, 270f, 90f);
			graphicsPath.AddArc(width - radius, height - radius, radius, radius, 0f, 90f);
			graphicsPath.AddArc(x, height - radius, radius, radius, 90f, 90f);
			// Joins the four corner arcs with straight edges into one closed shape that can be
			// filled.
			graphicsPath.CloseAllFigures();
			return graphicsPath;
		}

		private void btn_jian_Paint(object sender, PaintEventArgs e)
		{
			this.Draw(e.ClipRectangle, e.Graphics, 18, false, ColorTranslator.FromHtml("#ECEFEF4"), Color.FromArgb(8, 39, 57));
			base.OnPaint(e);
			e.Graphics.DrawString("其实我是个按钮", new Font("微软雅黑", 9f, FontStyle.Regular), new SolidBrush(ColorTranslator.FromHtml("#ECEFEF4")), new PointF(10f, 10f));
		}

		private void pl_add_Click(object sender, EventArgs e)
		{
			// An empty box or text that is not an integer counts as 0.
			int.TryParse(this.lb_antPower.Text,out int antPower);
			// Example: text "36" with maxPower 36 gives 37 > 36, so the value stays 36 and held
			// becomes true.
			if((antPower+1)>maxPower)
			{
				antPower=maxPower;
			}
			else
			{
				antPower=antPower+1;
			}
			// Compared before the assignment, so held means the clamped value equals the text
			// already shown.
			bool held=this.lb_antPower.Text==antPower.ToString();
			this.lb_antPower.Text=antPower.ToString();
			// Assigning an unchanged Text raises no TextChanged, so this call notifies
			// subscribers only when the value is held at a limit.
			if(held)
			{
				this.lb_antPower_TextChanged(this.lb_antPower,e);
			}
		}

		private void pl_j_Click(object sender, EventArgs e)
		{
			int.TryParse(this.lb_antPower.Text,out int antPower);
			// Example: text "0" with minPower 0 gives -1 < 0, so 0 is kept and the event is raised
			// directly.
			if((antPower-1)<minPower)
			{
				antPower=minPower;
			}
			else
			{
				antPower=antPower-1;
			}
			bool held=this.lb_antPower.Text==antPower.ToString();
			this.lb_antPower.Text=antPower.ToString();
			if(held)
			{
				this.lb_antPower_TextChanged(this.lb_antPower,e);
			}
		}

		private void lb_antPower_TextChanged(object sender, EventArgs e)
		{
			if (this.My_TextChanged != null)
			{
				this.My_TextChanged(sender, e);
			}
		}

		private void AntBox_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Handles painting for both panels. It runs the control's own OnPaint with the panel's
		/// arguments, and if that throws it invalidates the control so it is painted again.
		/// </summary>
		private void pl_j_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				base.OnPaint(e);
			}
			catch
			{
				base.Invalidate();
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

		private void InitializeComponent()
		{
            this.pl_j = new System.Windows.Forms.Panel();
            this.pl_add = new System.Windows.Forms.Panel();
            this.lb_antPower = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pl_j
            // 
            this.pl_j.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pl_j.Location = new System.Drawing.Point(-2, 0);
            this.pl_j.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pl_j.Name = "pl_j";
            this.pl_j.Size = new System.Drawing.Size(12, 20);
            this.pl_j.TabIndex = 0;
            this.pl_j.Click += new System.EventHandler(this.pl_j_Click);
            this.pl_j.Paint += new System.Windows.Forms.PaintEventHandler(this.pl_j_Paint);
            // 
            // pl_add
            // 
            this.pl_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pl_add.Location = new System.Drawing.Point(32, 0);
            this.pl_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pl_add.Name = "pl_add";
            this.pl_add.Size = new System.Drawing.Size(12, 20);
            this.pl_add.TabIndex = 1;
            this.pl_add.Click += new System.EventHandler(this.pl_add_Click);
            this.pl_add.Paint += new System.Windows.Forms.PaintEventHandler(this.pl_j_Paint);
            // 
            // lb_antPower
            // 
            this.lb_antPower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lb_antPower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lb_antPower.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_antPower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_antPower.Location = new System.Drawing.Point(11, 3);
            this.lb_antPower.Name = "lb_antPower";
            this.lb_antPower.Size = new System.Drawing.Size(20, 14);
            this.lb_antPower.TabIndex = 0;
            this.lb_antPower.Text = "30";
            this.lb_antPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lb_antPower.TextChanged += new System.EventHandler(this.lb_antPower_TextChanged);
            // 
            // AntBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::MyControl.Properties.Resources.ANTPower01;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.lb_antPower);
            this.Controls.Add(this.pl_add);
            this.Controls.Add(this.pl_j);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AntBox";
            this.Size = new System.Drawing.Size(43, 20);
            this.Load += new System.EventHandler(this.AntBox_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AntBox_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
