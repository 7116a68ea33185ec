<%@ Application Inherits="VBParmEncoder.Global" Language="C#" %>
