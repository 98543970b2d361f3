/*
 * Shows one reminder in a borderless popup. The Show overload copies the reminder's task title and
 * text into the header label and read-only text box, then shows the form; clicking the [关闭] label
 * closes it.
 */
using System;
using System.Windows.Forms;
using SelbeTix.Todo.Forms.BusinessNotify;

namespace SelbeTix.Todo.Forms
{
    /// <summary>
    /// 任务提醒窗口
    /// </summary>
    public partial class FormNotify : Form
    {
        public FormNotify()
        {
            InitializeComponent();
            this.labelClose.Click += new EventHandler((o, e) => this.Close());
        }

        /// <summary>
        /// 显示要提醒的任务
        /// </summary>
        /// <param name="item">提醒</param>
        public void Show(NotifyEntity item)
        {
            this.labelTitle.Text = item.NotifyContent.ContentTitle;
            this.textBoxText.Text = item.NotifyContent.ContentText;
            this.Show();
        }
    }
}
