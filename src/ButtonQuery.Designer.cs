namespace MyControl
{
    partial class ButtonQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonQuery));
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Get_MouseDown);
            this.label1.MouseEnter += new System.EventHandler(this.btn_Get_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.btn_Get_MouseLeave);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Get_MouseUp);
            // 
            // ButtonQuery
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::MyControl.Properties.Resources.QueryD01;
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Name = "ButtonQuery";
            this.Click += new System.EventHandler(this.label1_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Get_MouseDown);
            this.MouseEnter += new System.EventHandler(this.btn_Get_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.btn_Get_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Get_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
    }
}
