namespace SelbeTix.Todo.Forms
{
    partial class FormNote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNote));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonBold = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonItalic = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnderLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStrikeout = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFontColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBackColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxSize = new System.Windows.Forms.ToolStripComboBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonBold,
            this.toolStripButtonItalic,
            this.toolStripButtonUnderLine,
            this.toolStripButtonStrikeout,
            this.toolStripButtonFontColor,
            this.toolStripButtonBackColor,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripComboBoxSize});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButtonBold
            // 
            this.toolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonBold, "toolStripButtonBold");
            this.toolStripButtonBold.Name = "toolStripButtonBold";
            // 
            // toolStripButtonItalic
            // 
            this.toolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonItalic, "toolStripButtonItalic");
            this.toolStripButtonItalic.Name = "toolStripButtonItalic";
            // 
            // toolStripButtonUnderLine
            // 
            this.toolStripButtonUnderLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonUnderLine, "toolStripButtonUnderLine");
            this.toolStripButtonUnderLine.Name = "toolStripButtonUnderLine";
            // 
            // toolStripButtonStrikeout
            // 
            this.toolStripButtonStrikeout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonStrikeout, "toolStripButtonStrikeout");
            this.toolStripButtonStrikeout.Name = "toolStripButtonStrikeout";
            // 
            // toolStripButtonFontColor
            // 
            this.toolStripButtonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonFontColor, "toolStripButtonFontColor");
            this.toolStripButtonFontColor.Name = "toolStripButtonFontColor";
            // 
            // toolStripButtonBackColor
            // 
            this.toolStripButtonBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonBackColor, "toolStripButtonBackColor");
            this.toolStripButtonBackColor.Name = "toolStripButtonBackColor";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripComboBoxSize
            // 
            this.toolStripComboBoxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxSize.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxSize.Items"),
            resources.GetString("toolStripComboBoxSize.Items1"),
            resources.GetString("toolStripComboBoxSize.Items2"),
            resources.GetString("toolStripComboBoxSize.Items3"),
            resources.GetString("toolStripComboBoxSize.Items4"),
            resources.GetString("toolStripComboBoxSize.Items5"),
            resources.GetString("toolStripComboBoxSize.Items6"),
            resources.GetString("toolStripComboBoxSize.Items7"),
            resources.GetString("toolStripComboBoxSize.Items8"),
            resources.GetString("toolStripComboBoxSize.Items9"),
            resources.GetString("toolStripComboBoxSize.Items10"),
            resources.GetString("toolStripComboBoxSize.Items11"),
            resources.GetString("toolStripComboBoxSize.Items12"),
            resources.GetString("toolStripComboBoxSize.Items13")});
            this.toolStripComboBoxSize.Name = "toolStripComboBoxSize";
            resources.ApplyResources(this.toolStripComboBoxSize, "toolStripComboBoxSize");
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            // 
            // FormNote
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormNote";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonBold;
        private System.Windows.Forms.ToolStripButton toolStripButtonFontColor;
        private System.Windows.Forms.ToolStripButton toolStripButtonBackColor;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButtonItalic;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnderLine;
        private System.Windows.Forms.ToolStripButton toolStripButtonStrikeout;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSize;
    }
}
