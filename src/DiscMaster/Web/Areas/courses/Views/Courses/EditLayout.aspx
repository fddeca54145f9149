<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CourseLayout>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit the layout</h2>
    <% Html.RenderPartial("LayoutForm"); %>
</asp:Content>
