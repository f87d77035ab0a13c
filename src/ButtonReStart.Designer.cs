namespace MyControl
{
    partial class ButtonReStart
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
            this.btn_GetTID = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_GetTID
            // 
            this.btn_GetTID.BackgroundImage = global::MyControl.Properties.Resources.ReStart01;
            this.btn_GetTID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_GetTID.FlatAppearance.BorderSize = 0;
            this.btn_GetTID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_GetTID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_GetTID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_GetTID.Location = new System.Drawing.Point(0, 0);
            this.btn_GetTID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_GetTID.Name = "btn_GetTID";
            this.btn_GetTID.Size = new System.Drawing.Size(34, 33);
            this.btn_GetTID.TabIndex = 0;
            this.btn_GetTID.UseVisualStyleBackColor = true;
            this.btn_GetTID.Click += new System.EventHandler(this.btn_GetTID_Click);
            this.btn_GetTID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_GetEPC_MouseDown);
            this.btn_GetTID.MouseEnter += new System.EventHandler(this.btn_GetEPC_MouseEnter);
            this.btn_GetTID.MouseLeave += new System.EventHandler(this.btn_GetEPC_MouseLeave);
            this.btn_GetTID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_GetEPC_MouseUp);
            // 
            // ButtonReStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_GetTID);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ButtonReStart";
            this.Size = new System.Drawing.Size(34, 33);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
