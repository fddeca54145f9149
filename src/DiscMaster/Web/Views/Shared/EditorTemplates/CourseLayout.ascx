<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<Guid>" %>
<%= Html.DropDownList("", new SelectList(new DiscMasterRepository().FindAllCourseLayouts().ToList().Select(l => new { l.layoutid, name = l.Course.name + ": " + l.name }), "layoutid", "name", Model)) %>
