/*
 * Tests the statistics query. It counts tasks per state whose creation time falls between the two
 * picker dates, and the result is read back as the DataTable bound to the chart.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SelbeTix.Todo.Forms;
using Xunit;

namespace SelbeTix.Todo.Tests
{
    public class FormStatisticsTests : TestBase
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own window.
        /// </summary>
        private readonly FormStatistics _form = new FormStatistics();

        private Chart Query(DateTime from, DateTime to)
        {
            _form.Show();
            Get<DateTimePicker>(_form, "dateTimePickerFrom").Value = from;
            Get<DateTimePicker>(_form, "dateTimePickerTo").Value = to;
            Click(_form, "buttonQeury");
            return Get<Chart>(_form, "chart1");
        }

        [Fact]
        public void Query_BindsTheCountPerStateOfTheRangeAlone()
        {
            // The range is March 1 to March 10. "a" at 08:00 on March 1 and "b" at 23:00 on March
            // 10 fall inside it, so the last day counts in full. "before" and both March 11 tasks
            // fall outside, which leaves Completed=1 and InProgress=2.
            NewTask(1, "a", new DateTime(2026, 3, 1, 8, 0, 0));
            NewTask(1, "b", new DateTime(2026, 3, 10, 23, 0, 0));
            NewTask(1, "c", new DateTime(2026, 3, 5), Completed);
            NewTask(1, "before", new DateTime(2026, 2, 28, 23, 0, 0));
            NewTask(1, "after", new DateTime(2026, 3, 11), Completed);
            NewTask(1, "after too", new DateTime(2026, 3, 11));

            DataTable bound = (DataTable)Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 10)).DataSource;

            // The strings are sorted, so the order in which the query returns the states does not
            // matter.
            Assert.Equal(new[] { Completed + "=1", InProgress + "=2" },
                bound.Rows.Cast<DataRow>().Select(r => r["State"] + "=" + r["Count"]).OrderBy(s => s));
        }

        [Fact]
        public void Query_FromAfterTo_ShowsTheMessageAndBindsNothing()
        {
            AnswerMessage("开始时间不能大于结束时间！");

            Assert.Null(Query(new DateTime(2026, 3, 2), new DateTime(2026, 3, 1)).DataSource);
        }
    }
}
