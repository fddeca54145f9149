<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CourseLayout>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Delete the layout <%: Model.name %> of <%: Model.Course.name %>?</h2>
    <% using (Html.BeginForm()) { %>
        <p><input type="submit" name="confirmButton" value="Delete" /></p>
    <% } %>
</asp:Content>
