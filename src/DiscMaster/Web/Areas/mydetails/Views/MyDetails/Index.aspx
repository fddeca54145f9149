<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Player>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.UserName %></h2>
    <p>Gender: <%: Data.GenderList()[Model.PlayerDetail == null ? "" : Model.PlayerDetail.gender ?? ""] %></p>
    <p><%= Html.ActionLink("Edit", "Edit") %></p>
    <h3>Friends</h3>
    <ul>
    <% foreach (var friend in (List<Friend>)ViewData["Friends"]) { %>
        <li><%: friend.Player.UserName %> (<%= friend.approved ? "approved" : "not approved" %>)</li>
    <% } %>
    </ul>
    <h3>Matches</h3>
    <ul>
    <% foreach (var match in (List<DiscMaster.Web.Models.Match>)ViewData["Matches"]) { %>
        <li><%= Html.ActionLink(match.name, "Details", "Matches", new { area = "matches", id = match.matchid }, null) %></li>
    <% } %>
    </ul>
</asp:Content>
