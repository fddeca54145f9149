<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Player>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.UserName %></h2>
    <p>Gender: <%: Data.GenderList()[Model.PlayerDetail == null ? "" : Model.PlayerDetail.gender ?? ""] %></p>
</asp:Content>
