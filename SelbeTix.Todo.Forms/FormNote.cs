/*
 * A dockable rich-text note editor that keeps its content in a single RTF file, found at the
 * appSettings path RtfFilePath under the application's startup folder. The constructor wires the
 * toolbar buttons and the size list to handlers that change the selection's style, colours and
 * size. It also hooks every toolbar item and every size change to the save handler, so each edit
 * rewrites the whole file. On load the file is read back while the save handler is unhooked. A
 * mouse click copies the font size at the click into the size list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelbeTix.Todo.Forms.BusinessCatalog;
using SelbeTix.Todo.Entities;
using SelbeTix.Todo.Forms.Properties;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using WeifenLuo.WinFormsUI.Docking;

namespace SelbeTix.Todo.Forms
{
    public partial class FormNote : DockContent
    {
        public FormNote()
        {
            InitializeComponent();

            richTextBox1.Dock = DockStyle.Fill;
            // The starting font for typed text until a loaded file or a style change overrides it.
            richTextBox1.Font = new Font("宋体", 12F);
            /*********封装代码************/
            //装载事件
            richTextBox1.TextChanged += new EventHandler(richTextBox1_TextChanged);
            richTextBox1.MouseDown += new MouseEventHandler(richTextBox1_MouseDown);
            toolStripButtonBold.Click += new EventHandler(toolStripButtonBold_Click);
            toolStripButtonItalic.Click += new EventHandler(toolStripButtonItalic_Click);
            toolStripButtonUnderLine.Click += new EventHandler(toolStripButtonUnderLine_Click);
            toolStripButtonStrikeout.Click += new EventHandler(toolStripButtonStrikeout_Click);
            toolStripButtonFontColor.Click += new EventHandler(toolStripButtonFontColor_Click);
            toolStripButtonBackColor.Click += new EventHandler(toolStripButtonBackColor_Click);


            toolStripComboBoxSize.SelectedIndexChanged += new EventHandler(toolStripComboBoxSize_SelectedIndexChanged);
            // Mono's RichTextBox raises no TextChanged for a change of style alone, so each style
            // change saves the note too, after its own handler above.
            foreach (ToolStripItem item in toolStrip1.Items)
            {
                // The loop covers every item on the strip, so a click on the separator, the label
                // or the size list also saves.
                item.Click += new EventHandler(richTextBox1_TextChanged);
            }
            toolStripComboBoxSize.SelectedIndexChanged += new EventHandler(richTextBox1_TextChanged);
            this.Load += new EventHandler(FormNote_Load);
        }

        private void FormNote_Load(object sender, EventArgs e)
        {
            // LoadFile replaces the text and would raise TextChanged, so the save is unhooked to
            // keep the file from being written while it is being read. A new delegate to the same
            // method and target is equal to the hooked one, so -= removes it, and it is hooked
            // again after the load.
            richTextBox1.TextChanged -= new EventHandler(richTextBox1_TextChanged);
            string AppPath = Application.StartupPath;
            string RtfPath = ConfigurationManager.AppSettings["RtfFilePath"];
            // With no file the box starts empty, and the first save creates the file.
            if (File.Exists(AppPath + "\\" + RtfPath))
            {
                richTextBox1.LoadFile(AppPath + "\\" + RtfPath);
            }
            richTextBox1.TextChanged += new EventHandler(richTextBox1_TextChanged);
        }

        private void toolStripComboBoxSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection spans more than one font, so a mixed
            // selection keeps its sizes.
            if (richTextBox1.SelectionFont == null)
            {
                return;
            }
            if (toolStripComboBoxSize.Text == string.Empty)
            {
                return;
            }
            // The list is a drop-down list, so Text is always one of its items, and
            // Convert.ToSingle parses it with the current culture. The family and the style are
            // kept.
            richTextBox1.SelectionFont = new Font(richTextBox1.SelectionFont.FontFamily, Convert.ToSingle(toolStripComboBoxSize.Text), richTextBox1.SelectionFont.Style);
        }

        private void richTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (richTextBox1.SelectionFont == null)
            {
                return;
            }
            // float.ToString uses the current culture, so 12F shows as "12". The list picks it
            // only if that text matches one of its items.
            toolStripComboBoxSize.Text = richTextBox1.SelectionFont.Size.ToString();
        }

        private void toolStripButtonBackColor_Click(object sender, EventArgs e)
        {
            /*颜色对话框 也能够设置背景点颜色 */
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            { 
                // Both colour buttons share colorDialog1, so the dialog opens on the colour chosen
                // last from either button. Cancel leaves the selection unchanged.
                richTextBox1.SelectionBackColor = colorDialog1.Color;
            }
        }

        private void toolStripButtonFontColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                richTextBox1.SelectionColor = colorDialog1.Color;
            }

        }

        private void toolStripButtonStrikeout_Click(object sender, EventArgs e)
        {
            /*没有选择文字 直接退出 */
            if (richTextBox1.SelectionFont == null)
            {
                return;
            }

            // The style is rebuilt from Regular: strikeout is flipped and the other three flags
            // are copied. For bold with strikeout this gives just Bold.
            FontStyle StrikeoutStyle = FontStyle.Regular;
            if (!richTextBox1.SelectionFont.Strikeout)
            {
                StrikeoutStyle |= FontStyle.Strikeout;
            }
            if (richTextBox1.SelectionFont.Bold)
            {
                StrikeoutStyle |= FontStyle.Bold;
            }
            if (richTextBox1.SelectionFont.Italic)
            {
                StrikeoutStyle |= FontStyle.Italic;
            }
            if (richTextBox1.SelectionFont.Underline)
            {

                StrikeoutStyle |= FontStyle.Underline;
            }
            // This Font constructor keeps the family and size of the prototype and changes only
            // the style.
            richTextBox1.SelectionFont = new Font(richTextBox1.SelectionFont, StrikeoutStyle);
        }

        private void toolStripButtonUnderLine_Click(object sender, EventArgs e)
        {
            /*没有选择文字 直接退出 */
            if (richTextBox1.SelectionFont == null)
            {
                return;
            }

            // Underline is flipped and bold, italic and strikeout are kept, as in the other style
            // buttons.
            FontStyle UnderlineStyle = FontStyle.Regular;
            if (!richTextBox1.SelectionFont.Underline)
            {
                UnderlineStyle |= FontStyle.Underline;
            }
            if (richTextBox1.SelectionFont.Bold)
            {
                UnderlineStyle |= FontStyle.Bold;
            }
            if (richTextBox1.SelectionFont.Italic)
            {
                UnderlineStyle |= FontStyle.Italic;
            }
            if (richTextBox1.SelectionFont.Strikeout)
            {

                UnderlineStyle |= FontStyle.Strikeout;
            }
            richTextBox1.SelectionFont = new Font(richTextBox1.SelectionFont, UnderlineStyle);
        }

        private void toolStripButtonItalic_Click(object sender, EventArgs e)
        {
            /*没有选择文字 直接退出 */
            if (richTextBox1.SelectionFont == null)
            {
                return;
            }

            // Italic is flipped and the other three flags are copied from the current font.
            FontStyle ItalicStyle = FontStyle.Regular;
            if (!richTextBox1.SelectionFont.Italic)
            {
                ItalicStyle |= FontStyle.Italic;
            }
            if (richTextBox1.SelectionFont.Bold)
            {
                ItalicStyle |= FontStyle.Bold;
            }
            if (richTextBox1.SelectionFont.Underline)
            {
                ItalicStyle |= FontStyle.Underline;
            }
            if (richTextBox1.SelectionFont.Strikeout)
            {

                ItalicStyle |= FontStyle.Strikeout;
            }
            richTextBox1.SelectionFont = new Font(richTextBox1.SelectionFont, ItalicStyle);
        }

        private void toolStripButtonBold_Click(object sender, EventArgs e)
        {
            /*没有选择文字 直接退出 */
            if (richTextBox1.SelectionFont == null)
            {
                return;
            }

            // Bold is flipped, so a second click undoes the first, and italic, underline and
            // strikeout are kept.
            FontStyle BoldStyle = FontStyle.Regular;
            if (!richTextBox1.SelectionFont.Bold)
            {
                BoldStyle |= FontStyle.Bold;
            }
            if (richTextBox1.SelectionFont.Italic)
            {
                BoldStyle |= FontStyle.Italic;
            }
            if (richTextBox1.SelectionFont.Underline)
            {
                BoldStyle |= FontStyle.Underline;
            }
            if (richTextBox1.SelectionFont.Strikeout)
            {

                BoldStyle |= FontStyle.Strikeout;
            }
            richTextBox1.SelectionFont = new Font(richTextBox1.SelectionFont, BoldStyle);
        }

        //将编写的文字保存
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Each call rewrites the whole file from the current Rtf, overwriting what was there.
            string AppPath = Application.StartupPath;
            string RtfPath = ConfigurationManager.AppSettings["RtfFilePath"];
            // Mono writes a character past U+00FF as \' with its whole hex code, which no reader
            // takes back; such a code of a character in the note is written as \uN? instead.
            string rtf = Regex.Replace(richTextBox1.Rtf, @"\\'([0-9A-F]{3,4})", m =>
            {
                char c = (char)Convert.ToInt32(m.Groups[1].Value, 16);
                // A match whose character is not in the text is left as it is. For example, \'E9
                // followed by the typed digits 12 reads as \'E912, and U+E912 is not in the note.
                return richTextBox1.Text.IndexOf(c) < 0 ? m.Value : "\\u" + (short)c + "?";
            });
            File.WriteAllText(AppPath + "\\" + RtfPath, rtf);
        }
    }
}
