namespace MyControl
{
    partial class MeunButton
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeunButton));
            this.pl_icon = new System.Windows.Forms.Panel();
            this.lb_Text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pl_icon
            // 
            this.pl_icon.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pl_icon, "pl_icon");
            this.pl_icon.Name = "pl_icon";
            this.pl_icon.Click += new System.EventHandler(this.MeunButton_Click);
            this.pl_icon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Text_MouseDown);
            this.pl_icon.MouseEnter += new System.EventHandler(this.MeunButton_MouseEnter);
            this.pl_icon.MouseLeave += new System.EventHandler(this.MeunButton_MouseLeave);
            // 
            // lb_Text
            // 
            resources.ApplyResources(this.lb_Text, "lb_Text");
            this.lb_Text.BackColor = System.Drawing.Color.Transparent;
            this.lb_Text.Name = "lb_Text";
            this.lb_Text.Click += new System.EventHandler(this.MeunButton_Click);
            this.lb_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Text_MouseDown);
            this.lb_Text.MouseEnter += new System.EventHandler(this.MeunButton_MouseEnter);
            this.lb_Text.MouseLeave += new System.EventHandler(this.MeunButton_MouseLeave);
            // 
            // MeunButton
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lb_Text);
            this.Controls.Add(this.pl_icon);
            this.DoubleBuffered = true;
            this.Name = "MeunButton";
            this.Load += new System.EventHandler(this.MeunButton_Load);
            this.Click += new System.EventHandler(this.MeunButton_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Text_MouseDown);
            this.MouseEnter += new System.EventHandler(this.MeunButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.MeunButton_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pl_icon;
        public System.Windows.Forms.Label lb_Text;



    }
}
