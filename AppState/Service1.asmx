<%@ WebService Language="C#" Class="AppState.Service1" %>
