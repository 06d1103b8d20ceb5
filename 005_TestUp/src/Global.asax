<%@ Application Codebehind="Global.asax.cs" Inherits="TestUp.MvcApplication" Language="C#" %>
