namespace MyControl
{
    partial class MyCombobox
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.combobox_1 = new global::MyControl.CustomCombobox();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.panel2.Location = new System.Drawing.Point(130, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 24);
            this.panel2.TabIndex = 25;
            // 
            // combobox_1
            // 
            this.combobox_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.combobox_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.combobox_1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combobox_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_1.ItemHeight = 20;
            this.combobox_1.Location = new System.Drawing.Point(0, 0);
            this.combobox_1.Name = "combobox_1";
            this.combobox_1.Size = new System.Drawing.Size(150, 26);
            this.combobox_1.TabIndex = 23;
            this.combobox_1.DropDown += new System.EventHandler(this.combobox_1_DropDown);
            this.combobox_1.SelectedIndexChanged += new System.EventHandler(this.combobox_1_SelectedIndexChanged);
            this.combobox_1.SizeChanged += new System.EventHandler(this.combobox_1_SizeChanged);
            // 
            // MyCombobox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.combobox_1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MyCombobox";
            this.Size = new System.Drawing.Size(150, 26);
            this.ResumeLayout(false);

        }

        #endregion

        public CustomCombobox combobox_1;
        private System.Windows.Forms.Panel panel2;
    }
}
