/*
 * Checks that the note window writes its rich text and formatting to the file named by the
 * RtfFilePath setting when it closes, and reads them back on the next open.
 */
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SelbeTix.Todo.Forms;
using Xunit;

namespace SelbeTix.Todo.Tests
{
    public class FormNoteTests : TestBase
    {
        [Fact]
        public void Note_KeepsItsTextAndStyleWhenOpenedAgain()
        {
            // The file is deleted first, so any text found later can only come from this test's
            // save.
            File.Delete(Application.StartupPath + "\\" + ConfigurationManager.AppSettings["RtfFilePath"]);
            FormNote note = new FormNote();
            note.Show();
            RichTextBox text = Get<RichTextBox>(note, "richTextBox1");
            text.Text = "记得买菜";
            text.SelectAll();
            Get<ToolStripButton>(note, "toolStripButtonBold").PerformClick();
            Get<ToolStripComboBox>(note, "toolStripComboBoxSize").SelectedItem = "16";
            note.Close();

            FormNote again = new FormNote();
            again.Show();
            text = Get<RichTextBox>(again, "richTextBox1");
            // Selecting the first character makes SelectionFont report that character's font.
            text.Select(0, 1);

            Assert.Equal("记得买菜", text.Text.TrimEnd('\n'));
            Assert.True(text.SelectionFont.Bold);
            Assert.Equal(16F, text.SelectionFont.Size);
        }
    }
}
