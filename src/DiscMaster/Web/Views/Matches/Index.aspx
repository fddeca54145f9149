<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Matches</h2>
    <% foreach (var list in new[] { "Upcoming", "Past" }) { %>
        <h3><%= list %></h3>
        <ul>
        <% foreach (var match in (List<DiscMaster.Web.Models.Match>)ViewData[list]) { %>
            <li><%= Html.ActionLink(match.name, "Details", new { id = match.matchid }) %> <%= match.matchdate.ToShortDateString() %></li>
        <% } %>
        </ul>
    <% } %>
    <p><%= Html.ActionLink("Create a match", "Create") %></p>
</asp:Content>
