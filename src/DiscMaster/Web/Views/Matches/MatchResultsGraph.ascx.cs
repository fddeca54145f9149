/*
 * Code-behind for a user control that charts a match's results: on load it binds the ResultsGraph
 * chart to the match's results grouped by playerid, one group per player, and then runs the base
 * load handling.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.DataVisualization.Charting;
using DiscMaster.Web.Models;

namespace DiscMaster.Web.Views.Matches
{
    public class MatchResultsGraph : ViewUserControl<Match>
    {
        protected Chart ResultsGraph;

        protected override void OnLoad(EventArgs e)
        {
            ResultsGraph.DataSource = Model.MatchResults.GroupBy(p => p.playerid);
            ResultsGraph.DataBind();

            base.OnLoad(e);
        }
    }
}
