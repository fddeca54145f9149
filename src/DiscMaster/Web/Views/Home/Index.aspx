<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>DiscMaster</h2>
    <p>Disc golf courses with their layouts and holes, clubs, players and matches.</p>
</asp:Content>
