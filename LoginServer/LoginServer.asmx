<%@ WebService Language="C#" Class="LoginServer.Service1" %>
