/*
 * Shows the about dialog, with a fixed description in the upper box and a change list in the lower
 * box.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SelbeTix.Todo.Forms
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            this.textBoxSelbeTix.Text = "这是一个任务提醒小工具，可以在这里找到源码和相关说明：http://www.blog.example/author/archive/2011/05/22/2053931.html";
            // Select(0,0) puts the caret at the start with nothing selected, so the text is not
            // highlighted when the dialog opens. Only this upper box is made read only.
            this.textBoxSelbeTix.Select(0,0);
            this.textBoxSelbeTix.ReadOnly = true;

            this.textBoxInfo.Text = "---------------------------------------\r\n" +
                                    "版本号：V1.0\r\n" +
                                    "这是个简单至极的任务提醒小工具\r\n" +
                                    "感谢（博客园）园友青松的关注\r\n" +
                                    "---------------------------------------\r\n" +
                                    "版本号：V1.1\r\n" +
                                    "修改了几个提示语不一致等界面问题";
                        
        }
    }
}
