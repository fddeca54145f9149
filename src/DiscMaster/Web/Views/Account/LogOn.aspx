<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Log on</h2>
    <p>Please enter your username and password. <%= Html.ActionLink("Register", "Register") %> if you don't have an account.</p>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm("LogOn", "Account", new { returnUrl = Request.QueryString["ReturnUrl"] })) { %>
        <p><label for="username">Username:</label> <%= Html.TextBox("username") %></p>
        <p><label for="password">Password:</label> <%= Html.Password("password") %></p>
        <p><input type="submit" value="Log on" /></p>
    <% } %>
</asp:Content>
