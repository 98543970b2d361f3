/*
 * Covers the NotifyList singleton. A timer tick pops up a FormNotify for each task whose reminder
 * minute passed since the last scan and starts that task's program. LoadData picks which
 * in-progress tasks remind today. The not-yet-notified list feeds FormNotNotifyTask. Remind stores
 * a reminder both in the database and in the live list, with times counted in minutes since
 * midnight.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SelbeTix.Todo.Entities;
using SelbeTix.Todo.Forms;
using SelbeTix.Todo.Forms.BusinessContent;
using SelbeTix.Todo.Forms.BusinessNotify;
using TodoList;
using Xunit;

namespace SelbeTix.Todo.Tests
{
    /// <summary>
    /// NotifyList's reminders, the popup and the program they start, and today's remaining tasks.
    /// </summary>
    public class NotifyTests : TestBase
    {
        private static int NowMinute
        {
            // Minutes since midnight: 14:05 gives 14 * 60 + 5 = 845.
            get { return DateTime.Now.Hour * 60 + DateTime.Now.Minute; }
        }

        private static Content Remind(string title, int minute)
        {
            Content task = NewTask(1, title, DateTime.Now);
            task.Time_Notify = minute;
            // The reminder minute is saved too, so a list loaded afresh from the database sees it.
            new ContentBusiness().Update(task);
            NotifyList.GetInstance().Add(task);
            return task;
        }

        [Fact]
        public void Tick_PopsUpTheTaskDueThisMinuteAndStartsItsProgram()
        {
            string marker = Path.Combine(Path.GetTempPath(), "todo-reminder-" + Guid.NewGuid());
            string script = marker + ".sh";
            // The program is a shell script that creates a marker file, so the file's presence
            // shows that the reminder started it; chmod makes the script executable.
            File.WriteAllText(script, "#!/bin/sh\ntouch " + marker + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            Content task = Remind("到点了", NowMinute);
            task.Is_Exe_Notify = 1;
            task.Exe_Path = script;
            Remind("later", NowMinute + 1);
            Remind("checked by the last tick", NowMinute - 2);
            Remind("in the minute the late tick skipped", NowMinute - 1);
            // Pretends the last tick ran two minutes ago. With the last scan at 600 and now at
            // 602, the tick must pop up minutes 601 and 602 but not 600, which was already
            // scanned, or 603.
            typeof(NotifyList).GetField("_lastScanTime", Any).SetValue(NotifyList.GetInstance(), NowMinute - 2);

            Call(NotifyList.GetInstance(), "_timer_Tick", null, EventArgs.Empty);

            FormNotify[] popups = Application.OpenForms.OfType<FormNotify>().ToArray();
            Assert.Equal(new[] { "到点了", "in the minute the late tick skipped" }, popups.Select(p => Get<Label>(p, "labelTitle").Text));
            Assert.True(popups[0].TopMost);
            // The program runs on its own, so the test polls for up to 50 × 100 ms, about five
            // seconds.
            for (int i = 0; i < 50 && !File.Exists(marker); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(marker), "the reminder's program did not run");
        }

        [Fact]
        public void LoadData_TakesInProgressTasksWhoseIntervalFallsToday()
        {
            // A minute more than ten days back guarantees ten whole days have passed. Of the
            // intervals 5 and 3, only 5 divides 10, and the completed task is left out for its
            // state.
            DateTime tenDaysAgo = DateTime.Now.AddDays(-10).AddMinutes(-1);
            Content everyFive = NewTask(1, "every 5", tenDaysAgo);
            Content everyThree = NewTask(1, "every 3", tenDaysAgo);
            NewTask(1, "done", tenDaysAgo, Completed);
            Db.ExecuteNonQuery("update T_CONTENT set Interval_Days = 5 where Content_Id = " + everyFive.Content_Id);
            Db.ExecuteNonQuery("update T_CONTENT set Interval_Days = 3 where Content_Id = " + everyThree.Content_Id);

            Call(NotifyList.GetInstance(), "LoadData");

            Assert.Equal(new[] { everyFive.Content_Id }, Reminders.Select(r => r.NotifyContent.Content_Id));
        }

        [Fact]
        public void NotNotifyTask_ListsLaterRemindersAndViewsTheSelectedOne()
        {
            Remind("this minute", NowMinute);
            Content later = Remind("later today", NowMinute + 1);
            // Asked at once, as on start, a new list answers once its first load is done.
            NotifyList started = (NotifyList)Activator.CreateInstance(typeof(NotifyList), true);
            Assert.Equal(new[] { later.Content_Id }, started.GetNotNotifyTask().Select(c => c.Content_Id));
            FormNotNotifyTask form = new FormNotNotifyTask();
            form.Show();
            DataGridView grid = Get<DataGridView>(form, "dataGridViewContent");
            Assert.Equal(new object[] { "later today" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColumnTitle"].Value));

            grid.Rows[0].Selected = true;
            WhenShown(f => f is FormEdit, f =>
            {
                // The window must open in its view mode, showing the selected task.
                Assert.Equal("查看任务", f.Text);
                Assert.Equal(later.ContentTitle, Get<TextBox>(f, "textBoxTitle").Text);
                f.Close();
            });
            Click(form, "buttonView");

            grid.ClearSelection();
            // With no row selected, the view button must only show a prompt.
            AnswerMessage("请先选择要查看的数据！");
            Click(form, "buttonView");
        }
    }
}
