// Stand-in for System.Windows.Forms.DataVisualization under Mono, whose own assembly throws
// NotImplementedException on ChartAreas.Add. It holds only the members FormStatistics uses:
// DataBind reads each row of the DataSource table into the series, and painting draws the first
// series as a flat pie, one slice a row, its value on the slice and its label in a legend.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Pie
    }

    public class Area3DStyle
    {
        /// <summary>
        /// Kept for the caller; the pie is drawn flat either way.
        /// </summary>
        public bool Enable3D { get; set; }
    }

    public class ChartArea
    {
        private readonly Area3DStyle _area3DStyle = new Area3DStyle();

        public string Name { get; set; }

        public Area3DStyle Area3DStyle
        {
            get { return _area3DStyle; }
        }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Series
    {
        /// <summary>
        /// Label and value of each bound row, in row order.
        /// </summary>
        internal readonly List<KeyValuePair<string, double>> Points = new List<KeyValuePair<string, double>>();

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public bool IsValueShownAsLabel { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.Orange, Color.OliveDrab, Color.IndianRed, Color.MediumPurple, Color.Goldenrod
        };

        private const int LegendWidth = 140;

        private readonly Collection<ChartArea> _chartAreas = new Collection<ChartArea>();
        private readonly Collection<Legend> _legends = new Collection<Legend>();
        private readonly Collection<Series> _series = new Collection<Series>();

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public Collection<ChartArea> ChartAreas
        {
            get { return _chartAreas; }
        }

        public Collection<Legend> Legends
        {
            get { return _legends; }
        }

        public Collection<Series> Series
        {
            get { return _series; }
        }

        public object DataSource { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Columns are looked up by name through the DataRow, so their case need not match.
        /// </summary>
        public void DataBind()
        {
            // Only a DataTable is accepted here; any other source throws InvalidCastException,
            // whereas the library's DataBind also takes sources such as a DataView or an
            // IEnumerable.
            DataTable table = (DataTable)DataSource;
            foreach (Series series in _series)
            {
                series.Points.Clear();
                foreach (DataRow row in table.Rows)
                {
                    // YValueMembers is used as a single column name, whereas the library splits a
                    // comma-separated value into several Y members.
                    series.Points.Add(new KeyValuePair<string, double>(
                        Convert.ToString(row[series.XValueMember]), Convert.ToDouble(row[series.YValueMembers])));
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_series.Count == 0)
            {
                return;
            }
            // Only the first series is drawn, always as a pie, and chart area and legend names are
            // ignored; the library draws every series in the area it names.
            Series series = _series[0];
            double total = series.Points.Sum(p => p.Value);
            int size = Math.Min(Width - LegendWidth, Height) - 20;
            if (total <= 0 || size <= 0)
            {
                return;
            }
            Graphics g = e.Graphics;
            Rectangle pie = new Rectangle(10, (Height - size) / 2, size, size);
            float start = -90;
            for (int i = 0; i < series.Points.Count; i++)
            {
                KeyValuePair<string, double> point = series.Points[i];
                float sweep = (float)(360 * point.Value / total);
                int legendTop = 10 + i * 20;
                using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                {
                    g.FillPie(brush, pie, start, sweep);
                    g.FillRectangle(brush, Width - LegendWidth, legendTop, 12, 12);
                }
                g.DrawString(point.Key, Font, Brushes.Black, Width - LegendWidth + 16, legendTop);
                if (series.IsValueShownAsLabel)
                {
                    double middle = (start + sweep / 2) * Math.PI / 180;
                    string text = point.Value.ToString();
                    SizeF textSize = g.MeasureString(text, Font);
                    float x = pie.X + size / 2f + (float)(Math.Cos(middle) * size / 3);
                    float y = pie.Y + size / 2f + (float)(Math.Sin(middle) * size / 3);
                    g.DrawString(text, Font, Brushes.Black, x - textSize.Width / 2, y - textSize.Height / 2);
                }
                start += sweep;
            }
        }
    }
}
