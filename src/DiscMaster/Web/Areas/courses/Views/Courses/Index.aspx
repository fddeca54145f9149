<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<Course>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Courses</h2>
    <ul>
    <% foreach (var course in Model) { %>
        <li><%= Html.ActionLink(course.name, "Details", new { id = course.courseid }) %></li>
    <% } %>
    </ul>
    <p><%= Html.ActionLink("Create a course", "Create") %></p>
</asp:Content>
