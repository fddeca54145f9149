<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Not in the match</h2>
    <p>Only the match's players may enter results: join the match first.</p>
</asp:Content>
