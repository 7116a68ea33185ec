<%@ WebService Language="C#" Class="Ch1WebService.Persistence" %>
