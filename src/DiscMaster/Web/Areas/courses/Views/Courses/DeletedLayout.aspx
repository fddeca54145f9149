<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>The layout is deleted.</h2>
    <p><%= Html.ActionLink("Back to the courses", "Index") %></p>
</asp:Content>
