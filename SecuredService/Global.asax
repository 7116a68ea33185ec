<%@ Application Inherits="SecuredService.Global" Language="C#" %>
