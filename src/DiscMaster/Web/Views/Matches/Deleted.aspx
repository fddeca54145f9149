<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>The match is deleted.</h2>
    <p><%= Html.ActionLink("Back to the matches", "Index") %></p>
</asp:Content>
