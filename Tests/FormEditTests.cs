/*
 * Drives FormEdit through FormMain's New, Edit and View buttons, then checks the T_CONTENT row and
 * the reminder list. Each test registers a WhenShown handler before clicking. This order is needed
 * because FormMain opens FormEdit with ShowDialog, which does not return until the dialog closes.
 * The handler fills in the form and presses its buttons from inside the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelbeTix.Todo.Entities;
using SelbeTix.Todo.Forms;
using Xunit;

namespace SelbeTix.Todo.Tests
{
    /// <summary>
    /// FormEdit's three modes, opened from the main window.
    /// </summary>
    public class FormEditTests : TestBase
    {
        /// <summary>
        /// Showing the main window runs its Load handler, which builds the catalog tree and selects
        /// the root, so New has a catalog to save into.
        /// </summary>
        private readonly FormMain _main = new FormMain();

        public FormEditTests()
        {
            _main.Show();
        }

        private static void Fill(Form edit, string title, int hour, int minute)
        {
            Get<TextBox>(edit, "textBoxTitle").Text = title;
            Get<TextBox>(edit, "textBoxText").Text = title + " text";
            Get<DateTimePicker>(edit, "dateTimePickerPredictFinish").Value = new DateTime(2030, 1, 2, 9, 30, 0);
            // Time_Notify is stored as minutes after midnight: 10:30 gives 10*60+30 = 630 and 8:05
            // gives 485, as the assertions expect.
            Get<DateTimePicker>(edit, "dateTimePickerNotify").Value = DateTime.Today.AddHours(hour).AddMinutes(minute);
            Get<NumericUpDown>(edit, "numericUpDownInterval").Value = 3;
            Get<CheckBox>(edit, "checkBoxExeNotify").Checked = true;
            Get<TextBox>(edit, "textBoxExePath").Text = "/bin/true";
            Click(edit, "buttonSave");
        }

        [Fact]
        public void New_SavesTheTaskInTheSelectedCatalogAndAddsItsReminder()
        {
            WhenShown(f => f is FormEdit, f => Fill(f, "新任务", 10, 30));
            Click(_main, "buttonNew");

            var row = Db.ExecuteDataTable("select * from T_CONTENT").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("新任务", row["ContentTitle"]);
            Assert.Equal("新任务 text", row["ContentText"]);
            Assert.Equal(new DateTime(2030, 1, 2, 9, 30, 0), row["Time_Predict_Finish"]);
            Assert.Equal(630L, row["Time_Notify"]);
            Assert.Equal(3L, row["Interval_Days"]);
            Assert.Equal(1L, row["Is_Exe_Notify"]);
            Assert.Equal("/bin/true", row["Exe_Path"]);
            Assert.Equal(InProgress, row["State"]);
            // The task lands in catalog 1, the root that FormMain selected on load.
            Assert.Equal(1L, row["Catalog_Id"]);
            Assert.Equal(Convert.ToInt32(row["Content_Id"]), Reminders.Single().NotifyContent.Content_Id);
            Assert.Equal(630, Reminders.Single().NotifyTime);
            // The grid reloaded after the OK result and shows the one new task.
            Assert.Equal(1, Get<DataGridView>(_main, "dataGridViewContent").Rows.Count);
        }

        [Fact]
        public void Mondify_UpdatesTheTaskAndItsReminder()
        {
            Content task = NewTask(1, "旧标题", DateTime.Now);
            // The task is put in the reminder list first so the test can see Mondify update that
            // single entry.
            Forms.BusinessNotify.NotifyList.GetInstance().Add(task);
            // The query reloads the grid so that the seeded task is the row the button acts on.
            Click(_main, "buttonQuery");
            WhenShown(f => f is FormEdit, f =>
            {
                Assert.Equal("旧标题", Get<TextBox>(f, "textBoxTitle").Text);
                Fill(f, "新标题", 8, 5);
            });
            Click(_main, "buttonEdit");

            Assert.Equal("新标题", Column(task, "ContentTitle"));
            Assert.Equal(485L, Column(task, "Time_Notify"));
            Assert.Equal(InProgress, Column(task, "State"));
            Assert.Equal("新标题", Reminders.Single().NotifyContent.ContentTitle);
            Assert.Equal(485, Reminders.Single().NotifyTime);
        }

        [Fact]
        public void View_ShowsTheTaskReadOnlyAndSavesNothing()
        {
            Content task = NewTask(1, "只看", DateTime.Now);
            Click(_main, "buttonQuery");
            WhenShown(f => f is FormEdit, f =>
            {
                Assert.True(Get<TextBox>(f, "textBoxTitle").ReadOnly);
                Assert.Equal("只看", Get<TextBox>(f, "textBoxText").Text);
                // The fields are changed and save is clicked, followed by cancel. The stored row
                // must still hold the original title and a Time_Notify of 0.
                Fill(f, "改了", 1, 1);
                Click(f, "buttonCancel");
            });
            Click(_main, "buttonView");

            Assert.Equal("只看", Column(task, "ContentTitle"));
            Assert.Equal(0L, Column(task, "Time_Notify"));
        }
    }
}
