<%@ WebService Language="C#" Class="SecuredService.Service1" %>
