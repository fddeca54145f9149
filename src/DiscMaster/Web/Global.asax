<%@ Application Codebehind="Global.asax.cs" Inherits="DiscMaster.Web.MvcApplication" Language="C#" %>
