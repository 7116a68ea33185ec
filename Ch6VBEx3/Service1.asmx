<%@ WebService Language="C#" Class="Ch6VBEx3.Service1" %>
