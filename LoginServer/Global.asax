<%@ Application Inherits="LoginServer.Global" Language="C#" %>
