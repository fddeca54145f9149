<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create a new account</h2>
    <p>Passwords are required to be a minimum of <%= ViewData["PasswordLength"] %> characters in length.</p>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm()) { %>
        <p><label for="username">Username:</label> <%= Html.TextBox("username") %></p>
        <p><label for="email">Email:</label> <%= Html.TextBox("email") %></p>
        <p><label for="password">Password:</label> <%= Html.Password("password") %></p>
        <p><label for="confirmPassword">Confirm password:</label> <%= Html.Password("confirmPassword") %></p>
        <p><input type="submit" value="Register" /></p>
    <% } %>
</asp:Content>
