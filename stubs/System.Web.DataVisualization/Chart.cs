// Stand-in for System.Web.UI.DataVisualization.Charting, which neither Mono nor NuGet serves.
// It draws no picture: the chart renders each series' name and points as a plain HTML table.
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
                writer.Write("<table class=\"series {0}\"><caption>{1}</caption>", s.ChartType, HttpUtility.HtmlEncode(s.Name));
                foreach (var point in s.Points)
                    writer.Write("<tr><th>{0}</th><td>{1}</td></tr>", point.Key, point.Value);
                writer.Write("</table>");
            }
            writer.Write("</div>");
        }
    }
}
