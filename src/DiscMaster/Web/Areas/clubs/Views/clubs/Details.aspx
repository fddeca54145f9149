<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Club>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.name %></h2>
    <p>Home course: <%= Model.Course == null ? "" : Html.ActionLink(Model.Course.name, "Details", "Courses", new { area = "courses", id = Model.homecourse }, null).ToString() %></p>
    <p>Phone: <%: Model.phone %></p>
    <p>Email address: <%: Model.email %></p>
    <p>Website: <%: Model.website %></p>
    <p>Logo url: <%: Model.logo %></p>
    <h3>Members</h3>
    <ul>
    <% foreach (var member in Model.ClubMembers) { %>
        <li><%: member.Player.UserName %><%= member.owner ? " (owner)" : "" %></li>
    <% } %>
    </ul>
    <% if (Page.User.Identity.Name == Model.Player.UserName) { %>
        <p><%= Html.ActionLink("Edit", "Edit", new { id = Model.clubid }) %></p>
    <% } %>
</asp:Content>
