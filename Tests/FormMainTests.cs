/*
 * Drives the main window the way a user would and checks the results in the database through Db
 * and in NotifyList's reminder list. Private controls are reached by field name through TestBase's
 * reflection helpers. Each test first calls OpenMain, which stores the window in _form; Tree, Grid
 * and RootId all read from that field. Any message box or modal form a click will raise is armed
 * with AnswerMessage or WhenShown before that click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelbeTix.Todo.Entities;
using SelbeTix.Todo.Forms;
using TodoList;
using Xunit;

namespace SelbeTix.Todo.Tests
{
    /// <summary>
    /// The jobs of the main window, as Program starts it.
    /// </summary>
    public class FormMainTests : TestBase
    {
        /// <summary>
        /// Set by OpenMain; Tree, Grid and RootId dereference it, so they only work after OpenMain.
        /// </summary>
        private FormMain _form;

        private FormMain OpenMain()
        {
            _form = new FormMain();
            _form.Show();
            // Runs the queued window messages so that work the form posts while loading is done
            // before the test reads its controls.
            Application.DoEvents();
            return _form;
        }

        private TreeView Tree
        {
            get { return Get<TreeView>(_form, "treeViewCatalog"); }
        }

        private DataGridView Grid
        {
            get { return Get<DataGridView>(_form, "dataGridViewContent"); }
        }

        private int RootId
        {
            // The root catalog is the Catalog held in the Tag of the first top-level tree node.
            get { return ((Catalog)Tree.Nodes[0].Tag).Catalog_Id; }
        }

        [Fact]
        public void Start_CreatesTheRootMarksOverdueTasksAndShowsTodaysReminders()
        {
            // Created before the window opens, so the start-up pass sees them. With a predicted
            // finish one day after creation, "late" is two days overdue, "done" is overdue but
            // completed, and "on time" is due tomorrow.
            Content late = NewTask(1, "late", DateTime.Now.AddDays(-3));
            Content lateButDone = NewTask(1, "done", DateTime.Now.AddDays(-3), Completed);
            Content onTime = NewTask(1, "on time", DateTime.Now);

            OpenMain();

            Assert.Equal("根目录", Tree.Nodes[0].Text);
            // Compared as a long, because Assert.Equal on objects fails when a boxed Int32 is
            // compared with a boxed Int64 of the same value.
            Assert.Equal(-1L, Db.ExecuteScalar("select Par_Id from T_Catalog where Catalog_Id = " + RootId));
            Assert.Equal(PublicEnums.State.状态_超时.ToString(), Column(late, "State"));
            Assert.Equal(Completed, Column(lateButDone, "State"));
            Assert.Equal(InProgress, Column(onTime, "State"));
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FormNotNotifyTask && f.Visible);
        }

        [Fact]
        public void Menu_OpensNoteStatisticsRemindersAndAbout()
        {
            OpenMain();
            // The reminders window opened at start is disposed first, so the Single checks below
            // prove that the menu item opened exactly one of them.
            Application.OpenForms.OfType<FormNotNotifyTask>().Single().Dispose();
            foreach (string item in new[] { "toolStripMenuItemNote", "toolStripMenuItemStatistics", "toolStripMenuItemNotNotifyTask" })
            {
                // No handler is armed for these items, so each must open its window modeless or
                // PerformClick would not return.
                Get<ToolStripMenuItem>(_form, item).PerformClick();
            }
            // Armed before the click, so the handler also works if the click waits in a modal loop
            // until FormAbout closes.
            WhenShown(f => f is FormAbout, f => f.Close());
            Get<ToolStripMenuItem>(_form, "toolStripMenuItemAbout").PerformClick();

            Assert.Single(Application.OpenForms.OfType<FormNote>());
            Assert.Single(Application.OpenForms.OfType<FormStatistics>());
            Assert.Single(Application.OpenForms.OfType<FormNotNotifyTask>());
        }

        [Fact]
        public void Catalogs_AreAddedRenamedAndDeletedWithAllUnderThem()
        {
            OpenMain();
            Click(_form, "buttonAddCatalog");
            TreeNode child = Tree.SelectedNode;
            // The in-place edit is cancelled and the form's AfterLabelEdit handler is called
            // directly with the new name, which stands in for typing into the edit box.
            child.EndEdit(true);
            Call(_form, "treeViewCatalog_AfterLabelEdit", Tree, new NodeLabelEditEventArgs(child, "工作"));
            int childId = ((Catalog)child.Tag).Catalog_Id;
            Assert.Same(Tree.Nodes[0], child.Parent);
            Assert.Equal("工作", Db.ExecuteScalar("select Catalog_Name from T_Catalog where Catalog_Id = " + childId));

            // The new child is still the selected node, so this second catalog lands under it, one
            // level deeper.
            Click(_form, "buttonAddCatalog");
            Tree.SelectedNode.EndEdit(true);
            Content deleted = NewTask(((Catalog)Tree.SelectedNode.Tag).Catalog_Id, "b", DateTime.Now);
            Tree.SelectedNode = child;
            NewTask(childId, "a", DateTime.Now);
            Content kept = NewTask(RootId, "kept", DateTime.Now);
            foreach (Content task in new[] { deleted, kept })
            {
                // 23 * 60 + 59 is 1439, the last minute of the day, so both reminders still count
                // as not yet notified unless the test runs at 23:59.
                task.Time_Notify = 23 * 60 + 59;
                Forms.BusinessNotify.NotifyList.GetInstance().Add(task);
            }
            AnswerMessage("确定要删除该目录及其下的子目录和任务吗？");
            Click(_form, "buttonDeleteCatalog");

            // Only the root is left: the child, the catalog under it, and their tasks "a" and "b"
            // are all gone.
            Assert.Equal(1L, Db.ExecuteScalar("select count(*) from T_Catalog"));
            Assert.Equal("kept", Db.ExecuteScalar("select ContentTitle from T_CONTENT"));
            Assert.Empty(Tree.Nodes[0].Nodes);
            // The reminder for "b" goes with its catalog, while the one for "kept" stays.
            Assert.Equal(new[] { kept.Content_Id }, Forms.BusinessNotify.NotifyList.GetInstance().GetNotNotifyTask().Select(c => c.Content_Id));
        }

        [Fact]
        public void Query_FiltersByDateTitleAndStateAndPages()
        {
            OpenMain();
            // There are 23 in-progress matches in the root. The completed one only counts under
            // "全部", so that query gives 23 + 1 = 24. The two-month-old one, "other" and the one
            // filed under a different catalog id stay out in both queries.
            for (int i = 0; i < 23; i++)
            {
                NewTask(RootId, "买菜" + i, DateTime.Now);
            }
            NewTask(RootId, "买菜 done", DateTime.Now, Completed);
            NewTask(RootId, "买菜 old", DateTime.Now.AddMonths(-2));
            NewTask(RootId, "other", DateTime.Now);
            NewTask(RootId + 1, "买菜 elsewhere", DateTime.Now);
            Get<TextBox>(_form, "textBoxTitle").Text = "买菜";
            Get<ComboBox>(_form, "comboBoxState").SelectedItem = InProgress;
            Label page = Get<Label>(_form, "labelPage");

            Click(_form, "buttonQuery");
            // Twenty rows a page, so 23 matches make two pages: 20 rows on the first and 3 on the
            // second.
            Assert.Equal(20, Grid.Rows.Count);
            Assert.Equal("共23条 第1/2页", page.Text);
            Click(_form, "buttonNext");
            // The second Next is pressed on the last page and must leave the view on page 2.
            Click(_form, "buttonNext");
            Assert.Equal(3, Grid.Rows.Count);
            Assert.Equal("共23条 第2/2页", page.Text);
            Click(_form, "buttonPrev");
            Assert.Equal("共23条 第1/2页", page.Text);

            Get<ComboBox>(_form, "comboBoxState").SelectedItem = "全部";
            Click(_form, "buttonQuery");
            Assert.Equal("共24条 第1/2页", page.Text);
        }

        [Fact]
        public void Delete_RemovesTheSelectedTaskAndItsReminder()
        {
            OpenMain();
            // With nothing queried the grid has no row to delete, so a prompt must appear.
            AnswerMessage("请先选择要删除的数据！");
            Click(_form, "buttonDelete");

            Content task = NewTask(RootId, "task", DateTime.Now);
            Forms.BusinessNotify.NotifyList.GetInstance().Add(task);
            Click(_form, "buttonQuery");
            AnswerMessage("确定要删除该任务吗？");
            Click(_form, "buttonDelete");

            Assert.Equal(0L, Db.ExecuteScalar("select count(*) from T_CONTENT"));
            // Deleting the task also removes it from NotifyList's list.
            Assert.Empty(Reminders);
            Assert.Equal(0, Grid.Rows.Count);
        }

        [Fact]
        public void StateChanges_StampAndClearTheFinishTime()
        {
            OpenMain();
            Content task = NewTask(RootId, "task", DateTime.Now);
            Forms.BusinessNotify.NotifyList.GetInstance().Add(task);
            Click(_form, "buttonQuery");

            Click(_form, "buttonFinish");
            Assert.Equal(Completed, Column(task, "State"));
            // The finish time must have been stamped within the last minute.
            Assert.InRange(Convert.ToDateTime(Column(task, "Time_Finish")), DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Empty(Reminders);
            Assert.Equal(Completed, Grid.Rows[0].Cells["ColumnState"].Value);

            Click(_form, "buttonRedo");
            // Redo is pressed twice. The asserts below require that the second press leaves the
            // task in progress and adds no second reminder.
            Click(_form, "buttonRedo");
            Assert.Equal(InProgress, Column(task, "State"));
            Assert.Equal(DBNull.Value, Column(task, "Time_Finish"));
            Assert.Equal(task.Content_Id, Assert.Single(Reminders).NotifyContent.Content_Id);
        }
    }
}
