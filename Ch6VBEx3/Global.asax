<%@ Application Inherits="Ch6VBEx3.Global" Language="C#" %>
