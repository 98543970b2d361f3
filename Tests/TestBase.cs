/*
 * Shared base for the window tests, which run one at a time because they share one database, the
 * NotifyList singleton and the static dialog state. Its constructor resets the tables and reloads
 * the reminder list. The helpers read private fields and call private methods by reflection, save
 * tasks through ContentBusiness, and answer dialogs from timers. Dispose closes every form left
 * open, rethrows an error raised in a dialog handler, and fails the test if an awaited form never
 * appeared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Gallalia.DbOperator;
using SelbeTix.Todo.Entities;
using SelbeTix.Todo.Forms.BusinessContent;
using SelbeTix.Todo.Forms.BusinessNotify;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelbeTix.Todo.Tests
{
    /// <summary>
    /// Each test starts on the test output's own copy of the shipped database, emptied, with
    /// NotifyList's list read again from it.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        /// <summary>
        /// Instance members only, of any visibility; without Static, Get and Call cannot reach
        /// static members.
        /// </summary>
        protected const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        protected static readonly string InProgress = PublicEnums.State.状态_执行中.ToString();
        protected static readonly string Completed = PublicEnums.State.状态_已完成.ToString();
        /// <summary>
        /// Timers whose form has not appeared yet; whatever is left in this list when Dispose runs
        /// is counted as missed.
        /// </summary>
        private static readonly List<System.Windows.Forms.Timer> Waiting = new List<System.Windows.Forms.Timer>();
        /// <summary>
        /// Kept here rather than thrown, because a handler runs inside a timer tick and not in the
        /// test method's own call.
        /// </summary>
        private static Exception _dialogError;

        static TestBase()
        {
            // The first GetInstance loads on a thread of its own: let it finish first.
            NotifyList.GetInstance();
            Thread.Sleep(1000);
        }

        protected readonly DataBase Db = new DataBase();

        protected TestBase()
        {
            Db.ExecuteNonQuery("delete from T_Key; delete from T_Catalog; delete from T_CONTENT");
            // LoadData is not public, so it is invoked by reflection; without this call the
            // singleton would still hold the previous test's reminders.
            Call(NotifyList.GetInstance(), "LoadData");
        }

        protected static T Get<T>(object target, string field)
        {
            // Looks only at fields declared on the runtime type. A name it cannot find makes
            // GetField return null, and the call then throws NullReferenceException.
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        protected static object Call(object target, string method, params object[] args)
        {
            // GetMethod throws AmbiguousMatchException if the name is overloaded. An exception
            // inside the method comes back wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        protected static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        protected static List<NotifyEntity> Reminders
        {
            // The live private list itself, so it reflects every later change.
            get { return Get<List<NotifyEntity>>(NotifyList.GetInstance(), "_list"); }
        }

        protected object Column(Content content, string column)
        {
            // Returns the raw scalar, so a NULL column comes back as DBNull.Value.
            return Db.ExecuteScalar("select " + column + " from T_CONTENT where Content_Id = " + content.Content_Id);
        }

        protected static Content NewTask(int catalogId, string title, DateTime created, string state = null)
        {
            Content content = new Content
            {
                ContentTitle = title, ContentText = title, Time_Create = created, Time_Predict_Finish = created.AddDays(1),
                Catalog_Id = catalogId, State = state ?? InProgress, Time_Notify = 0, Interval_Days = 1
            };
            new ContentBusiness().Save(content);
            return content;
        }

        /// <summary>
        /// Acts on the first open form that matches, once there is one (a modal form's loop runs
        /// the timer); an error closes that form and fails the test, and so does a form that
        /// never opens.
        /// </summary>
        protected static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks only while this thread pumps messages, for instance
            // inside a modal dialog's loop or DoEvents.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            Waiting.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null)
                {
                    return;
                }
                // Removed before acting, so Dispose no longer counts it as missed, and disposed so
                // it cannot fire a second time.
                Waiting.Remove(timer);
                timer.Dispose();
                try
                {
                    act(form);
                }
                catch (Exception exception)
                {
                    _dialogError = exception;
                    // Closing the form ends its modal loop, so the click that opened it returns.
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with OK after checking its text.
        /// </summary>
        protected static void AnswerMessage(string expected)
        {
            WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // Set before the check, so the box closes with OK even if the text does not match.
                // The check needs one of the box's string fields to equal the expected text
                // exactly.
                f.DialogResult = DialogResult.OK;
                Assert.Contains(expected, f.GetType().GetFields(Any).Select(x => x.GetValue(f)).OfType<string>());
            });
        }

        public void Dispose()
        {
            // Copied first because disposing a form removes it from OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            int missed = Waiting.Count;
            Waiting.ForEach(t => t.Dispose());
            Waiting.Clear();
            Exception error = _dialogError;
            _dialogError = null;
            if (error != null)
            {
                // A handler's own error is reported before the count of forms that never opened.
                throw error;
            }
            Assert.True(missed == 0, missed + " awaited form(s) never opened");
        }
    }
}
