<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Course>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.name %></h2>
    <% var owner = Page.User.Identity.Name == Model.Player.UserName; %>
    <% if (Model.CourseDetail != null) { %>
    <table>
    <% foreach (var field in new[] { "city", "country", "address", "website", "email", "phone", "latitude", "longitude", "maplink", "yr_weather", "description", "shop", "restaurant", "drivingrange" }) { %>
        <tr><th><%= field %></th><td><%: ViewData.Eval("CourseDetail." + field) %></td></tr>
    <% } %>
    </table>
    <% } %>
    <% if (owner) { %>
    <p>
        <%= Html.ActionLink("Edit", "Edit", new { id = Model.courseid }) %>
        <%= Html.ActionLink("Delete", "Delete", new { id = Model.courseid }) %>
        <%= Html.ActionLink("Create a layout", "CreateLayout", new { id = Model.courseid }) %>
    </p>
    <% } %>
    <% foreach (var layout in Model.CourseLayouts) { %>
        <h3><%: layout.name %></h3>
        <p><%: layout.description %></p>
        <% if (owner) { %>
        <p>
            <%= Html.ActionLink("Edit the layout", "EditLayout", new { id = layout.layoutid }) %>
            <%= Html.ActionLink("Delete the layout", "DeleteLayout", new { id = layout.layoutid }) %>
        </p>
        <% } %>
        <table>
            <tr><th>Hole</th><th>Par</th><th>Length</th><th>Difficulty</th></tr>
            <% foreach (var hole in layout.Holes.OrderBy(h => h.number)) { %>
            <tr class="hole"><td><%= hole.number %></td><td><%= hole.par %></td><td><%= hole.length %></td><td><%= hole.difficulty %></td></tr>
            <% } %>
        </table>
    <% } %>
</asp:Content>
