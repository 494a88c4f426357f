<%@ Application Codebehind="Global.asax.cs" Inherits="FIFTHMVC.MvcApplication" Language="C#" %>
