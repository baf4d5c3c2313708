<%@ Application Codebehind="Global.asax.cs" Inherits="SyleRo.Global" Language="C#" %>
