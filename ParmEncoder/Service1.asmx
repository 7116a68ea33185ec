<%@ WebService Language="C#" Class="ParmEncoder.Service1" %>
