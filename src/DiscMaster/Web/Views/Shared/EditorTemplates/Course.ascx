<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<Guid>" %>
<%= Html.DropDownList("", new SelectList(new DiscMasterRepository().FindAllCourses().ToList(), "courseid", "name", Model)) %>
