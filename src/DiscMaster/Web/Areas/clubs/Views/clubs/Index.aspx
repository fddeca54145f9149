<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<Club>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Clubs</h2>
    <ul>
    <% foreach (var club in Model) { %>
        <li><%= Html.ActionLink(club.name, "Details", new { id = club.clubid }) %></li>
    <% } %>
    </ul>
    <p><%= Html.ActionLink("Create a club", "Create") %></p>
</asp:Content>
