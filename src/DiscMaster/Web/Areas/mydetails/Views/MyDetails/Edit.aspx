<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Player>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.UserName %></h2>
    <% using (Html.BeginForm()) { %>
        <p><label for="gender">Gender</label> <%= Html.DropDownList("gender", new SelectList(Data.GenderList(), "Key", "Value", Model.PlayerDetail == null ? "" : Model.PlayerDetail.gender)) %></p>
        <p><input type="submit" value="Save" /></p>
    <% } %>
</asp:Content>
