/*
 * Shows a 3D pie chart of how many tasks created in a chosen date range are in each state. The
 * query button reads the counts from ContentBusiness.GetStatisticsDt and binds them to the chart.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms.DataVisualization.Charting;
using SelbeTix.Todo.PublicUnit;
using System.Data;

namespace SelbeTix.Todo.Forms
{
    public partial class FormStatistics : DockContent
    {
        public FormStatistics()
        {
            InitializeComponent();
            this.buttonQeury.Click += new EventHandler(buttonQeury_Click);

            this.chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
            this.chart1.Series[0].ChartType = SeriesChartType.Pie;
        }

        void buttonQeury_Click(object sender, EventArgs e)
        {
            DateTime from = this.dateTimePickerFrom.Value.Date;
            // The end date is moved to 23:59:59 of its day, so tasks created on that day are
            // counted. Picking the same day in both pickers covers that whole day.
            DateTime to = this.dateTimePickerTo.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            if (from > to)
            {
                ControlsHelper.ShowInforMessage("开始时间不能大于结束时间！");
                dateTimePickerFrom.Focus();
                return;
            }
            DataTable dt = new BusinessContent.ContentBusiness().GetStatisticsDt(from, to);
            this.chart1.DataSource = dt;
            // Count and State name the columns count and state that GetStatisticsDt returns,
            // giving one pie slice per state.
            this.chart1.Series[0].YValueMembers = "Count";
            this.chart1.Series[0].XValueMember = "State";
            this.chart1.Series[0].IsValueShownAsLabel = true;
            this.chart1.DataBind();
        }
    }
}
