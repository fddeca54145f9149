<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<CourseLayout>" %>
<p><%: ViewData["Error"] %></p>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
    <p><%= Html.LabelFor(m => m.name) %> <%= Html.TextBoxFor(m => m.name) %> <%= Html.ValidationMessageFor(m => m.name) %></p>
    <p><%= Html.LabelFor(m => m.description) %> <%= Html.TextAreaFor(m => m.description) %></p>
    <p><input type="submit" value="Save" /></p>
<% } %>
