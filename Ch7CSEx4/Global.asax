<%@ Application Inherits="Ch7CSEx4.Global" Language="C#" %>
