<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<DiscMaster.Web.Models.Match>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Results in <%: Model.name %></h2>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm()) { %>
    <% var playerid = Model.MatchPlayers.First(mp => mp.Player.UserName == Page.User.Identity.Name).playerid; %>
    <table>
        <tr><th>Hole</th><th>Par</th><th>Result</th><th>Comment</th></tr>
        <% foreach (var hole in Model.CourseLayout.Holes.OrderBy(h => h.number)) { %>
        <% var result = Model.MatchResults.SingleOrDefault(r => r.holeid == hole.holeid && r.playerid == playerid); %>
        <tr>
            <td><%= hole.number %></td><td><%= hole.par %></td>
            <td><%= Html.TextBox("hole" + hole.number + ".result", result == null ? null : (int?)result.result) %></td>
            <td><%= Html.TextBox("hole" + hole.number + ".comment", result == null ? null : result.comment) %></td>
        </tr>
        <% } %>
    </table>
    <p><input type="submit" value="Save" /></p>
    <% } %>
</asp:Content>
