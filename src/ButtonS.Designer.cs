namespace MyControl
{
    partial class ButtonS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonS));
            this.btn_Get = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_Get
            // 
            resources.ApplyResources(this.btn_Get, "btn_Get");
            this.btn_Get.BackColor = System.Drawing.Color.Transparent;
            this.btn_Get.BackgroundImage = global::MyControl.Properties.Resources.Setbg01;
            this.btn_Get.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_Get.FlatAppearance.BorderSize = 0;
            this.btn_Get.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Get.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Get.ForeColor = System.Drawing.Color.White;
            this.btn_Get.Name = "btn_Get";
            this.btn_Get.UseVisualStyleBackColor = false;
            this.btn_Get.Click += new System.EventHandler(this.btn_Get_Click);
            this.btn_Get.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Get_MouseDown);
            this.btn_Get.MouseEnter += new System.EventHandler(this.btn_Get_MouseEnter);
            this.btn_Get.MouseLeave += new System.EventHandler(this.btn_Get_MouseLeave);
            this.btn_Get.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Get_MouseUp);
            // 
            // ButtonS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_Get);
            this.DoubleBuffered = true;
            this.Name = "ButtonS";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button btn_Get;

    }
}
