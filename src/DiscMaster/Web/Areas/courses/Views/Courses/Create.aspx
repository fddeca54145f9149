<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Course>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create a course</h2>
    <% Html.RenderPartial("CourseForm"); %>
</asp:Content>
