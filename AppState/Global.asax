<%@ Application Inherits="AppState.Global" Language="C#" %>
