<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<Course>" %>
<p><%: ViewData["Error"] %></p>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
    <p><%= Html.LabelFor(m => m.name) %> <%= Html.TextBoxFor(m => m.name) %> <%= Html.ValidationMessageFor(m => m.name) %></p>
    <% foreach (var field in new[] { "city", "country", "address", "website", "email", "phone", "latitude", "longitude", "maplink", "yr_weather", "description" }) { %>
        <p><label for="CourseDetail_<%= field %>"><%= field %></label> <%= Html.TextBox("CourseDetail." + field) %></p>
    <% } %>
    <% foreach (var field in new[] { "shop", "restaurant", "drivingrange" }) { %>
        <p><label for="CourseDetail_<%= field %>"><%= field %></label> <%= Html.CheckBox("CourseDetail." + field) %></p>
    <% } %>
    <p><input type="submit" value="Save" /></p>
<% } %>
