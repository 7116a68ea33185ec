<%@ Application Inherits="ParmEncoder.Global" Language="C#" %>
