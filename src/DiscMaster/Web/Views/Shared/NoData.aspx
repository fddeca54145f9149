<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Nothing yet</h2>
    <p>There is nothing to show here yet. <%= Html.ActionLink("Create one", "Create") %></p>
</asp:Content>
