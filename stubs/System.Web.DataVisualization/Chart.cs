// Stand-in for System.Web.UI.DataVisualization.Charting, which neither Mono nor NuGet serves.
// It draws no picture: the chart renders each series as a plain HTML table, its name as the
// caption, the points' x values in one row and their y values in the next.
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

namespace System.Web.UI.DataVisualization.Charting
{
    public enum MarkerStyle { Circle, Diamond }

    public enum SeriesChartType { Column, Line }

    public class DataPointCollection : List<KeyValuePair<object, object>>
    {
        public void AddXY(object xValue, object yValue)
        {
            Add(new KeyValuePair<object, object>(xValue, yValue));
        }
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection();
        }

        public string Name { get; set; }
        public int MarkerSize { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class Chart : Control
    {
        private readonly List<Series> series = new List<Series>();

        public object DataSource { get; set; }

        public List<Series> Series
        {
            get { return series; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"{0}\" class=\"chart\">", ID);
            foreach (var s in series)
            {
                writer.Write("<table class=\"series {0}\"><caption>{1}</caption><tr>", s.ChartType, HttpUtility.HtmlEncode(s.Name));
                foreach (var point in s.Points)
                    writer.Write("<th>{0}</th>", point.Key);
                writer.Write("</tr><tr>");
                foreach (var point in s.Points)
                    writer.Write("<td>{0}</td>", point.Value);
                writer.Write("</tr></table>");
            }
            writer.Write("</div>");
        }
    }
}
