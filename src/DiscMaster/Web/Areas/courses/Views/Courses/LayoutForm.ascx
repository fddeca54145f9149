<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<CourseLayout>" %>
<p><%: ViewData["Error"] %></p>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
    <p><%= Html.LabelFor(m => m.name) %> <%= Html.TextBoxFor(m => m.name) %> <%= Html.ValidationMessageFor(m => m.name) %></p>
    <p><%= Html.LabelFor(m => m.description) %> <%= Html.TextAreaFor(m => m.description) %></p>
    <% if (Model.Holes.Any()) { %>
    <table>
        <tr><th>Hole</th><th>Par</th><th>Length</th><th>Difficulty</th></tr>
        <% foreach (var hole in Model.Holes.OrderBy(h => h.number)) { %>
        <tr>
            <td><%= hole.number %></td>
            <td><%= Html.TextBox("hole" + hole.number + ".par", hole.par) %></td>
            <td><%= Html.TextBox("hole" + hole.number + ".length", hole.length) %></td>
            <td><%= Html.TextBox("hole" + hole.number + ".difficulty", hole.difficulty) %></td>
        </tr>
        <% } %>
    </table>
    <% } %>
    <p><input type="submit" value="Save" /></p>
<% } %>
