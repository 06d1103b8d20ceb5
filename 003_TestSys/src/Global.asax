<%@ Application Codebehind="Global.asax.cs" Inherits="TestSys.MvcApplication" Language="C#" %>
