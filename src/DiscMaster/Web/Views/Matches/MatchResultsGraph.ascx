<%@ Control Language="C#" Inherits="DiscMaster.Web.Views.Matches.MatchResultsGraph" %>
<% foreach (var series in Model.ToChartSeries(SeriesChartType.Line, SeriesChartType.Column)) ResultsGraph.Series.Add(series); %>
<asp:Chart ID="ResultsGraph" runat="server" />
