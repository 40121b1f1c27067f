<%@ Application Codebehind="Global.asax.cs" Inherits="MvcSortingAngularJs.MvcApplication" Language="C#" %>
