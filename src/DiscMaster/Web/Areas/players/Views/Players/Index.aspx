<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<Player>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Players</h2>
    <ul>
    <% foreach (var player in Model) { %>
        <li><%= Html.ActionLink(player.UserName, "Details", new { id = player.UserId }) %></li>
    <% } %>
    </ul>
</asp:Content>
