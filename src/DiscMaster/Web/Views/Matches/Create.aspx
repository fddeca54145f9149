<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<DiscMaster.Web.Models.Match>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create a match</h2>
    <p><%: ViewData["Error"] %></p>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm()) { %>
        <p><%= Html.LabelFor(m => m.name) %> <%= Html.EditorFor(m => m.name) %></p>
        <p><%= Html.LabelFor(m => m.matchdate) %> <%= Html.EditorFor(m => m.matchdate) %></p>
        <p><%= Html.LabelFor(m => m.courseid) %> <%= Html.EditorFor(m => m.courseid) %></p>
        <p><%= Html.LabelFor(m => m.layoutid) %> <%= Html.EditorFor(m => m.layoutid) %></p>
        <p><%= Html.LabelFor(m => m.description) %> <%= Html.EditorFor(m => m.description) %></p>
        <p><input type="submit" value="Create" /></p>
    <% } %>
</asp:Content>
