<%@ WebService Language="C#" Class="SimpleCalc.SimpleCalc" %>
