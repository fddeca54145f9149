<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Club>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit the club</h2>
    <p><%: ViewData["Error"] %></p>
    <% using (Html.BeginForm()) { %>
        <%= Html.EditorForModel() %>
        <p><input type="submit" value="Save" /></p>
    <% } %>
</asp:Content>
