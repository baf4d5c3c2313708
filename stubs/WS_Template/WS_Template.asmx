<%-- Stand-in for the back-end web service: the class is App_Code/WS_Template.cs. --%>
<%@ WebService Language="C#" Class="WS_Template" %>
