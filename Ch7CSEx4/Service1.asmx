<%@ WebService Language="C#" Class="Ch7CSEx4.Service1" %>
