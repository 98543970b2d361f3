namespace SelbeTix.Todo.Forms
{
    partial class FormAbout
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxSelbeTix = new System.Windows.Forms.TextBox();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxSelbeTix
            // 
            this.textBoxSelbeTix.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxSelbeTix.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxSelbeTix.Location = new System.Drawing.Point(0, 0);
            this.textBoxSelbeTix.Multiline = true;
            this.textBoxSelbeTix.Name = "textBoxSelbeTix";
            this.textBoxSelbeTix.Size = new System.Drawing.Size(334, 98);
            this.textBoxSelbeTix.TabIndex = 0;
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInfo.Font = new System.Drawing.Font("宋体", 9F);
            this.textBoxInfo.Location = new System.Drawing.Point(0, 98);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxInfo.Size = new System.Drawing.Size(334, 103);
            this.textBoxInfo.TabIndex = 1;
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 201);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.textBoxSelbeTix);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxSelbeTix;
        private System.Windows.Forms.TextBox textBoxInfo;

    }
}
