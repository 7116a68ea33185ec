<%@ WebService Language="C#" Class="VBParmEncoder.Service1" %>
