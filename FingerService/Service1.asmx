<%@ WebService Language="C#" Class="FingerService.Service1" %>
