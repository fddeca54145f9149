<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<DiscMaster.Web.Models.Match>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.name %></h2>
    <p>Date: <%= Model.matchdate.ToShortDateString() %></p>
    <p>Course: <%: Model.Course.name %>, layout <%: Model.CourseLayout.name %></p>
    <p><%: Model.description %></p>
    <h3>Players</h3>
    <ol>
    <% var place = 0; foreach (var player in Model.MatchPlayers.OrderBy(mp => mp.Scores.Sum(r => r.result))) { %>
        <li><%: player.Player.UserName %>: <%= player.Scores.Sum(r => r.result) %>, <%= (++place).ToPlacementString() %></li>
    <% } %>
    </ol>
    <% Html.RenderPartial("MatchResultsGraph"); %>
    <% var joined = Model.MatchPlayers.Any(mp => mp.Player.UserName == Page.User.Identity.Name); %>
    <% if (Request.IsAuthenticated && !joined) { %>
        <% using (Html.BeginForm("Join", "Matches", new { id = Model.matchid })) { %>
            <p><input type="submit" value="Join" /></p>
        <% } %>
    <% } %>
    <% if (joined) { %>
        <p><%= Html.ActionLink("Enter results", "Results", new { id = Model.matchid }) %></p>
    <% } %>
    <% if (Model.Player.UserName == Page.User.Identity.Name) { %>
        <p><%= Html.ActionLink("Delete", "Delete", new { id = Model.matchid }) %></p>
    <% } %>
</asp:Content>
