/*
 * Turns a match into chart series. The first is a par series over the layout's holes in
 * hole-number order. After it comes one series per player, built from that player's results
 * ordered by hole number, with every point plotted at its hole number. The par series uses the
 * index chart type and small diamond markers. Player series use the value chart type and larger
 * circle markers, and take their name from the first result's player UserName.
 */
using System.Collections.Generic;
using System.Linq;
using DiscMaster.Web.Models;
using System.Web.UI.DataVisualization.Charting;

namespace Extensions
{
    public static class Graph
    {
        public static List<Series> ToChartSeries(this Match match, SeriesChartType valuetype, SeriesChartType indextype)
        {
            var result_series = new List<Series>();

            var series = new Series("par");
            series.MarkerSize = 5;
            series.MarkerStyle = MarkerStyle.Diamond;
            series.ChartType = indextype;
            foreach (var hole in match.CourseLayout.Holes.OrderBy(h => h.number))
            {
                series.Points.AddXY(hole.number, hole.par);
            }

            result_series.Add(series);

            foreach (var playergroup in match.MatchResults.GroupBy(p => p.playerid))
            { 
                series = new Series(playergroup.First().Player.UserName);
                series.MarkerSize = 7;
                series.MarkerStyle = MarkerStyle.Circle;
                series.ChartType = valuetype;
                foreach (var r in playergroup.OrderBy(r => r.Hole.number))
                {
                    series.Points.AddXY(r.Hole.number, r.result);
                }

                result_series.Add(series);
            }

            return result_series;
        }
    }
}
